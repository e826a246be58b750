namespace LanveTec.ChemScript15 {

using System;

/// <summary>
/// Wrapper for a native element of the periodic table. Its value is its atomic number.
/// </summary>
public class Element : ChemScriptBase {
  internal Element(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

}

}
