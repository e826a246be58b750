/*
 * Provides the managed side of every native wrapper. CppWrapper stores the native pointer and
 * defines equality by that pointer. ChemScriptBase adds native ownership, disposal and reference
 * counting. On construction a ChemScriptBase with a non-zero pointer registers a native reference,
 * while other wrappers go through the IncreaseReference hook. After each native call the
 * pending-exception check turns a recorded native error into a managed throw.
 */
using System;
using System.Runtime.InteropServices;

namespace LanveTec.ChemScript15 {

public class CppWrapper {
  /// <summary>
  /// The HandleRef names this wrapper as its owner, which keeps the managed object from being
  /// collected while the handle is in use in a P/Invoke call.
  /// </summary>
  protected HandleRef swigCPtr;

  internal CppWrapper(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    if (this is ChemScriptBase && swigCPtr.Handle != IntPtr.Zero) {
      ChemScriptPINVOKE.ChemScriptBase_AddReference(swigCPtr);
    } else {
      // This virtual call runs before any derived constructor body has run; the version here does
      // nothing.
      IncreaseReference();
    }
  }

  protected internal static HandleRef getCPtr(CppWrapper obj) {
    // The cast to object avoids calling the overloaded == of this class, which would call getCPtr
    // again and recurse. A null wrapper maps to a zero handle.
    return (object) obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public virtual void IncreaseReference() {
  }

  /// <summary>
  /// Equality is native identity: two wrappers are equal when they hold the same pointer. A null or
  /// non-wrapper argument counts as a zero handle, so it equals only a wrapper whose handle is
  /// zero, such as a disposed one.
  /// </summary>
  public override bool Equals(object other_) {
    CppWrapper a = other_ as CppWrapper;
    return getCPtr(a).Handle == this.swigCPtr.Handle;
  }
  public override int GetHashCode() {
    // Hashes the same pointer that Equals compares, so equal wrappers hash alike.
    return this.swigCPtr.Handle.GetHashCode();
  }

  public static bool operator!=(CppWrapper a, CppWrapper b) {
    return !(getCPtr(a).Equals(getCPtr(b)));
  }

  public static bool operator==(CppWrapper a, CppWrapper b) {
    // Both sides go through getCPtr, so two nulls compare equal and null equals a wrapper whose
    // handle has been zeroed.
    return getCPtr(a).Equals(getCPtr(b));
  }
}

public class ChemScriptBase : CppWrapper, IDisposable {

  protected bool swigCMemOwn;

  protected internal ChemScriptBase(IntPtr cPtr, bool cMemoryOwn) : base(cPtr) {
    swigCMemOwn = true;
  }

  ~ChemScriptBase() {
    Dispose();
  }

  /// <summary>
  /// Clears swigCMemOwn before deleting, so the native object is deleted at most once across
  /// explicit and finalizer calls. The lock serializes concurrent Dispose calls on the same
  /// instance.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ChemScriptPINVOKE.delete_ChemScriptBase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ChemScriptBase(ChemScriptBase other) : this(ChemScriptPINVOKE.new_ChemScriptBase__SWIG_2(ChemScriptBase.getCPtr(other)), true) {
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ChemScriptBase opAssign(ChemScriptBase other) {
    // The returned wrapper is built around whatever pointer the native assignment returns, and it
    // passes through the same constructor path, which adds a native reference.
    ChemScriptBase ret = new ChemScriptBase(ChemScriptPINVOKE.ChemScriptBase_opAssign(swigCPtr, ChemScriptBase.getCPtr(other)), false);
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Compares through native code, unlike == and Equals, which compare only the pointers.
  /// </summary>
  public virtual bool opIsEqual(ChemScriptBase other) {
    bool ret = ChemScriptPINVOKE.ChemScriptBase_opIsEqual(swigCPtr, ChemScriptBase.getCPtr(other));
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool opIsDiff(ChemScriptBase other) {
    bool ret = ChemScriptPINVOKE.ChemScriptBase_opIsDiff(swigCPtr, ChemScriptBase.getCPtr(other));
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void AddReference() {
    ChemScriptPINVOKE.ChemScriptBase_AddReference(swigCPtr);
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void RemoveReference(bool lockMem) {
    ChemScriptPINVOKE.ChemScriptBase_RemoveReference__SWIG_0(swigCPtr, lockMem);
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void RemoveReference() {
    ChemScriptPINVOKE.ChemScriptBase_RemoveReference__SWIG_1(swigCPtr);
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int RefCount() {
    int ret = ChemScriptPINVOKE.ChemScriptBase_RefCount(swigCPtr);
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Invalidate() {
    ChemScriptPINVOKE.ChemScriptBase_Invalidate(swigCPtr);
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: it uses no instance handle, so it works without a live native object.
  /// </summary>
  public static void PrintMessage(string message, bool ignoreVerbosity) {
    ChemScriptPINVOKE.ChemScriptBase_PrintMessage__SWIG_0(message, ignoreVerbosity);
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void PrintMessage(string message) {
    ChemScriptPINVOKE.ChemScriptBase_PrintMessage__SWIG_1(message);
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetReferenceCount() {
    int ret = ChemScriptPINVOKE.ChemScriptBase_GetReferenceCount(swigCPtr);
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
