/*
 * Exercises the services shared by wrapper objects, using NormOptions and NameToStructureOptions.
 * It covers switch defaults and read-back, copying, assigning and comparing by value, reference
 * counts, calls after Invalidate, and null arguments turning into exceptions.
 */
using System;
using System.Linq;
using System.Reflection;
using LanveTec.ChemScript15;
using Xunit;

public class ObjectServicesTests {
  [Fact]
  public void EachNormOptionsSwitchReadsBackAndListsAlone() {
    // The count of 34 must track the declared switches, so adding a bool property changes it.
    PropertyInfo[] switches = typeof(NormOptions).GetProperties().Where(p => p.PropertyType == typeof(bool)).ToArray();
    Assert.Equal(34, switches.Length);
    foreach (PropertyInfo property in switches) {
      // A fresh object on each pass keeps exactly one switch true when ToString is checked.
      NormOptions options = new NormOptions();
      Assert.False((bool) property.GetValue(options));
      property.SetValue(options, true);
      Assert.True((bool) property.GetValue(options));
      string[] lines = options.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
      // ToString must list every switch once, in property order, with the name before " = ".
      Assert.Equal(switches.Select(p => p.Name), lines.Select(line => line.Split(" = ")[0]));
      Assert.Equal(new[] { property.Name + " = true" }, lines.Where(line => line.EndsWith("true")));
    }
  }

  [Fact]
  public void StopwordsSwitchOnAndOff() {
    NameToStructureOptions options = new NameToStructureOptions();
    Assert.False(options.GetTreatingStopwords());
    options.SetTreatingStopwords(true);
    Assert.True(options.GetTreatingStopwords());
    options.SetTreatingStopwords(false);
    Assert.False(options.GetTreatingStopwords());
  }

  [Fact]
  public void CopyAssignAndCompareGoByValue() {
    NormOptions options = new NormOptions();
    options.Azide = true;
    ChemScriptBase copy = new ChemScriptBase(options);
    // The copy is a different wrapper that still holds an equal value.
    Assert.True(copy != options);
    Assert.True(copy.opIsEqual(options));
    Assert.False(copy.opIsDiff(options));

    NormOptions other = new NormOptions();
    Assert.True(other.opIsDiff(options));
    // opAssign returns the object that was assigned to.
    Assert.True(other.opAssign(options) == other);
    Assert.True(other.Azide);
    Assert.True(other.opIsEqual(options));

    // Changing the source afterwards leaves both the copy and the assigned object behind.
    options.Dative = true;
    Assert.True(copy.opIsDiff(options));
    Assert.True(other.opIsDiff(options));
  }

  [Fact]
  public void ReferenceCountsFollowAddAndRemove() {
    NormOptions options = new NormOptions();
    Assert.Equal(1, options.RefCount());
    options.AddReference();
    Assert.Equal(2, options.RefCount());
    Assert.Equal(2, options.GetReferenceCount());
    options.RemoveReference();
    Assert.Equal(1, options.GetReferenceCount());
    // With lockMem the count may reach zero without freeing the object.
    options.RemoveReference(true);
    Assert.Equal(0, options.RefCount());
    // The object can still be read while its count is zero.
    Assert.False(options.Azide);
    options.AddReference();
  }

  [Fact]
  public void CallsAfterInvalidateThrow() {
    NormOptions options = new NormOptions();
    options.Invalidate();
    Assert.Throws<InvalidOperationException>(() => options.Azide);
    Assert.Throws<InvalidOperationException>(() => options.Azide = true);
    Assert.Throws<InvalidOperationException>(() => options.ToString());
    Assert.Throws<InvalidOperationException>(() => options.opIsEqual(new NormOptions()));
    Assert.Throws<InvalidOperationException>(() => options.opAssign(new NormOptions()));
    // Even a second Invalidate throws, but the reference count is untouched.
    Assert.Throws<InvalidOperationException>(() => options.Invalidate());
    Assert.Equal(1, options.RefCount());
  }

  [Fact]
  public void NullObjectArgumentsThrow() {
    NormOptions options = new NormOptions();
    Assert.Throws<ArgumentNullException>(() => options.opAssign(null));
    Assert.Throws<ArgumentNullException>(() => new ChemScriptBase(null));
    // The refused assignment left the options unchanged.
    Assert.False(options.Azide);
  }
}
