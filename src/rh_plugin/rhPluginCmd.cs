/*
 * Defines a Rhino command that prints a test line and adds one wall between two fixed points,
 * using the first available wall style. It then prints every document object through the
 * command-line log. Its shared instance follows the same flag-guarded pattern as rhPlugin.
 */
using System;
using Rhino;
using Rhino.Commands;

namespace rh_plugin
{
  [System.Serializable]
  [System.Runtime.InteropServices.GuidAttribute("63ff15e3-1c6e-4a06-a5e9-105a52f15e7d")]
  [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
  public class rhPluginCmd : Rhino.Commands.Command
  {
    internal static rh_plugin.rhPluginCmd SharedInstance;
    internal static int InitFlag;

    public static rh_plugin.rhPluginCmd Instance
    {
      [System.Diagnostics.DebuggerNonUserCode] get {
        if (System.Threading.Volatile.Read(ref rh_plugin.rhPluginCmd.InitFlag) < 1)
          Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.FailStaticInit();
        return rh_plugin.rhPluginCmd.SharedInstance; }
    }
    public override string EnglishName
    {
      // This is the name typed at the Rhino command prompt to run the command.
      get { return "RunFsCommand"; }
    }

    ///<summary>Perform Command</summary>
    public override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
    {
      Microsoft.FSharp.Core.FSharpTypeFunc print = PluginSupport.PluginBootstrap.ConsolePrinterFactory.Shared;
      Microsoft.FSharp.Core.FSharpTypeFunc printlog = PluginSupport.PluginBootstrap.LogPrinterFactory.Shared;

      Rhino.RhinoApp.WriteLine("test");

      // Seq.head throws when GetAllWallStyleIds yields nothing, so with no wall styles the command
      // fails before any wall is added.
      Guid id = Microsoft.FSharp.Collections.SeqModule.Head<System.Guid>(VisualARQ.Script.GetAllWallStyleIds());

      VisualARQ.Script.AddWall(id,new Rhino.Geometry.Point3d(1, 2, 3),new Rhino.Geometry.Point3d(11, 22.1, 30.1));
      Microsoft.FSharp.Core.FSharpFunc<rh_plugin.Obj,Microsoft.FSharp.Core.Unit> printall = new PluginSupport.PluginBootstrap.ElementPrinter(print);

      // Copies the document's objects into an immutable list before printing.
      Microsoft.FSharp.Collections.FSharpList<Rhino.DocObjects.RhinoObject> all = Microsoft.FSharp.Collections.ListModule.OfSeq<Rhino.DocObjects.RhinoObject>(doc.Objects);
      // List.map runs eagerly, so each object is logged on its own line in list order; the
      // resulting list of unit values is discarded.
      Microsoft.FSharp.Collections.ListModule.Map<Rhino.DocObjects.RhinoObject,Microsoft.FSharp.Core.Unit>((Microsoft.FSharp.Core.FSharpFunc<Rhino.DocObjects.RhinoObject,Microsoft.FSharp.Core.Unit>)printlog.Specialize<Rhino.DocObjects.RhinoObject>(), all);

      return Rhino.Commands.Result.Success;
    }

    static rhPluginCmd()
    {
      PluginSupport.PluginBootstrap.InitMarker = 0;
    }
  }
}
