namespace LanveTec.ChemScript15 {

using System;

/// <summary>
/// Wrapper for a native bond map: each bond of a common substructure paired with the bond it
/// matches in one input structure.
/// </summary>
public class BondBondMap : ChemScriptBase {
  internal BondBondMap(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

}

}
