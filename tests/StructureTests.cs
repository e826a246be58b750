/*
 * Tests loading structures and computing their largest common substructure, together with the atom
 * and bond maps. It also covers reading and setting atom properties and the dictionary behaviour
 * of AtomAtomMap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanveTec.ChemScript15;
using Xunit;

public class StructureTests {
  [Fact]
  public void CommonSubstructureMapsIntoBothStructures() {
    // The two SMILES share a benzene ring plus one chain carbon, which makes 7 atoms, matching
    // c1ccccc1C below.
    LargestCommonSubstructure untimed = LargestCommonSubstructure.Compute(StructureData.LoadData("c1ccccc1CCO"), StructureData.LoadData("NCc1ccccc1"));
    // The result holds the atoms its maps point to, so the structures may go.
    GC.Collect();
    GC.WaitForPendingFinalizers();
    LargestCommonSubstructure timed = LargestCommonSubstructure.Compute(StructureData.LoadData("c1ccccc1CCO"), StructureData.LoadData("NCc1ccccc1"), 10);
    foreach (LargestCommonSubstructure result in new[] { untimed, timed }) {
      AtomAtomMap m1 = result.AtomMapM1(), m2 = result.AtomMapM2();
      Assert.Equal(7, m1.Count);
      Assert.All(m1, pair => Assert.Equal(pair.Key.Element, pair.Value.Element));
      Assert.All(m2, pair => Assert.Equal(pair.Key.Element, pair.Value.Element));
      // The values of m1 are atoms 1 to 7 of the first structure. In the second structure the
      // nitrogen is atom 1, so the values of m2 are atoms 2 to 8.
      Assert.Equal(Enumerable.Range(1, 7), m1.Values.Select(atom => atom.ID).OrderBy(id => id));
      Assert.Equal(Enumerable.Range(2, 7), m2.Values.Select(atom => atom.ID).OrderBy(id => id));
      // The keys are the substructure's own atoms, and they are iterated in ID order.
      Assert.Equal(Enumerable.Range(1, 7), m1.Keys.Select(atom => atom.ID));
      // A map fetched again gives back an equal atom for the same key.
      Assert.True(result.AtomMapM1()[m1.Keys.First()] == m1[m1.Keys.First()]);
      Assert.True(result.CommonSubstructure() == result.CommonSubstructure());
      Assert.True(result.CommonSubstructure().opIsEqual(StructureData.LoadData("c1ccccc1C")));
      Assert.True(result.BondMapM1().opIsEqual(result.BondMapM1()));
      Assert.True(result.BondMapM1().opIsDiff(result.BondMapM2()));
    }
  }

  [Fact]
  public void AtomPropertiesReadAndSet() {
    // The ":7" label comes back as the carbon's CdxIdAsReadFromFile. The nitrogen has no label, so
    // it reads 0 and is written with its ID, 2.
    StructureData structure = StructureData.LoadData("[CH2:7][NH3+]");
    AtomAtomMap map = LargestCommonSubstructure.Compute(structure, StructureData.LoadData("CN")).AtomMapM1();
    Atom carbon = map.Values.Single(atom => atom.Element == "C"), nitrogen = map.Values.Single(atom => atom.Element == "N");
    // Name is the element symbol followed by the ID.
    Assert.Equal("C1", carbon.Name);
    Assert.Equal(2, nitrogen.ID);
    Assert.Equal(1, nitrogen.FormalCharge);
    Assert.Equal(Atom.RadicalCodeEnum.DOUBLET, carbon.RadicalCode);
    Assert.Equal(Atom.RadicalCodeEnum.NONE, nitrogen.RadicalCode);
    Assert.Equal(7, carbon.CdxIdAsReadFromFile);
    Assert.Equal(7, carbon.CdxIdAsWrittenToFile);
    Assert.Equal(0, nitrogen.CdxIdAsReadFromFile);
    Assert.Equal(2, nitrogen.CdxIdAsWrittenToFile);

    Assert.Null(carbon.GetCartesian());
    carbon.SetCartesian(1, 2.5, -3);
    // ToString gives the name, element, formal charge and then the coordinates.
    Assert.Equal("C1 C 0 (1, 2.5, -3)", carbon.ToString());
    nitrogen.SetCartesian(carbon.GetCartesian());
    Assert.True(nitrogen.GetCartesian().opIsEqual(carbon.GetCartesian()));
    Assert.Throws<ArgumentNullException>(() => nitrogen.SetCartesian(null));

    nitrogen.FormalCharge = -1;
    // The value 7 lies outside the named enum members, yet it is stored and reads back unchanged.
    nitrogen.RadicalCode = (Atom.RadicalCodeEnum) 7;
    Assert.Equal("N2 N -1 (1, 2.5, -3)", nitrogen.ToString());
    Assert.Equal(7, (int) nitrogen.RadicalCode);
    // The refused symbol leaves the element as it was.
    Assert.Throws<ArgumentException>(() => nitrogen.Element = "Xx");
    Assert.Equal("N", nitrogen.Element);

    // The atoms in the map belong to the structure itself. Turning the nitrogen into carbon raises
    // the overlap with "CC" from 1 atom to 2.
    Assert.Equal(1, LargestCommonSubstructure.Compute(structure, StructureData.LoadData("CC")).AtomMapM1().Count);
    nitrogen.Element = "C";
    Assert.Equal("C2", nitrogen.Name);
    Assert.Equal(2, LargestCommonSubstructure.Compute(structure, StructureData.LoadData("CC")).AtomMapM1().Count);
  }

  [Fact]
  public void AtomMapWorksAsADictionary() {
    AtomAtomMap result = LargestCommonSubstructure.Compute(StructureData.LoadData("CCO"), StructureData.LoadData("OCC")).AtomMapM1();
    // The copy is separate, so removing from it leaves result at 3 entries.
    AtomAtomMap map = new AtomAtomMap(result);
    Atom[] keys = map.Keys.ToArray(), values = map.Values.OrderBy(atom => atom.ID).ToArray();
    Assert.Equal(3, keys.Length);
    Assert.Equal(3, map.Count());

    Assert.True(map.Remove(keys[0]));
    Assert.False(map.Remove(keys[0]));
    Assert.False(map.ContainsKey(keys[0]));
    // The indexer returns null for a missing key rather than throwing.
    Assert.Null(map[keys[0]]);
    Assert.False(map.TryGetValue(keys[0], out Atom missing));
    Assert.Equal(3, result.Count);

    map.Add(keys[0], values[2]);
    // Add refuses an existing key, while the indexer on the next line replaces its value.
    Assert.Throws<ArgumentException>(() => map.Add(keys[0], values[0]));
    map[keys[0]] = values[0];
    Assert.True(map.TryGetValue(keys[0], out Atom found) && found == values[0]);
    Assert.Equal(3, map.Count);
    KeyValuePair<Atom, Atom>[] pairs = new KeyValuePair<Atom, Atom>[4];
    // Starting at index 1, the three entries fill slots 1 to 3, and the re-added key is expected
    // in slot 3.
    map.CopyTo(pairs, 1);
    Assert.True(pairs[3].Key == keys[0] && pairs[3].Value == values[0]);

    map.Clear();
    Assert.True(map.empty());
    // An empty map prints as a single CRLF. Each entry adds "Name -> Name" and another CRLF.
    Assert.Equal("\r\n", map.ToString());
    map.Add(values[0], values[2]);
    map.Add(values[2], values[0]);
    Assert.Equal("\r\nC1 -> O3\r\nO3 -> C1\r\n", map.ToString());
    Assert.Equal("\r\nC1 -> O3\r\n", new AtomAtomMap(new AtomAtomMap { { values[0], values[2] } }).ToString());
  }

  [Fact]
  public void RefusedInputs() {
    Assert.Null(StructureData.LoadData("C1CC("));
    Assert.Throws<ArgumentNullException>(() => StructureData.LoadData(null));
    // These two structures share no atom, so Compute returns null.
    Assert.Null(LargestCommonSubstructure.Compute(StructureData.LoadData("CCO"), StructureData.LoadData("[Na+]")));
    Assert.Throws<ArgumentNullException>(() => LargestCommonSubstructure.Compute(null, StructureData.LoadData("C")));
  }
}
