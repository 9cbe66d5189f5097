using System;
using Xunit;

namespace rh_plugin.Tests
{
  /// <summary>
  /// These tests share the active document and the console, so they stay in one class and run in turn.
  /// </summary>
  public class PluginTests
  {
    /// <summary>
    /// Swaps Console.Out for a StringWriter around one run and restores it in finally, even when
    /// the assertion fails. The stub RhinoApp.WriteLine writes to the console, so this captures the
    /// command line.
    /// </summary>
    private static string[] Run(Rhino.Commands.Command command, Rhino.RhinoDoc doc)
    {
      System.IO.TextWriter console = System.Console.Out;
      System.IO.StringWriter output = new System.IO.StringWriter();
      System.Console.SetOut(output);
      try {
        Assert.Equal(Rhino.Commands.Result.Success, command.RunCommand(doc, Rhino.Commands.RunMode.Interactive));
      } finally {
        System.Console.SetOut(console);
      }
      // RemoveEmptyEntries drops the empty piece after the final newline.
      return output.ToString().Split(System.Environment.NewLine, System.StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void CommandAddsWallOfFirstStyleAndPrintsEveryObject()
    {
      Rhino.RhinoDoc doc = Rhino.RhinoDoc.Create();
      System.Guid first = VisualARQ.Script.AddWallStyle("Generic 20");
      VisualARQ.Script.AddWallStyle("Brick 30");
      Rhino.Commands.Command command = (Rhino.Commands.Command)System.Activator.CreateInstance(typeof(rh_plugin.rhPluginCmd));
      // Point3d.ToString uses the invariant culture, so the text reads 22.1 whatever the machine's
      // culture.
      string wall = "Wall Generic 20 from 1,2,3 to 11,22.1,30.1";
      Assert.True(Rhino.Commands.Command.IsValidCommandName(command.EnglishName));

      Assert.Equal(new[] { "test", wall }, Run(command, doc));
      // The second run prints two walls, so each run adds a wall and then prints every object in
      // the document, not only the new one.
      Assert.Equal(new[] { "test", wall, wall }, Run(command, doc));

      Assert.Equal(2, System.Linq.Enumerable.Count(doc.Objects));
      foreach (VisualARQ.Wall added in doc.Objects) {
        Assert.Equal(first, added.Style.Id);
        Assert.Equal(new Rhino.Geometry.Point3d(1, 2, 3), added.Start);
        Assert.Equal(new Rhino.Geometry.Point3d(11, 22.1, 30.1), added.End);
      }
    }

    [Fact]
    public void CommandWithoutWallStyleThrowsAndAddsNothing()
    {
      Rhino.RhinoDoc doc = Rhino.RhinoDoc.Create();
      Assert.Throws<System.ArgumentException>(() => new rh_plugin.rhPluginCmd().RunCommand(doc, Rhino.Commands.RunMode.Interactive));
      Assert.Empty(doc.Objects);
    }

    [Fact]
    public void LoadingThePlugInSetsBothSharedInstances()
    {
      // Creating the plug-in as the host does must also set the command's Instance, not only the
      // plug-in's.
      System.Activator.CreateInstance(typeof(rh_plugin.rhPlugin));
      Assert.IsType<rh_plugin.rhPlugin>(rh_plugin.rhPlugin.Instance);
      Assert.IsType<rh_plugin.rhPluginCmd>(rh_plugin.rhPluginCmd.Instance);
    }
  }
}
