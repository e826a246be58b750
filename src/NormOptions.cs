namespace LanveTec.ChemScript15 {

using System;
using System.Runtime.InteropServices;

public class NormOptions : ChemScriptBase {
  internal NormOptions(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  ~NormOptions() {
    Dispose();
  }

  /// <summary>
  /// Runs under lock(this) so the finalizer and an explicit call cannot both delete. The owner flag
  /// is cleared before delete_NormOptions, and the handle is replaced with a zero HandleRef so any
  /// later call skips the native branch. GC.SuppressFinalize stops a second run from the finalizer,
  /// then base.Dispose finishes the base class cleanup.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ChemScriptPINVOKE.delete_NormOptions(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose(); 
    }
  }

  /// <summary>
  /// Creates a new native option set and marks this wrapper as its owner, so Dispose or the
  /// finalizer will delete it; if creation left a pending exception, the constructor throws.
  /// </summary>
  public NormOptions() : this(ChemScriptPINVOKE.new_NormOptions(), true) {
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the handle to native code and returns nothing; no result comes back to managed code.
  /// </summary>
  public void List() {
    ChemScriptPINVOKE.NormOptions_List(swigCPtr);
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The setter writes the flag into the native option set and the getter reads it back. There is
  /// no managed field, so two wrappers on one native object see the same value.
  /// </summary>
  public bool RemoveRTable {
    set {
      ChemScriptPINVOKE.NormOptions_RemoveRTable_set(swigCPtr, value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ChemScriptPINVOKE.NormOptions_RemoveRTable_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Each get and set is a separate native call followed by a pending-exception check, so a failed
  /// set throws after the native call returns.
  /// </summary>
  public bool RemoveRxnCenters {
    set {
      ChemScriptPINVOKE.NormOptions_RemoveRxnCenters_set(swigCPtr, value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ChemScriptPINVOKE.NormOptions_RemoveRxnCenters_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// No caching: reading this twice makes two native calls, and a value changed by native code
  /// shows up on the next read.
  /// </summary>
  public bool RemoveTextAtoms {
    set {
      ChemScriptPINVOKE.NormOptions_RemoveTextAtoms_set(swigCPtr, value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ChemScriptPINVOKE.NormOptions_RemoveTextAtoms_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// A plain flag on the native object; the setter neither validates it nor combines it with other
  /// options on the managed side.
  /// </summary>
  public bool ProvideMissingCoords {
    set {
      ChemScriptPINVOKE.NormOptions_ProvideMissingCoords_set(swigCPtr, value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ChemScriptPINVOKE.NormOptions_ProvideMissingCoords_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Reads and writes the native flag directly; the value is passed as is, with no check against
  /// the current value.
  /// </summary>
  public bool RemoveValence {
    set {
      ChemScriptPINVOKE.NormOptions_RemoveValence_set(swigCPtr, value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ChemScriptPINVOKE.NormOptions_RemoveValence_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The getter returns whatever the native object holds, including its initial value after the
  /// public constructor, which this class does not set.
  /// </summary>
  public bool RemoveIsotopy {
    set {
      ChemScriptPINVOKE.NormOptions_RemoveIsotopy_set(swigCPtr, value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ChemScriptPINVOKE.NormOptions_RemoveIsotopy_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// A pending native exception is thrown before the getter returns, so the caller gets either the
  /// native value or an exception.
  /// </summary>
  public bool AnonList {
    set {
      ChemScriptPINVOKE.NormOptions_AnonList_set(swigCPtr, value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ChemScriptPINVOKE.NormOptions_AnonList_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Backed only by native state; there is no managed default here, and nothing in this class ties
  /// it to CreatedDelRep_1 or CreatedDelRep_2.
  /// </summary>
  public bool Delrep {
    set {
      ChemScriptPINVOKE.NormOptions_Delrep_set(swigCPtr, value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ChemScriptPINVOKE.NormOptions_Delrep_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Each access uses swigCPtr, which Dispose replaces with a zero handle, so access belongs before
  /// disposal.
  /// </summary>
  public bool RemoveNonGraphStereo {
    set {
      ChemScriptPINVOKE.NormOptions_RemoveNonGraphStereo_set(swigCPtr, value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ChemScriptPINVOKE.NormOptions_RemoveNonGraphStereo_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Writes and reads a single native bool; setting it changes nothing in the managed object beyond
  /// the call.
  /// </summary>
  public bool RemoveWedge {
    set {
      ChemScriptPINVOKE.NormOptions_RemoveWedge_set(swigCPtr, value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ChemScriptPINVOKE.NormOptions_RemoveWedge_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Independent of StripEitherSingleBond on the managed side: each has its own native getter and
  /// setter.
  /// </summary>
  public bool StripEitherDoubleBond {
    set {
      ChemScriptPINVOKE.NormOptions_StripEitherDoubleBond_set(swigCPtr, value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ChemScriptPINVOKE.NormOptions_StripEitherDoubleBond_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Counterpart of StripEitherDoubleBond with its own native entry points; setting one does not
  /// touch the other here.
  /// </summary>
  public bool StripEitherSingleBond {
    set {
      ChemScriptPINVOKE.NormOptions_StripEitherSingleBond_set(swigCPtr, value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ChemScriptPINVOKE.NormOptions_StripEitherSingleBond_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// A native-backed flag; both setter and getter throw if native code leaves a pending exception.
  /// </summary>
  public bool RemoveLabel {
    set {
      ChemScriptPINVOKE.NormOptions_RemoveLabel_set(swigCPtr, value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ChemScriptPINVOKE.NormOptions_RemoveLabel_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same pattern as the other flags: one native setter, one native getter, no managed state.
  /// </summary>
  public bool Thiazole {
    set {
      ChemScriptPINVOKE.NormOptions_Thiazole_set(swigCPtr, value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ChemScriptPINVOKE.NormOptions_Thiazole_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The value lives in the native option set, and the getter returns it unchanged as a bool.
  /// </summary>
  public bool Dekekulize {
    set {
      ChemScriptPINVOKE.NormOptions_Dekekulize_set(swigCPtr, value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ChemScriptPINVOKE.NormOptions_Dekekulize_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Separate from Diazo_b: each name maps to its own pair of native calls.
  /// </summary>
  public bool Diazo_a {
    set {
      ChemScriptPINVOKE.NormOptions_Diazo_a_set(swigCPtr, value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ChemScriptPINVOKE.NormOptions_Diazo_a_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Counterpart of Diazo_a, read and written through its own native entry points.
  /// </summary>
  public bool Diazo_b {
    set {
      ChemScriptPINVOKE.NormOptions_Diazo_b_set(swigCPtr, value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ChemScriptPINVOKE.NormOptions_Diazo_b_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Passed to and read from native code with no managed logic in between.
  /// </summary>
  public bool NeutralDiazo_fg {
    set {
      ChemScriptPINVOKE.NormOptions_NeutralDiazo_fg_set(swigCPtr, value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ChemScriptPINVOKE.NormOptions_NeutralDiazo_fg_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Like every option here, setting it only updates the native object; nothing is recomputed in
  /// this class.
  /// </summary>
  public bool Isonitrile_fg {
    set {
      ChemScriptPINVOKE.NormOptions_Isonitrile_fg_set(swigCPtr, value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ChemScriptPINVOKE.NormOptions_Isonitrile_fg_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The native getter result is held in ret until the pending-exception check has passed, then
  /// returned.
  /// </summary>
  public bool Azide {
    set {
      ChemScriptPINVOKE.NormOptions_Azide_set(swigCPtr, value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ChemScriptPINVOKE.NormOptions_Azide_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The setter forwards the value unchanged, and the getter does a fresh native read each time.
  /// </summary>
  public bool R3NO_b {
    set {
      ChemScriptPINVOKE.NormOptions_R3NO_b_set(swigCPtr, value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ChemScriptPINVOKE.NormOptions_R3NO_b_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// An independent flag; MergeMetalSalts is a separate option with its own native calls.
  /// </summary>
  public bool MergeCharges {
    set {
      ChemScriptPINVOKE.NormOptions_MergeCharges_set(swigCPtr, value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ChemScriptPINVOKE.NormOptions_MergeCharges_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// CreatedDelRep_1 and CreatedDelRep_2 are distinct native options, each read and written on its
  /// own.
  /// </summary>
  public bool CreatedDelRep_1 {
    set {
      ChemScriptPINVOKE.NormOptions_CreatedDelRep_1_set(swigCPtr, value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ChemScriptPINVOKE.NormOptions_CreatedDelRep_1_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Counterpart of CreatedDelRep_1; this class links its value neither to that option nor to
  /// Delrep.
  /// </summary>
  public bool CreatedDelRep_2 {
    set {
      ChemScriptPINVOKE.NormOptions_CreatedDelRep_2_set(swigCPtr, value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ChemScriptPINVOKE.NormOptions_CreatedDelRep_2_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// A native-backed bool; no order between setting this and other flags is enforced here.
  /// </summary>
  public bool CollapseZwitterion {
    set {
      ChemScriptPINVOKE.NormOptions_CollapseZwitterion_set(swigCPtr, value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ChemScriptPINVOKE.NormOptions_CollapseZwitterion_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Reads and writes through its own pair of native calls, like the flags above.
  /// </summary>
  public bool XMinusToX_fg {
    set {
      ChemScriptPINVOKE.NormOptions_XMinusToX_fg_set(swigCPtr, value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ChemScriptPINVOKE.NormOptions_XMinusToX_fg_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The setter sends the value to native code, then checks for a pending exception before
  /// returning.
  /// </summary>
  public bool FeaturelessHydrogens {
    set {
      ChemScriptPINVOKE.NormOptions_FeaturelessHydrogens_set(swigCPtr, value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ChemScriptPINVOKE.NormOptions_FeaturelessHydrogens_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Distinct from DativeToDouble; each has its own native getter and setter.
  /// </summary>
  public bool Dative {
    set {
      ChemScriptPINVOKE.NormOptions_Dative_set(swigCPtr, value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ChemScriptPINVOKE.NormOptions_Dative_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Counterpart of Dative; setting one does not change the other in this class.
  /// </summary>
  public bool DativeToDouble {
    set {
      ChemScriptPINVOKE.NormOptions_DativeToDouble_set(swigCPtr, value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ChemScriptPINVOKE.NormOptions_DativeToDouble_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// A native flag, read fresh on each get with no managed copy.
  /// </summary>
  public bool MoveChargeFromCarbon {
    set {
      ChemScriptPINVOKE.NormOptions_MoveChargeFromCarbon_set(swigCPtr, value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ChemScriptPINVOKE.NormOptions_MoveChargeFromCarbon_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Separate from MergeMetalSalts: both can be set at once, and this class does not prevent it.
  /// </summary>
  public bool CleaveIntoSalts {
    set {
      ChemScriptPINVOKE.NormOptions_CleaveIntoSalts_set(swigCPtr, value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ChemScriptPINVOKE.NormOptions_CleaveIntoSalts_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Each get and set is one native call; no interplay with CleaveIntoSalts is coded here.
  /// </summary>
  public bool MergeMetalSalts {
    set {
      ChemScriptPINVOKE.NormOptions_MergeMetalSalts_set(swigCPtr, value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ChemScriptPINVOKE.NormOptions_MergeMetalSalts_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Separate from ConsolidateStoichiometry; both are plain flags, and this class allows both to be
  /// true.
  /// </summary>
  public bool ExpandStoichiometry {
    set {
      ChemScriptPINVOKE.NormOptions_ExpandStoichiometry_set(swigCPtr, value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ChemScriptPINVOKE.NormOptions_ExpandStoichiometry_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Counterpart of ExpandStoichiometry and the last of the flags; read and written the same way as
  /// all the others.
  /// </summary>
  public bool ConsolidateStoichiometry {
    set {
      ChemScriptPINVOKE.NormOptions_ConsolidateStoichiometry_set(swigCPtr, value);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ChemScriptPINVOKE.NormOptions_ConsolidateStoichiometry_get(swigCPtr);
      if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Returns the string built by native code. It is declared without override, so it is chosen only
  /// when called through a NormOptions reference.
  /// </summary>
  public string ToString() {
    string ret = ChemScriptPINVOKE.NormOptions_ToString(swigCPtr);
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
