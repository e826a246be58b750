/*
 * Declares the native entry points that the wrapper classes call, and turns native errors into
 * managed exceptions. The static constructor registers RaiseError with the native library before
 * any entry point here can run. The native side then reports an error by calling it with a kind
 * and a message. RaiseError stores the matching exception in a per-thread slot. A wrapper checks
 * that slot after its native call and throws what Retrieve hands over, as StructureData.LoadData
 * does, so the error surfaces from the wrapper method rather than inside native code.
 */
using System;
using System.Runtime.InteropServices;

namespace LanveTec.ChemScript15 {

/// <summary>
/// The entry points of the native library "ChemScript15", one per member that the wrappers call.
/// A native error comes back through one callback, registered here, as the pending exception that
/// every wrapper checks for after its call.
/// </summary>
class ChemScriptPINVOKE {
  /// <summary>
  /// This name is given to every DllImport below, and the runtime's loader maps it to the
  /// platform's file name for the library. With no CharSet given, string arguments use the default
  /// marshalling. A bool with no MarshalAs crosses as a four-byte Win32 BOOL.
  /// </summary>
  const string Lib = "ChemScript15";

  /// <summary>
  /// The native library receives this delegate as a function pointer and calls it with an error
  /// kind and a message string. Its parameters must line up with what the native side passes.
  /// </summary>
  delegate void ErrorCallback(int kind, string message);

  // Held in a static field so that the collector never frees what the native side calls.
  static readonly ErrorCallback errorCallback = RaiseError;

  /// <summary>
  /// A static constructor runs once, before the first use of any static member, so registration
  /// comes before the first native call through this class. If registration throws, for instance
  /// because the library cannot be loaded, the type initializer fails and every later use of the
  /// class throws TypeInitializationException.
  /// </summary>
  static ChemScriptPINVOKE() {
    RegisterErrorCallback(errorCallback);
  }

  /// <summary>
  /// The kinds match the native side: 0 a null object argument, 1 a value the engine refuses, 2 a
  /// call on an invalidated object.
  /// </summary>
  static void RaiseError(int kind, string message) {
    // The tests show which kind each case meets. A null object argument gives
    // ArgumentNullException. A refused value, such as an unknown element symbol, a duplicate map
    // key or an assignment from another kind, gives ArgumentException. Any call on an invalidated
    // object gives InvalidOperationException.
    switch (kind) {
      // This overload takes a parameter name and then a message, so the parameter name stays null
      // and the native text becomes the exception message.
      case 0: SWIGPendingException.Set(new ArgumentNullException(null, message)); break;
      case 1: SWIGPendingException.Set(new ArgumentException(message)); break;
      // Kind 2, and any kind number not listed, ends up as InvalidOperationException.
      default: SWIGPendingException.Set(new InvalidOperationException(message)); break;
    }
  }

  /// <summary>
  /// One pending exception per thread; Retrieve hands it over and clears it.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// Each thread gets its own slot, and it starts null on every thread because the field has no
    /// initializer. An error stored on one thread is therefore never seen by a wrapper on another.
    /// </summary>
    [ThreadStatic]
    static Exception pending;

    public static bool Pending {
      get { return pending != null; }
    }

    /// <summary>
    /// A second Set before Retrieve overwrites the first, so only the last error of a call is
    /// thrown.
    /// </summary>
    public static void Set(Exception e) {
      pending = e;
    }

