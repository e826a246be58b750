/*
 * Wraps a native atom behind the handle held by ChemScriptBase, and every member forwards to a
 * ChemScriptPINVOKE entry point with swigCPtr. After each native call the wrapper checks
 * SWIGPendingException, so an error recorded on the native side is thrown as a managed exception
 * right after the call returns. Calling Dispose releases the native atom at a known point;
 * otherwise the finalizer does it.
 */
using System;
using System.Runtime.InteropServices;

namespace LanveTec.ChemScript15 {

public class Atom : ChemScriptBase {
  internal Atom(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  ~Atom() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native atom at most once. swigCMemOwn is cleared before delete_Atom, so a later
  /// call from user code or the finalizer skips deletion, and the handle is then zeroed. By the
  /// time base.Dispose runs the handle is already zero, so the base finds nothing to delete and
  /// only suppresses finalization.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ChemScriptPINVOKE.delete_Atom(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Point GetCartesian() {
    IntPtr cPtr = ChemScriptPINVOKE.Atom_GetCartesian(swigCPtr);
    // A zero native pointer gives null rather than a wrapper around nothing.
    Point ret = (cPtr == IntPtr.Zero) ? null : new Point(cPtr, false);
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCartesian(double x, double y, double z) {
    ChemScriptPINVOKE.Atom_SetCartesian__SWIG_0(swigCPtr, x, y, z);
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCartesian(Point p) {
    ChemScriptPINVOKE.Atom_SetCartesian__SWIG_1(swigCPtr, Point.getCPtr(p));
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared with new, so it hides object.ToString: a call made through an object or base-class
  /// reference gets the default text, not the native string.
  /// </summary>
  public new string ToString() {
    string ret = ChemScriptPINVOKE.Atom_ToString(swigCPtr);
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int ID {
    get {
      int ret = ChemScriptPINVOKE.Atom_ID_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string Name {
    get {
      string ret = ChemScriptPINVOKE.Atom_Name_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string Element {
    set {
      ChemScriptPINVOKE.Atom_Element_set(swigCPtr, value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ChemScriptPINVOKE.Atom_Element_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int FormalCharge {
    set {
      ChemScriptPINVOKE.Atom_FormalCharge_set(swigCPtr, value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ChemScriptPINVOKE.Atom_FormalCharge_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The enum crosses to native code as its integer value both ways, so DOUBLET is sent as 1. A
  /// native value outside the declared members still casts through unchanged.
  /// </summary>
  public Atom.RadicalCodeEnum RadicalCode {
    set {
      ChemScriptPINVOKE.Atom_RadicalCode_set(swigCPtr, (int)value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      Atom.RadicalCodeEnum ret = (Atom.RadicalCodeEnum)ChemScriptPINVOKE.Atom_RadicalCode_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int CdxIdAsReadFromFile {
    get {
      int ret = ChemScriptPINVOKE.Atom_CdxIdAsReadFromFile_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int CdxIdAsWrittenToFile {
    get {
      int ret = ChemScriptPINVOKE.Atom_CdxIdAsWrittenToFile_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Declared order differs from numeric order: DOUBLET is 1 and SINGLET is 2.
  /// </summary>
  public enum RadicalCodeEnum {
    NONE = 0,
    SINGLET = 2,
    DOUBLET = 1,
    TRIPLET = 3
  }

}

}
