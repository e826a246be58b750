/*
 * Wraps a native largest-common-substructure result between two StructureData inputs. The static
 * Compute overloads run the search natively and return a wrapper. Its instance methods then read
 * the shared substructure and the atom and bond maps for each input. Every call passes the wrapped
 * handle to ChemScriptPINVOKE, then rethrows any exception the native side left pending.
 */
namespace LanveTec.ChemScript15 {

using System;
using System.Runtime.InteropServices;

public class LargestCommonSubstructure : ChemScriptBase {
  internal LargestCommonSubstructure(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  ~LargestCommonSubstructure() {
    Dispose();
  }

  /// <summary>
  /// The lock and the owner flag keep the finalizer and an explicit call from deleting the native
  /// object twice. The handle is then zeroed so later calls skip native work, and the base class
  /// runs its own cleanup last.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ChemScriptPINVOKE.delete_LargestCommonSubstructure(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose(); 
    }
  }

  public StructureData CommonSubstructure() {
    IntPtr cPtr = ChemScriptPINVOKE.LargestCommonSubstructure_CommonSubstructure(swigCPtr);
    // The result is wrapped with ownership false, and a zero pointer gives null instead of a
    // wrapper.
    StructureData ret = cPtr == IntPtr.Zero ? null : new StructureData(cPtr, false);
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AtomAtomMap AtomMapM1() {
    // Unlike CommonSubstructure, the map wrapper is created as owning its native object; AtomMapM1
    // and AtomMapM2 differ only in the native call.
    AtomAtomMap ret = new AtomAtomMap(ChemScriptPINVOKE.LargestCommonSubstructure_AtomMapM1(swigCPtr), true);
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AtomAtomMap AtomMapM2() {
    AtomAtomMap ret = new AtomAtomMap(ChemScriptPINVOKE.LargestCommonSubstructure_AtomMapM2(swigCPtr), true);
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BondBondMap BondMapM1() {
    // Bond maps follow the atom-map pattern: an owning wrapper, with the M1 and M2 versions
    // differing only by native entry point.
    BondBondMap ret = new BondBondMap(ChemScriptPINVOKE.LargestCommonSubstructure_BondMapM1(swigCPtr), true);
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BondBondMap BondMapM2() {
    BondBondMap ret = new BondBondMap(ChemScriptPINVOKE.LargestCommonSubstructure_BondMapM2(swigCPtr), true);
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static LargestCommonSubstructure Compute(StructureData structure1, StructureData structure2, int timeout) {
    IntPtr cPtr = ChemScriptPINVOKE.LargestCommonSubstructure_Compute__SWIG_0(StructureData.getCPtr(structure1), StructureData.getCPtr(structure2), timeout);
    // The result is wrapped as not owning, so its Dispose never reaches
    // delete_LargestCommonSubstructure; a zero pointer from native code gives null.
    LargestCommonSubstructure ret = cPtr == IntPtr.Zero ? null : new LargestCommonSubstructure(cPtr, false);
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static LargestCommonSubstructure Compute(StructureData structure1, StructureData structure2) {
    // Same as the timeout overload, but no timeout argument is passed to native code.
    IntPtr cPtr = ChemScriptPINVOKE.LargestCommonSubstructure_Compute__SWIG_1(StructureData.getCPtr(structure1), StructureData.getCPtr(structure2));
    LargestCommonSubstructure ret = cPtr == IntPtr.Zero ? null : new LargestCommonSubstructure(cPtr, false);
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