    /// <summary>
    /// Clearing the slot matters: if it were left set, the next wrapper call on this thread would
    /// throw the stale exception even after a successful native call.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = pending;
      pending = null;
      return e;
    }
  }

  /// <summary>
  /// Only the static constructor calls this, which is why it alone is private.
  /// </summary>
  [DllImport(Lib)] static extern void RegisterErrorCallback(ErrorCallback callback);

  /// <summary>
  /// The self argument of every entry that takes a HandleRef keeps the managed wrapper reachable
  /// until the native call returns. The tests show a new object starting at a count of 1, with
  /// RefCount and GetReferenceCount reporting the same value.
  /// </summary>
  [DllImport(Lib)] public static extern void ChemScriptBase_AddReference(HandleRef self);
  /// <summary>
  /// The two RemoveReference entries differ only by lockMem. In the tests, passing true lets the
  /// count reach 0 while the object stays usable.
  /// </summary>
  [DllImport(Lib)] public static extern void ChemScriptBase_RemoveReference__SWIG_0(HandleRef self, bool lockMem);
  [DllImport(Lib)] public static extern void ChemScriptBase_RemoveReference__SWIG_1(HandleRef self);
  [DllImport(Lib)] public static extern int ChemScriptBase_RefCount(HandleRef self);
  [DllImport(Lib)] public static extern int ChemScriptBase_GetReferenceCount(HandleRef self);
  [DllImport(Lib)] public static extern void delete_ChemScriptBase(HandleRef self);
  /// <summary>
  /// This builds a separate native object from other. The tests find it unequal to the source under
  /// ==, yet equal by value through opIsEqual.
  /// </summary>
  [DllImport(Lib)] public static extern IntPtr new_ChemScriptBase__SWIG_2(HandleRef other);
  /// <summary>
  /// This copies other's value into self and returns a pointer to self; the tests check that the
  /// result equals the object assigned to. Assigning from a different kind is refused with kind 1.
  /// </summary>
  [DllImport(Lib)] public static extern IntPtr ChemScriptBase_opAssign(HandleRef self, HandleRef other);
  /// <summary>
  /// Both comparisons go by value, not by identity. Comparing objects of different kinds returns
  /// false rather than raising an error.
  /// </summary>
  [DllImport(Lib)] public static extern bool ChemScriptBase_opIsEqual(HandleRef self, HandleRef other);
  [DllImport(Lib)] public static extern bool ChemScriptBase_opIsDiff(HandleRef self, HandleRef other);
  /// <summary>
  /// After this call, the tests expect every other call on the object to throw
  /// InvalidOperationException, including a second Invalidate, while RefCount still answers.
  /// </summary>
  [DllImport(Lib)] public static extern void ChemScriptBase_Invalidate(HandleRef self);
  /// <summary>
  /// PrintMessage takes no self handle, so it acts as a static function of the library.
  /// </summary>
  [DllImport(Lib)] public static extern void ChemScriptBase_PrintMessage__SWIG_0(string message, bool ignoreVerbosity);
  [DllImport(Lib)] public static extern void ChemScriptBase_PrintMessage__SWIG_1(string message);

  /// <summary>
  /// NormOptions has 34 switches, each reached through a _get and _set pair. The tests expect all
  /// of them to be false on a new object.
  /// </summary>
  [DllImport(Lib)] public static extern IntPtr new_NormOptions();
  [DllImport(Lib)] public static extern void delete_NormOptions(HandleRef self);
  [DllImport(Lib)] public static extern void NormOptions_List(HandleRef self);
  /// <summary>
  /// The marshaller copies a string return into a managed string and then frees the native buffer
  /// with CoTaskMemFree, as default return marshalling does. The tests expect one "Name = value"
  /// line for each switch, in the order the properties are reported.
  /// </summary>
  [DllImport(Lib)] public static extern string NormOptions_ToString(HandleRef self);
  [DllImport(Lib)] public static extern bool NormOptions_RemoveRTable_get(HandleRef self);
  [DllImport(Lib)] public static extern void NormOptions_RemoveRTable_set(HandleRef self, bool value);
  [DllImport(Lib)] public static extern bool NormOptions_RemoveRxnCenters_get(HandleRef self);
  [DllImport(Lib)] public static extern void NormOptions_RemoveRxnCenters_set(HandleRef self, bool value);
  [DllImport(Lib)] public static extern bool NormOptions_RemoveTextAtoms_get(HandleRef self);
  [DllImport(Lib)] public static extern void NormOptions_RemoveTextAtoms_set(HandleRef self, bool value);
  [DllImport(Lib)] public static extern bool NormOptions_ProvideMissingCoords_get(HandleRef self);
  [DllImport(Lib)] public static extern void NormOptions_ProvideMissingCoords_set(HandleRef self, bool value);
  [DllImport(Lib)] public static extern bool NormOptions_RemoveValence_get(HandleRef self);
  [DllImport(Lib)] public static extern void NormOptions_RemoveValence_set(HandleRef self, bool value);
  [DllImport(Lib)] public static extern bool NormOptions_RemoveIsotopy_get(HandleRef self);
  [DllImport(Lib)] public static extern void NormOptions_RemoveIsotopy_set(HandleRef self, bool value);
  [DllImport(Lib)] public static extern bool NormOptions_AnonList_get(HandleRef self);
  [DllImport(Lib)] public static extern void NormOptions_AnonList_set(HandleRef self, bool value);
  [DllImport(Lib)] public static extern bool NormOptions_Delrep_get(HandleRef self);
  [DllImport(Lib)] public static extern void NormOptions_Delrep_set(HandleRef self, bool value);
  [DllImport(Lib)] public static extern bool NormOptions_RemoveNonGraphStereo_get(HandleRef self);
  [DllImport(Lib)] public static extern void NormOptions_RemoveNonGraphStereo_set(HandleRef self, bool value);
  [DllImport(Lib)] public static extern bool NormOptions_RemoveWedge_get(HandleRef self);
  [DllImport(Lib)] public static extern void NormOptions_RemoveWedge_set(HandleRef self, bool value);
  [DllImport(Lib)] public static extern bool NormOptions_StripEitherDoubleBond_get(HandleRef self);
  [DllImport(Lib)] public static extern void NormOptions_StripEitherDoubleBond_set(HandleRef self, bool value);
  [DllImport(Lib)] public static extern bool NormOptions_StripEitherSingleBond_get(HandleRef self);
  [DllImport(Lib)] public static extern void NormOptions_StripEitherSingleBond_set(HandleRef self, bool value);
  [DllImport(Lib)] public static extern bool NormOptions_RemoveLabel_get(HandleRef self);
  [DllImport(Lib)] public static extern void NormOptions_RemoveLabel_set(HandleRef self, bool value);
  [DllImport(Lib)] public static extern bool NormOptions_Thiazole_get(HandleRef self);
  [DllImport(Lib)] public static extern void NormOptions_Thiazole_set(HandleRef self, bool value);
  [DllImport(Lib)] public static extern bool NormOptions_Dekekulize_get(HandleRef self);
  [DllImport(Lib)] public static extern void NormOptions_Dekekulize_set(HandleRef self, bool value);
  [DllImport(Lib)] public static extern bool NormOptions_Diazo_a_get(HandleRef self);
  [DllImport(Lib)] public static extern void NormOptions_Diazo_a_set(HandleRef self, bool value);
  [DllImport(Lib)] public static extern bool NormOptions_Diazo_b_get(HandleRef self);
  [DllImport(Lib)] public static extern void NormOptions_Diazo_b_set(HandleRef self, bool value);
  [DllImport(Lib)] public static extern bool NormOptions_NeutralDiazo_fg_get(HandleRef self);
  [DllImport(Lib)] public static extern void NormOptions_NeutralDiazo_fg_set(HandleRef self, bool value);
  [DllImport(Lib)] public static extern bool NormOptions_Isonitrile_fg_get(HandleRef self);
  [DllImport(Lib)] public static extern void NormOptions_Isonitrile_fg_set(HandleRef self, bool value);
  [DllImport(Lib)] public static extern bool NormOptions_Azide_get(HandleRef self);
  [DllImport(Lib)] public static extern void NormOptions_Azide_set(HandleRef self, bool value);
  [DllImport(Lib)] public static extern bool NormOptions_R3NO_b_get(HandleRef self);
  [DllImport(Lib)] public static extern void NormOptions_R3NO_b_set(HandleRef self, bool value);
  [DllImport(Lib)] public static extern bool NormOptions_MergeCharges_get(HandleRef self);
  [DllImport(Lib)] public static extern void NormOptions_MergeCharges_set(HandleRef self, bool value);
  [DllImport(Lib)] public static extern bool NormOptions_CreatedDelRep_1_get(HandleRef self);
  [DllImport(Lib)] public static extern void NormOptions_CreatedDelRep_1_set(HandleRef self, bool value);
  [DllImport(Lib)] public static extern bool NormOptions_CreatedDelRep_2_get(HandleRef self);
  [DllImport(Lib)] public static extern void NormOptions_CreatedDelRep_2_set(HandleRef self, bool value);
  [DllImport(Lib)] public static extern bool NormOptions_CollapseZwitterion_get(HandleRef self);
  [DllImport(Lib)] public static extern void NormOptions_CollapseZwitterion_set(HandleRef self, bool value);
  [DllImport(Lib)] public static extern bool NormOptions_XMinusToX_fg_get(HandleRef self);
  [DllImport(Lib)] public static extern void NormOptions_XMinusToX_fg_set(HandleRef self, bool value);
  [DllImport(Lib)] public static extern bool NormOptions_FeaturelessHydrogens_get(HandleRef self);
  [DllImport(Lib)] public static extern void NormOptions_FeaturelessHydrogens_set(HandleRef self, bool value);
  [DllImport(Lib)] public static extern bool NormOptions_Dative_get(HandleRef self);
  [DllImport(Lib)] public static extern void NormOptions_Dative_set(HandleRef self, bool value);
  [DllImport(Lib)] public static extern bool NormOptions_DativeToDouble_get(HandleRef self);
  [DllImport(Lib)] public static extern void NormOptions_DativeToDouble_set(HandleRef self, bool value);
  [DllImport(Lib)] public static extern bool NormOptions_MoveChargeFromCarbon_get(HandleRef self);
  [DllImport(Lib)] public static extern void NormOptions_MoveChargeFromCarbon_set(HandleRef self, bool value);
  [DllImport(Lib)] public static extern bool NormOptions_CleaveIntoSalts_get(HandleRef self);
  [DllImport(Lib)] public static extern void NormOptions_CleaveIntoSalts_set(HandleRef self, bool value);
  [DllImport(Lib)] public static extern bool NormOptions_MergeMetalSalts_get(HandleRef self);
  [DllImport(Lib)] public static extern void NormOptions_MergeMetalSalts_set(HandleRef self, bool value);
  [DllImport(Lib)] public static extern bool NormOptions_ExpandStoichiometry_get(HandleRef self);
  [DllImport(Lib)] public static extern void NormOptions_ExpandStoichiometry_set(HandleRef self, bool value);
  [DllImport(Lib)] public static extern bool NormOptions_ConsolidateStoichiometry_get(HandleRef self);
  [DllImport(Lib)] public static extern void NormOptions_ConsolidateStoichiometry_set(HandleRef self, bool value);

  /// <summary>
  /// This type has a single switch, false on a new object.
  /// </summary>
  [DllImport(Lib)] public static extern IntPtr new_NameToStructureOptions();
  [DllImport(Lib)] public static extern void delete_NameToStructureOptions(HandleRef self);
  [DllImport(Lib)] public static extern bool NameToStructureOptions_GetTreatingStopwords(HandleRef self);
  [DllImport(Lib)] public static extern void NameToStructureOptions_SetTreatingStopwords(HandleRef self, bool value);

  /// <summary>
  /// There is no constructor entry here; elements are reached only through the static lookups. The
  /// tests expect a count of 118.
  /// </summary>
  [DllImport(Lib)] public static extern void delete_PeriodicTable(HandleRef self);
  [DllImport(Lib)] public static extern int PeriodicTable_ElementCount();
  /// <summary>
  /// Both lookups return IntPtr.Zero for a miss, which the tests see as null. Examples are atomic
  /// number 0 or 119, the symbol "Xx", the lower-case "cl" and the empty string. Symbol lookup is
  /// therefore case-sensitive.
  /// </summary>
  [DllImport(Lib)] public static extern IntPtr PeriodicTable_GetElement__SWIG_0(int atomicNo);
  [DllImport(Lib)] public static extern IntPtr PeriodicTable_GetElement__SWIG_1(string symbol);

  /// <summary>
  /// Unreadable SMILES gives IntPtr.Zero, which LoadData turns into null. A null string raises the
  /// null-argument error instead.
  /// </summary>
  [DllImport(Lib)] public static extern IntPtr StructureData_LoadData(string smiles);

  /// <summary>
  /// ID, Name and the two CdxId values have only getters. Element, FormalCharge and RadicalCode can
  /// be both read and written.
  /// </summary>
  [DllImport(Lib)] public static extern void delete_Atom(HandleRef self);
  [DllImport(Lib)] public static extern int Atom_ID_get(HandleRef self);
  [DllImport(Lib)] public static extern string Atom_Name_get(HandleRef self);
  [DllImport(Lib)] public static extern string Atom_Element_get(HandleRef self);
  [DllImport(Lib)] public static extern void Atom_Element_set(HandleRef self, string value);
  [DllImport(Lib)] public static extern int Atom_FormalCharge_get(HandleRef self);
  [DllImport(Lib)] public static extern void Atom_FormalCharge_set(HandleRef self, int value);
  [DllImport(Lib)] public static extern int Atom_RadicalCode_get(HandleRef self);
  [DllImport(Lib)] public static extern void Atom_RadicalCode_set(HandleRef self, int value);
  [DllImport(Lib)] public static extern int Atom_CdxIdAsReadFromFile_get(HandleRef self);
  [DllImport(Lib)] public static extern int Atom_CdxIdAsWrittenToFile_get(HandleRef self);
  /// <summary>
  /// In the tests this returns null until coordinates are set.
  /// </summary>
  [DllImport(Lib)] public static extern IntPtr Atom_GetCartesian(HandleRef self);
  /// <summary>
  /// The two SetCartesian entries take either three coordinates or the handle of an existing point.
  /// A null point handle raises the null-argument error.
  /// </summary>
  [DllImport(Lib)] public static extern void Atom_SetCartesian__SWIG_0(HandleRef self, double x, double y, double z);
  [DllImport(Lib)] public static extern void Atom_SetCartesian__SWIG_1(HandleRef self, HandleRef p);
  [DllImport(Lib)] public static extern string Atom_ToString(HandleRef self);

  [DllImport(Lib)] public static extern void delete_LargestCommonSubstructure(HandleRef self);
  /// <summary>
  /// The two Compute entries differ only by the timeout argument. Both return IntPtr.Zero when the
  /// structures share nothing.
  /// </summary>
  [DllImport(Lib)] public static extern IntPtr LargestCommonSubstructure_Compute__SWIG_0(HandleRef structure1, HandleRef structure2, int timeout);
  [DllImport(Lib)] public static extern IntPtr LargestCommonSubstructure_Compute__SWIG_1(HandleRef structure1, HandleRef structure2);
  [DllImport(Lib)] public static extern IntPtr LargestCommonSubstructure_CommonSubstructure(HandleRef self);
  [DllImport(Lib)] public static extern IntPtr LargestCommonSubstructure_AtomMapM1(HandleRef self);
  [DllImport(Lib)] public static extern IntPtr LargestCommonSubstructure_AtomMapM2(HandleRef self);
  [DllImport(Lib)] public static extern IntPtr LargestCommonSubstructure_BondMapM1(HandleRef self);
  [DllImport(Lib)] public static extern IntPtr LargestCommonSubstructure_BondMapM2(HandleRef self);

  /// <summary>
  /// These entries back a dictionary from atom to atom. A lookup on a missing key returns
  /// IntPtr.Zero, and adding an existing key raises kind 1.
  /// </summary>
  [DllImport(Lib)] public static extern IntPtr new_AtomAtomMap__SWIG_0();
  [DllImport(Lib)] public static extern IntPtr new_AtomAtomMap__SWIG_1(HandleRef other);
  [DllImport(Lib)] public static extern void delete_AtomAtomMap(HandleRef self);
  /// <summary>
  /// The size comes back as an unsigned 32-bit value.
  /// </summary>
  [DllImport(Lib)] public static extern uint AtomAtomMap_size(HandleRef self);
  [DllImport(Lib)] public static extern bool AtomAtomMap_empty(HandleRef self);
  [DllImport(Lib)] public static extern void AtomAtomMap_Clear(HandleRef self);
  [DllImport(Lib)] public static extern IntPtr AtomAtomMap_getitem(HandleRef self, HandleRef key);
  [DllImport(Lib)] public static extern void AtomAtomMap_setitem(HandleRef self, HandleRef key, HandleRef x);
  [DllImport(Lib)] public static extern bool AtomAtomMap_ContainsKey(HandleRef self, HandleRef key);
  [DllImport(Lib)] public static extern void AtomAtomMap_Add(HandleRef self, HandleRef key, HandleRef val);
  [DllImport(Lib)] public static extern bool AtomAtomMap_Remove(HandleRef self, HandleRef key);
  /// <summary>
  /// Iteration uses a raw IntPtr rather than a HandleRef. The pointer from create_iterator_begin is
  /// passed to get_next_key for each key in turn, then given back through destroy_iterator.
  /// </summary>
  [DllImport(Lib)] public static extern IntPtr AtomAtomMap_create_iterator_begin(HandleRef self);
  [DllImport(Lib)] public static extern IntPtr AtomAtomMap_get_next_key(HandleRef self, IntPtr swigiterator);
  [DllImport(Lib)] public static extern void AtomAtomMap_destroy_iterator(HandleRef self, IntPtr swigiterator);
}

}
