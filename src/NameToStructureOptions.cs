namespace LanveTec.ChemScript15 {

using System;
using System.Runtime.InteropServices;

public class NameToStructureOptions : CppWrapper, IDisposable {
  /// <summary>
  /// True when this wrapper must delete the native object on dispose; the public constructor sets
  /// it to true, and the internal one takes it from the caller.
  /// </summary>
  protected bool swigCMemOwn;

  protected internal NameToStructureOptions(IntPtr cPtr, bool cMemoryOwn) : base(cPtr) {
    swigCMemOwn = cMemoryOwn;
  }

  ~NameToStructureOptions() {
    Dispose();
  }

  /// <summary>
  /// The lock plus clearing the flag before delete_NameToStructureOptions keeps a finalizer and an
  /// explicit call from deleting twice; the zeroed handle makes later calls skip native work.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ChemScriptPINVOKE.delete_NameToStructureOptions(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Makes a fresh native object owned by this wrapper, and throws if creating it left a pending
  /// exception.
  /// </summary>
  public NameToStructureOptions() : this(ChemScriptPINVOKE.new_NameToStructureOptions(), true) {
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetTreatingStopwords() {
    bool ret = ChemScriptPINVOKE.NameToStructureOptions_GetTreatingStopwords(swigCPtr);
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTreatingStopwords(bool treatingStopwords) {
    ChemScriptPINVOKE.NameToStructureOptions_SetTreatingStopwords(swigCPtr, treatingStopwords);
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
