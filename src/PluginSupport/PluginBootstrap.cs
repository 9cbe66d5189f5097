/*
 * Supplies the printing functions and start-up code that the rh_plugin command relies on. Two
 * generic factories hand out per-type function objects that turn a value into text. One sends the
 * text straight to the Rhino command line and the other sends it through a command-line TextLog.
 * The static constructor builds the shared plugin and command instances, and it runs when the
 * static constructors of those types assign InitMarker.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.PlugIns;

namespace PluginSupport
{
  internal static class PluginBootstrap
  {
    /// <summary>
    /// Only rhPlugin and rhPluginCmd write this field, in their static constructors; touching it
    /// first runs this class's static constructor, which builds the shared instances.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static int InitMarker;

    [System.Serializable]
    internal sealed class ConsolePrinterFactory : Microsoft.FSharp.Core.FSharpTypeFunc
    {
      internal static readonly PluginBootstrap.ConsolePrinterFactory Shared = new PluginBootstrap.ConsolePrinterFactory();

      [System.Diagnostics.DebuggerNonUserCode]
      internal ConsolePrinterFactory()
        : base()
      {
      }

      /// <summary>
      /// Each call returns a new printer for type T that keeps a reference back to this factory;
      /// callers cast the result to FSharpFunc&lt;T, Unit&gt; before invoking it.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode]
      public override object Specialize<T>()
      {
        return new PluginBootstrap.ConsolePrinter<T>(this);
      }
    }

    [System.Serializable]
    internal sealed class ConsolePrinter<T> : Microsoft.FSharp.Core.FSharpFunc<T,Microsoft.FSharp.Core.Unit>
    {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public PluginBootstrap.ConsolePrinterFactory Factory;

      [System.Diagnostics.DebuggerNonUserCode]
      internal ConsolePrinter(PluginBootstrap.ConsolePrinterFactory factory)
      {
        this.Factory = factory;
      }

      /// <summary>
      /// Formats the value with its ToString and writes it as one command-line line.
      /// </summary>
      public override Microsoft.FSharp.Core.Unit Invoke(T x)
      {
        // The value goes in the capture array, and PrintFormatToString fills the %P() hole from it
        // to build the text.
        string text = Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<string>(new Microsoft.FSharp.Core.PrintfFormat<string,Microsoft.FSharp.Core.Unit,string,string,T>("%P()", new object[] {
        x},null));

        Rhino.RhinoApp.WriteLine(text);

        // F# represents its Unit value as null, so null is the normal result.
        return null;
      }
    }

    [System.Serializable]
    internal sealed class LogPrinterFactory : Microsoft.FSharp.Core.FSharpTypeFunc
    {
      internal static readonly PluginBootstrap.LogPrinterFactory Shared = new PluginBootstrap.LogPrinterFactory();

      [System.Diagnostics.DebuggerNonUserCode]
      internal LogPrinterFactory()
        : base()
      {
      }

      [System.Diagnostics.DebuggerNonUserCode]
      public override object Specialize<T>()
      {
        return new PluginBootstrap.LogPrinter<T>(this);
      }
    }

    [System.Serializable]
    internal sealed class LogPrinter<T> : Microsoft.FSharp.Core.FSharpFunc<T,Microsoft.FSharp.Core.Unit>
    {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public PluginBootstrap.LogPrinterFactory Factory;

      [System.Diagnostics.DebuggerNonUserCode]
      internal LogPrinter(PluginBootstrap.LogPrinterFactory factory)
      {
        this.Factory = factory;
      }

      public override Microsoft.FSharp.Core.Unit Invoke(T x)
      {
        string text = Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<string>(new Microsoft.FSharp.Core.PrintfFormat<string,Microsoft.FSharp.Core.Unit,string,string,T>("%P()", new object[] {
        x},null));

        // Unlike ConsolePrinter, the text goes through a TextLog bound to the command line, and
        // the using block disposes that log after each line.
        using (Rhino.FileIO.TextLog log = Rhino.FileIO.TextLog.NewCommandLine()) {
          log.Print(text);
        }

        return null;
      }
    }

    [System.Serializable]
    internal sealed class ElementPrinter : Microsoft.FSharp.Core.FSharpFunc<rh_plugin.Obj,Microsoft.FSharp.Core.Unit>
    {
      public Microsoft.FSharp.Core.FSharpTypeFunc print;

      [System.Diagnostics.DebuggerNonUserCode]
      internal ElementPrinter(Microsoft.FSharp.Core.FSharpTypeFunc print)
        : base()
      {
        this.print = print;
      }

      /// <summary>
      /// Specializes the stored generic printer to Obj on every call and hands o to it.
      /// </summary>
      public override Microsoft.FSharp.Core.Unit Invoke(rh_plugin.Obj o)
      {
        if (o.Tag == 0) {
          return ((Microsoft.FSharp.Core.FSharpFunc<rh_plugin.Obj,Microsoft.FSharp.Core.Unit>)this.print.Specialize<rh_plugin.Obj>()).Invoke(o);
        } else {
          return ((Microsoft.FSharp.Core.FSharpFunc<rh_plugin.Obj,Microsoft.FSharp.Core.Unit>)this.print.Specialize<rh_plugin.Obj>()).Invoke(o);
        }
      }
    }

    /// <summary>
    /// Runs once, before the first access to any static member of this class. Each instance is
    /// stored before its flag is set with Volatile.Write, so an Instance getter that reads the flag
    /// as 1 also sees the stored object.
    /// </summary>
    static PluginBootstrap()
    {
      rh_plugin.rhPlugin.SharedInstance = new rh_plugin.rhPlugin();
      System.Threading.Volatile.Write(ref rh_plugin.rhPlugin.InitFlag, 1);
      rh_plugin.rhPluginCmd.SharedInstance = new rh_plugin.rhPluginCmd();
      System.Threading.Volatile.Write(ref rh_plugin.rhPluginCmd.InitFlag, 1);
    }
  }
}
