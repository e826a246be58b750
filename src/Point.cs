namespace LanveTec.ChemScript15 {

using System;

/// <summary>
/// Wrapper for a native point, the x, y and z of an atom's coordinates.
/// </summary>
public class Point : ChemScriptBase {
  internal Point(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

}

}
