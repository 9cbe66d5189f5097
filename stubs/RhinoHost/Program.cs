// Example host, a stand-in for Rhino: it opens a document, loads the plug-in as Rhino does and runs
// the commands typed on standard input, one a line.
using System;

namespace RhinoHost
{
  internal static class Program
  {
    private static void Main(string[] args)
    {
      Rhino.RhinoDoc doc = Rhino.RhinoDoc.Create();
      foreach (string name in args) {
        VisualARQ.Script.AddWallStyle(name);
      }

      System.Type[] types = System.Reflection.Assembly.Load("rh_plugin").GetExportedTypes();
      System.Activator.CreateInstance(System.Array.Find(types, t => typeof(Rhino.PlugIns.PlugIn).IsAssignableFrom(t)));
      System.Collections.Generic.Dictionary<string, Rhino.Commands.Command> commands = new System.Collections.Generic.Dictionary<string, Rhino.Commands.Command>();
      foreach (System.Type type in types) {
        if (typeof(Rhino.Commands.Command).IsAssignableFrom(type)) {
          Rhino.Commands.Command command = (Rhino.Commands.Command)System.Activator.CreateInstance(type);
          if (!Rhino.Commands.Command.IsValidCommandName(command.EnglishName)) {
            Rhino.RhinoApp.WriteLine("Command not registered, its name is not valid: " + command.EnglishName);
            continue;
          }
          commands[command.EnglishName] = command;
        }
      }

      string line;
      while ((line = System.Console.ReadLine()) != null) {
        string name = line.Trim();
        if (name.Length == 0)
          continue;
        Rhino.Commands.Command command;
        if (!commands.TryGetValue(name, out command)) {
          Rhino.RhinoApp.WriteLine("Unknown command: " + name);
          continue;
        }
        try {
          command.RunCommand(doc, Rhino.Commands.RunMode.Interactive);
        } catch (System.Exception e) {
          Rhino.RhinoApp.WriteLine("Command " + name + " failed: " + e.Message);
        }
      }
    }
  }
}
