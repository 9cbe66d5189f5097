/*
 * Defines an enumeration-like type of eleven architectural element kinds, from Wall at tag 0 to
 * Element at tag 10, each kept as one shared instance. Callers pick a case through its static
 * property and test it through Tag or the matching Is property. Equality, hashing and ordering all
 * reduce to the integer tag. As a result, two instances with the same tag behave alike in
 * dictionaries, sets and sorts, and cases order by their declaration position.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.PlugIns;
using Rhino.DocObjects;
using Rhino.DocObjects.Tables;

namespace rh_plugin
{
  ///<summary>Architectural element type</summary>
  [System.Serializable]
  [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
  [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
  [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
  public sealed class Obj : IEquatable<rh_plugin.Obj>, System.Collections.IStructuralEquatable, IComparable<rh_plugin.Obj>, IComparable, System.Collections.IStructuralComparable
  {
    /// <summary>
    /// Case number, fixed at construction; it is the only state an Obj holds and the sole input to
    /// every comparison, hash and Is test.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly int _tag;
    /// <summary>
    /// Each case has one preallocated instance, built during static initialization and returned by
    /// its static property, so repeated reads of Obj.Wall yield the same reference.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly rh_plugin.Obj _unique_Wall = new rh_plugin.Obj(0);
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly rh_plugin.Obj _unique_Slab = new rh_plugin.Obj(1);
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly rh_plugin.Obj _unique_Stair = new rh_plugin.Obj(2);
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly rh_plugin.Obj _unique_Beam = new rh_plugin.Obj(3);
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly rh_plugin.Obj _unique_Column = new rh_plugin.Obj(4);
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly rh_plugin.Obj _unique_Roof = new rh_plugin.Obj(5);
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly rh_plugin.Obj _unique_Door = new rh_plugin.Obj(6);
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly rh_plugin.Obj _unique_Window = new rh_plugin.Obj(7);
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly rh_plugin.Obj _unique_CurtainWall = new rh_plugin.Obj(8);
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly rh_plugin.Obj _unique_Railing = new rh_plugin.Obj(9);
    /// <summary>
    /// Element carries the highest tag, 10, so it sorts after every other case.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly rh_plugin.Obj _unique_Element = new rh_plugin.Obj(10);

    /// <summary>
    /// Accepts any int without checking; the shown code passes only 0 through 10. An instance built
    /// here with an existing tag still equals that case's shared instance, because equality
    /// compares tags rather than references.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    internal Obj(int _tag)
    {
      this._tag = _tag;
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Diagnostics.DebuggerNonUserCode]
    public static rh_plugin.Obj Wall
    {
      // Returns the shared instance instead of allocating, so ReferenceEquals(x, Obj.Wall) holds
      // for any x taken from this property.
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)] get  { return rh_plugin.Obj._unique_Wall; }

    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Diagnostics.DebuggerNonUserCode]
    public bool IsWall
    {
      // Each Is property compares Tag with a fixed case number; exactly one of the eleven returns
      // true for a tag from 0 to 10, and none does for any other tag.
      [System.Diagnostics.DebuggerNonUserCode] get { return this.Tag == 0; }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Diagnostics.DebuggerNonUserCode]
    public static rh_plugin.Obj Slab
    {
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)] get  { return rh_plugin.Obj._unique_Slab; }

    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Diagnostics.DebuggerNonUserCode]
    public bool IsSlab
    {
      [System.Diagnostics.DebuggerNonUserCode] get { return this.Tag == 1; }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Diagnostics.DebuggerNonUserCode]
    public static rh_plugin.Obj Stair
    {
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)] get  { return rh_plugin.Obj._unique_Stair; }

    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Diagnostics.DebuggerNonUserCode]
    public bool IsStair
    {
      [System.Diagnostics.DebuggerNonUserCode] get { return this.Tag == 2; }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Diagnostics.DebuggerNonUserCode]
    public static rh_plugin.Obj Beam
    {
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 3)] get  { return rh_plugin.Obj._unique_Beam; }

    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Diagnostics.DebuggerNonUserCode]
    public bool IsBeam
    {
      [System.Diagnostics.DebuggerNonUserCode] get { return this.Tag == 3; }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Diagnostics.DebuggerNonUserCode]
    public static rh_plugin.Obj Column
    {
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 4)] get  { return rh_plugin.Obj._unique_Column; }

    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Diagnostics.DebuggerNonUserCode]
    public bool IsColumn
    {
      [System.Diagnostics.DebuggerNonUserCode] get { return this.Tag == 4; }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Diagnostics.DebuggerNonUserCode]
    public static rh_plugin.Obj Roof
    {
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 5)] get  { return rh_plugin.Obj._unique_Roof; }

    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Diagnostics.DebuggerNonUserCode]
    public bool IsRoof
    {
      [System.Diagnostics.DebuggerNonUserCode] get { return this.Tag == 5; }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Diagnostics.DebuggerNonUserCode]
    public static rh_plugin.Obj Door
    {
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 6)] get  { return rh_plugin.Obj._unique_Door; }

    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Diagnostics.DebuggerNonUserCode]
    public bool IsDoor
    {
      [System.Diagnostics.DebuggerNonUserCode] get { return this.Tag == 6; }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Diagnostics.DebuggerNonUserCode]
    public static rh_plugin.Obj Window
    {
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 7)] get  { return rh_plugin.Obj._unique_Window; }

    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Diagnostics.DebuggerNonUserCode]
    public bool IsWindow
    {
      [System.Diagnostics.DebuggerNonUserCode] get { return this.Tag == 7; }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Diagnostics.DebuggerNonUserCode]
    public static rh_plugin.Obj CurtainWall
    {
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 8)] get  { return rh_plugin.Obj._unique_CurtainWall; }

    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Diagnostics.DebuggerNonUserCode]
    public bool IsCurtainWall
    {
      [System.Diagnostics.DebuggerNonUserCode] get { return this.Tag == 8; }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Diagnostics.DebuggerNonUserCode]
    public static rh_plugin.Obj Railing
    {
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 9)] get  { return rh_plugin.Obj._unique_Railing; }

    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Diagnostics.DebuggerNonUserCode]
    public bool IsRailing
    {
      [System.Diagnostics.DebuggerNonUserCode] get { return this.Tag == 9; }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Diagnostics.DebuggerNonUserCode]
    public static rh_plugin.Obj Element
    {
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 10)] get  { return rh_plugin.Obj._unique_Element; }

    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Diagnostics.DebuggerNonUserCode]
    public bool IsElement
    {
      [System.Diagnostics.DebuggerNonUserCode] get { return this.Tag == 10; }
    }
    /// <summary>
    /// Read-only view of the case number, usable in switch statements, where 0 is Wall, 7 is Window
    /// and 10 is Element.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Diagnostics.DebuggerNonUserCode]
    public int Tag
    {
      [System.Diagnostics.DebuggerNonUserCode] get { return this._tag; }
    }

    [System.Runtime.CompilerServices.SpecialName]
    [System.Diagnostics.DebuggerNonUserCode]
    internal object __DebugDisplay()
    {
      // Backs the DebuggerDisplay attribute, so debugger windows show the formatted case instead
      // of the bare type name.
      return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<rh_plugin.Obj, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<rh_plugin.Obj, string>, Microsoft.FSharp.Core.Unit, string, string, string>("%+0.8A")).Invoke(this);
    }
    public override string ToString()
    {
      // The %A format prints a union case by its name, so Obj.Slab.ToString() returns Slab.
      return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<rh_plugin.Obj, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<rh_plugin.Obj, string>, Microsoft.FSharp.Core.Unit, string, string, rh_plugin.Obj>("%+A")).Invoke(this);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public int CompareTo(rh_plugin.Obj obj)
    {
      // The same reference gives 0 at once, and any instance ranks above null, returning 1.
      if (object.ReferenceEquals(this, obj))
        return 0;
      else if (obj is null)
        return 1;
      else {
        // Orders by tag difference: Wall (0) against Door (6) gives 0 - 6 = -6, so Wall sorts
        // first; with tags from 0 to 10 the subtraction cannot overflow.
        return this._tag == obj._tag ? 0 : this._tag - obj._tag;
      }
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public int CompareTo(object obj)
    {
      // The cast throws InvalidCastException when obj is not an Obj; a null obj casts to null and
      // yields 1 through the typed overload.
      return this.CompareTo((rh_plugin.Obj)obj);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public int CompareTo(object obj, System.Collections.IComparer comp)
    {
      // Ignores comp because the tag is a plain int; like the one-argument overload, it throws on
      // a non-Obj argument and ranks null below this instance.
      rh_plugin.Obj obj2 = (rh_plugin.Obj)obj;
      if (obj2 is null)
        return 1;
      else {
        // Uses the same tag subtraction as the typed overload, so both orderings agree; an
        // identical reference reaches this line and still gives 0 because the tags match.
        return this._tag == obj2._tag ? 0 : this._tag - obj2._tag;
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public int GetHashCode(System.Collections.IEqualityComparer comp)
    {
      // The tag is the hash, so equal cases hash equally and the eleven cases get the distinct
      // hashes 0 to 10.
      return this._tag;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public sealed override int GetHashCode()
    {
      // Delegates to the comparer-taking overload so both hashing paths give the same result.
      return this.GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(object obj, System.Collections.IEqualityComparer comp)
    {
      // Reference equality returns early; otherwise the as cast turns a null or non-Obj argument
      // into null, which compares unequal.
      if (object.ReferenceEquals(this, obj))
        return true;
      else {
        rh_plugin.Obj obj2 = obj as rh_plugin.Obj;
        if (obj2 is null)
          return false;
        else {
          return this._tag == obj2._tag;
        }
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(rh_plugin.Obj obj)
    {
      // Null never equals an instance, and two distinct instances are equal exactly when their
      // tags match.
      if (object.ReferenceEquals(this, obj))
        return true;
      else if (obj is null)
        return false;
      else {
        return this._tag == obj._tag;
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public sealed override bool Equals(object obj)
    {
      // Routes through the typed Equals, so an argument of any other type becomes null and gives
      // false rather than throwing.
      return this.Equals(obj as rh_plugin.Obj);
    }
  }
}
