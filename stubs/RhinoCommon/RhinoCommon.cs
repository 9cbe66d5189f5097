// Stand-in for RhinoCommon, the SDK of the Rhino CAD program, which can't be had here: only what the
// plug-in, the VisualARQ stand-in and the example host call. The command line is standard output.
using System;

namespace Rhino
{
  public static class RhinoApp
  {
    public static void WriteLine(string message)
    {
      System.Console.WriteLine(message);
    }
  }

  public class RhinoDoc
  {
    public static Rhino.RhinoDoc ActiveDoc { get; private set; }

    public Rhino.DocObjects.Tables.ObjectTable Objects { get; } = new Rhino.DocObjects.Tables.ObjectTable();

    /// <summary>
    /// Opens a new empty document and makes it the active one.
    /// </summary>
    public static Rhino.RhinoDoc Create()
    {
      Rhino.RhinoDoc.ActiveDoc = new Rhino.RhinoDoc();
      return Rhino.RhinoDoc.ActiveDoc;
    }
  }
}

namespace Rhino.DocObjects
{
  public abstract class RhinoObject
  {
  }
}

namespace Rhino.DocObjects.Tables
{
  /// <summary>
  /// The document's objects, in the order they were added.
  /// </summary>
  public class ObjectTable : System.Collections.Generic.IEnumerable<Rhino.DocObjects.RhinoObject>
  {
    private readonly System.Collections.Generic.List<Rhino.DocObjects.RhinoObject> objects = new System.Collections.Generic.List<Rhino.DocObjects.RhinoObject>();

    public void Add(Rhino.DocObjects.RhinoObject obj)
    {
      this.objects.Add(obj);
    }

    public System.Collections.Generic.IEnumerator<Rhino.DocObjects.RhinoObject> GetEnumerator()
    {
      return this.objects.GetEnumerator();
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return this.GetEnumerator();
    }
  }
}

namespace Rhino.Commands
{
  public enum Result
  {
    Success
  }

  public enum RunMode
  {
    Interactive
  }

  public abstract class Command
  {
    public abstract string EnglishName { get; }

    /// <summary>
    /// A command name is a letter followed by letters, digits and underscores: the command line
    /// ends a word at a space, so a name with a space can't be typed.
    /// </summary>
    public static bool IsValidCommandName(string name)
    {
      return !string.IsNullOrEmpty(name) && char.IsLetter(name[0]) && System.Linq.Enumerable.All(name, c => char.IsLetterOrDigit(c) || c == '_');
    }

    public abstract Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode);
  }
}

namespace Rhino.PlugIns
{
  public abstract class PlugIn
  {
  }
}

namespace Rhino.Geometry
{
  public struct Point3d
  {
    public Point3d(double x, double y, double z)
    {
      this.X = x;
      this.Y = y;
      this.Z = z;
    }

    public double X { get; }
    public double Y { get; }
    public double Z { get; }

    public override string ToString()
    {
      return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1},{2}", this.X, this.Y, this.Z);
    }
  }
}

namespace Rhino.FileIO
{
  public class TextLog : System.IDisposable
  {
    /// <summary>
    /// A log that writes to the command line, each Print one entry on its own line.
    /// </summary>
    public static Rhino.FileIO.TextLog NewCommandLine()
    {
      return new Rhino.FileIO.TextLog();
    }

    public void Print(string text)
    {
      Rhino.RhinoApp.WriteLine(text);
    }

    /// <summary>
    /// Releases the log; this stand-in holds nothing native to release.
    /// </summary>
    public void Dispose()
    {
    }
  }
}
