/*
 * Checks the plug-in's Obj cases against the rules callers rely on: they sort in the order listed
 * in Cases, each equals and hashes only as itself, and another type or null gets fixed results.
 * Every test walks the Cases array, so the array is the whole specification.
 */
using System;
using Xunit;

namespace rh_plugin.Tests
{
  public class ObjTests
  {
    /// <summary>
    /// The tests take this array's order as the expected sort order, so a new Obj case must be put
    /// in here at its rank or no test covers it.
    /// </summary>
    private static readonly rh_plugin.Obj[] Cases = {
      rh_plugin.Obj.Wall, rh_plugin.Obj.Slab, rh_plugin.Obj.Stair, rh_plugin.Obj.Beam, rh_plugin.Obj.Column, rh_plugin.Obj.Roof,
      rh_plugin.Obj.Door, rh_plugin.Obj.Window, rh_plugin.Obj.CurtainWall, rh_plugin.Obj.Railing, rh_plugin.Obj.Element
    };

    [Fact]
    public void OrderFollowsTheCases()
    {
      rh_plugin.Obj[] sorted = (rh_plugin.Obj[])Cases.Clone();
      // Reversing first makes Sort move every element, so an equal result proves the comparison
      // rather than an input that was already sorted.
      System.Array.Reverse(sorted);
      System.Array.Sort(sorted);
      Assert.Equal(Cases, sorted);
      for (int i = 1; i < Cases.Length; i++) {
        Assert.True(((IComparable)Cases[i - 1]).CompareTo(Cases[i]) < 0);
        // The structural comparison must agree with IComparable, seen from the other side, for
        // each adjacent pair.
        Assert.True(((System.Collections.IStructuralComparable)Cases[i]).CompareTo(Cases[i - 1], System.Collections.Comparer.Default) > 0);
      }
    }

    [Fact]
    public void EqualityAndHashFollowTheCase()
    {
      for (int i = 0; i < Cases.Length; i++) {
        for (int j = 0; j < Cases.Length; j++) {
          Assert.Equal(i == j, Cases[i].Equals(Cases[j]));
          Assert.Equal(i == j, Cases[i].Equals((object)Cases[j]));
          // This asks for distinct hash codes for distinct cases, which is stricter than hashing
          // needs in general.
          Assert.Equal(i == j, Cases[i].GetHashCode() == Cases[j].GetHashCode());
        }
      }
    }

    [Fact]
    public void TextNamesTheCase()
    {
      string[] names = { "Wall", "Slab", "Stair", "Beam", "Column", "Roof", "Door", "Window", "CurtainWall", "Railing", "Element" };
      Assert.Equal(names, System.Array.ConvertAll(Cases, c => c.ToString()));
    }

    [Fact]
    public void ForeignTypeAndNull()
    {
      // Comparing with another type throws, while Equals with one only returns false.
      Assert.Throws<System.InvalidCastException>(() => rh_plugin.Obj.Wall.CompareTo((object)"Wall"));
      Assert.False(rh_plugin.Obj.Wall.Equals((object)"Wall"));
      Assert.False(rh_plugin.Obj.Wall.Equals((rh_plugin.Obj)null));
      // Each comparison route must put a case after null with exactly 1, not just any positive
      // number.
      Assert.Equal(1, rh_plugin.Obj.Wall.CompareTo((rh_plugin.Obj)null));
      Assert.Equal(1, rh_plugin.Obj.Wall.CompareTo((object)null));
      Assert.Equal(1, ((System.Collections.IStructuralComparable)rh_plugin.Obj.Wall).CompareTo(null, System.Collections.Comparer.Default));
    }
  }
}
