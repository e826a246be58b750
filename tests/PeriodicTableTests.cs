/*
 * Checks the periodic table lookups: the element count, agreement between number and symbol
 * lookups, null for misses, and refusal of assignment across kinds.
 */
using System;
using LanveTec.ChemScript15;
using Xunit;

public class PeriodicTableTests {
  [Fact]
  public void LookupsGiveTheTablesOwnElements() {
    Assert.Equal(118, PeriodicTable.ElementCount());
    Assert.True(PeriodicTable.GetElement(6) == PeriodicTable.GetElement("C"));
    Assert.True(PeriodicTable.GetElement(17) == PeriodicTable.GetElement("Cl"));
    Assert.True(PeriodicTable.GetElement(118) == PeriodicTable.GetElement("Og"));
    Assert.False(PeriodicTable.GetElement(6) == PeriodicTable.GetElement("N"));
    Element carbon = PeriodicTable.GetElement(6);
    Assert.True(new ChemScriptBase(carbon).opIsEqual(carbon));
    Assert.True(PeriodicTable.GetElement(7).opIsDiff(carbon));
  }

  [Fact]
  public void MissesGiveNull() {
    Assert.Null(PeriodicTable.GetElement(0));
    Assert.Null(PeriodicTable.GetElement(119));
    Assert.Null(PeriodicTable.GetElement("Xx"));
    // Symbols are matched with their case, so "cl" misses.
    Assert.Null(PeriodicTable.GetElement("cl"));
    Assert.Null(PeriodicTable.GetElement(""));
  }

  [Fact]
  public void AssignFromAnotherKindThrows() {
    NormOptions options = new NormOptions();
    // Assigning an element to options is a refused value, giving ArgumentException. Comparing them
    // returns false instead.
    Assert.Throws<ArgumentException>(() => options.opAssign(PeriodicTable.GetElement(6)));
    Assert.False(options.opIsEqual(PeriodicTable.GetElement(6)));
  }
}
