namespace LanveTec.ChemScript15 {

using System;
using System.Runtime.InteropServices;

public class PeriodicTable : ChemScriptBase {
  internal PeriodicTable(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  ~PeriodicTable() {
    Dispose();
  }

  /// <summary>
  /// The lock and the cleared owner flag stop a double delete; the handle is then zeroed and the
  /// base cleanup runs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ChemScriptPINVOKE.delete_PeriodicTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose(); 
    }
  }

  public static int ElementCount() {
    int ret = ChemScriptPINVOKE.PeriodicTable_ElementCount();
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Element GetElement( int atomicNo) {
    IntPtr cPtr = ChemScriptPINVOKE.PeriodicTable_GetElement__SWIG_0(atomicNo);
    // A zero pointer from native code gives null rather than an Element; a non-zero one is wrapped
    // with ownership false.
    Element ret = cPtr == IntPtr.Zero ? null : new Element(cPtr, false);
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Element GetElement( string symbol) {
    IntPtr cPtr = ChemScriptPINVOKE.PeriodicTable_GetElement__SWIG_1(symbol);
    // Symbol lookup follows the same null and ownership rules as the atomic-number overload.
    Element ret = cPtr == IntPtr.Zero ? null : new Element(cPtr, false);
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
