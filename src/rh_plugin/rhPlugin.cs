/*
 * Declares the plugin class and exposes its one shared instance, which PluginBootstrap's static
 * constructor creates.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.PlugIns;

namespace rh_plugin
{
  /// <summary>You must derive from Rhino.PlugIns.PlugIn</summary>
  [System.Serializable]
  [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
  public class rhPlugin : Rhino.PlugIns.PlugIn
  {
    internal static rh_plugin.rhPlugin SharedInstance;
    internal static int InitFlag;

    public static rh_plugin.rhPlugin Instance
    {
      [System.Diagnostics.DebuggerNonUserCode] get {
        // A flag below 1 means the shared instance is not stored yet, so the getter fails instead
        // of returning null.
        if (System.Threading.Volatile.Read(ref rh_plugin.rhPlugin.InitFlag) < 1)
          Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.FailStaticInit();
        return rh_plugin.rhPlugin.SharedInstance; }
    }
    static rhPlugin()
    {
      PluginSupport.PluginBootstrap.InitMarker = 0;
    }
  }
}
