namespace LanveTec.ChemScript15 {

using System;

/// <summary>
/// Wrapper for a native structure: its atoms and bonds, read from SMILES.
/// </summary>
public class StructureData : ChemScriptBase {
  internal StructureData(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Returns null when the text is not SMILES that the engine can read.
  /// </summary>
  public static StructureData LoadData(string smiles) {
    IntPtr cPtr = ChemScriptPINVOKE.StructureData_LoadData(smiles);
    StructureData ret = cPtr == IntPtr.Zero ? null : new StructureData(cPtr, false);
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
