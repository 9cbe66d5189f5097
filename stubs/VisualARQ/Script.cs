// Stand-in for VisualARQ, Rhino's architecture plug-in, which can't be had here: wall styles kept
// per document, and walls added to the active document.
using System;

namespace VisualARQ
{
  public sealed class WallStyle
  {
    internal WallStyle(string name)
    {
      this.Id = System.Guid.NewGuid();
      this.Name = name;
    }

    public System.Guid Id { get; }
    public string Name { get; }
  }

  public sealed class Wall : Rhino.DocObjects.RhinoObject
  {
    internal Wall(VisualARQ.WallStyle style, Rhino.Geometry.Point3d start, Rhino.Geometry.Point3d end)
    {
      this.Style = style;
      this.Start = start;
      this.End = end;
    }

    public VisualARQ.WallStyle Style { get; }
    public Rhino.Geometry.Point3d Start { get; }
    public Rhino.Geometry.Point3d End { get; }

    public override string ToString()
    {
      return "Wall " + this.Style.Name + " from " + this.Start + " to " + this.End;
    }
  }

  public static class Script
  {
    private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Rhino.RhinoDoc, System.Collections.Generic.List<VisualARQ.WallStyle>> wallStyles = new System.Runtime.CompilerServices.ConditionalWeakTable<Rhino.RhinoDoc, System.Collections.Generic.List<VisualARQ.WallStyle>>();

    private static System.Collections.Generic.List<VisualARQ.WallStyle> ActiveWallStyles
    {
      get { return VisualARQ.Script.wallStyles.GetOrCreateValue(Rhino.RhinoDoc.ActiveDoc); }
    }

    /// <summary>
    /// Makes a wall style of that name in the active document and returns its id.
    /// </summary>
    public static System.Guid AddWallStyle(string name)
    {
      VisualARQ.WallStyle style = new VisualARQ.WallStyle(name);
      VisualARQ.Script.ActiveWallStyles.Add(style);
      return style.Id;
    }

    /// <summary>
    /// The ids of the active document's wall styles, in the order they were made.
    /// </summary>
    public static System.Guid[] GetAllWallStyleIds()
    {
      return VisualARQ.Script.ActiveWallStyles.ConvertAll(style => style.Id).ToArray();
    }

    public static void AddWall(System.Guid styleId, Rhino.Geometry.Point3d start, Rhino.Geometry.Point3d end)
    {
      VisualARQ.WallStyle style = VisualARQ.Script.ActiveWallStyles.Find(s => s.Id == styleId);
      if (style == null)
        throw new System.ArgumentException("No wall style with this id in the active document.", nameof(styleId));
      Rhino.RhinoDoc.ActiveDoc.Objects.Add(new VisualARQ.Wall(style, start, end));
    }
  }
}
