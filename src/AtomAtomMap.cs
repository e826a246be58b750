/*
 * Presents a native atom-to-atom map as an IDictionary<Atom, Atom>. Lookups, inserts, removal,
 * size and clearing go straight to ChemScriptPINVOKE calls, and each returned atom pointer is
 * wrapped in a fresh Atom. Key enumeration walks a native iterator through create_iterator_begin,
 * get_next_key and destroy_iterator. Keys copies the keys into a managed list that the enumerator,
 * Values, CopyTo and ToString all build on, while values are looked up live through the indexer.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace LanveTec.ChemScript15 {

/// <summary>
/// Unlike ChemScriptBase it derives directly from CppWrapper, so its constructor takes the
/// IncreaseReference path rather than the native AddReference call.
/// </summary>
public class AtomAtomMap : CppWrapper, IDisposable, System.Collections.Generic.IDictionary<Atom, Atom>
{  
  #region Private Fields
  
  protected bool swigCMemOwn;
  
  #endregion Private Fields

  #region Constructors and Destructors

  protected internal AtomAtomMap(IntPtr cPtr, bool cMemoryOwn) : base(cPtr) {
    swigCMemOwn = true;
  }

  ~AtomAtomMap() {
	  Dispose();
  }

  #region IDisposable Support
  /// <summary>
  /// Same delete-once pattern as the atom wrappers: the ownership flag is cleared before
  /// delete_AtomAtomMap, and the handle is then zeroed so later calls do nothing native.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ChemScriptPINVOKE.delete_AtomAtomMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  #endregion IDisposable Support
  #endregion Constructors and Destructors
  
  #region Public Properties

  /// <summary>
  /// Both directions go through native calls. The getter returns null when native code hands back a
  /// zero pointer, and each call builds a new Atom wrapper, so compare results with == (handle
  /// equality) rather than by reference.
  /// </summary>
  public Atom this[Atom key] {
    get { return getitem(key); }
    set { setitem(key, value); }
  }
  
  /// <summary>
  /// Makes two native lookups, ContainsKey and then the indexer; a missing key yields false with
  /// value set to null.
  /// </summary>
  public bool TryGetValue(Atom key, out Atom value)
  {
    if (ContainsKey(key))
    {
      value = this[key];
      return true;
    }
    value = null;
    return false;
  }
  
  public int Count {
    get { 
      // The native size is unsigned, and this cast turns it into a signed int.
      return (int) size(); 
    }
  }
  
  public bool IsReadOnly {
    get { 
      return false; 
    }
  }
  
  /// <summary>
  /// Builds a fresh snapshot list on each access, so editing the returned collection does not
  /// change the map. When Count is 0 no native iterator is created. Otherwise get_next_key is
  /// called exactly Count times and the iterator is destroyed afterwards.
  /// </summary>
  public ICollection<Atom> Keys {
    get {
      ICollection<Atom> keycol = new List<Atom>();
      int num = Count;
      if (num > 0) {
        IntPtr iter = this.create_iterator_begin();
        for (int i = 0; i < num; i++) {
          keycol.Add(this.get_next_key(iter));
        }
        this.destroy_iterator(iter);
      }
      return keycol;
    }
  }
  
  /// <summary>
  /// Enumerates this map, so it takes a Keys snapshot and then does one native lookup for each key.
  /// </summary>
  public ICollection<Atom> Values {
    get {
      ICollection<Atom> valcol = new List<Atom>();
      foreach (KeyValuePair<Atom, Atom> item in this) {
        valcol.Add(item.Value);
      }
      return valcol;
    }
  }
  
  #endregion Public Properties

  #region Public Methods
  
  public void Add(KeyValuePair<Atom, Atom> item)
  {
    this.Add(item.Key, item.Value);
  }
  
  public bool Remove(KeyValuePair<Atom, Atom> item)
  {
    // Removes only when the key currently maps to a wrapper with the same native handle as
    // item.Value.
    if (Contains(item))
      return this.Remove(item.Key);
    return false;
  }
  
  public bool Contains(KeyValuePair<Atom, Atom> item)
  {
    // == here is the CppWrapper operator, so it compares native handles, not managed references.
    if (this[item.Key] == item.Value)
      return true;
    return false;
  }
  
  public void CopyTo(KeyValuePair<Atom, Atom>[] array)
  {
    CopyTo(array, 0);
  }
  
  public void CopyTo(KeyValuePair<Atom, Atom>[] array, int arrayIndex)
  {
    if (array == null)
    {
      throw new ArgumentNullException("array");
    }
    if (arrayIndex < 0)
    {
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    }
    if (array.Rank > 1)
    {
      throw new ArgumentException("Multi dimensional array.", "array");
    }
    // Example: with Count 3 and an array of length 5, arrayIndex 2 fits (2 + 3 = 5), while
    // arrayIndex 3 throws (3 + 3 = 6 > 5).
    if (arrayIndex + this.Count > array.Length)
    {
      throw new ArgumentException("Number of elements to copy is too large.");
    }
    
    // Entries are written in native iteration order, starting at arrayIndex, and each value comes
    // from its own lookup.
    IList<Atom> keyList = new List<Atom>(this.Keys);
    for ( int i = 0; i < keyList.Count; i++)
    {
      Atom k = keyList[i];
      array.SetValue(new KeyValuePair<Atom, Atom>(k, this[k]), arrayIndex + i);
    }
  }
  
  IEnumerator<KeyValuePair<Atom, Atom>> IEnumerable<KeyValuePair<Atom, Atom>>.GetEnumerator()
  {
    return new AtomAtomMapEnumerator(this);
  }
  
  IEnumerator IEnumerable.GetEnumerator()
  {
    return new AtomAtomMapEnumerator(this);
  }
  
  /// <summary>
  /// The explicit interface versions return the same enumerator type; this public one lets foreach
  /// bind to it directly.
  /// </summary>
  public AtomAtomMapEnumerator GetEnumerator()
  {
    return new AtomAtomMapEnumerator(this);
  }
  
  public AtomAtomMap() : this(ChemScriptPINVOKE.new_AtomAtomMap__SWIG_0(), true) {
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null other becomes a zero handle through getCPtr before the native copy constructor is
  /// called.
  /// </summary>
  public AtomAtomMap(AtomAtomMap other) : this(ChemScriptPINVOKE.new_AtomAtomMap__SWIG_1(AtomAtomMap.getCPtr(other)), true) {
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = ChemScriptPINVOKE.AtomAtomMap_size(swigCPtr);
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool empty() {
    bool ret = ChemScriptPINVOKE.AtomAtomMap_empty(swigCPtr);
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    ChemScriptPINVOKE.AtomAtomMap_Clear(swigCPtr);
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
  }

  private Atom getitem(Atom key) {
    IntPtr cPtr = ChemScriptPINVOKE.AtomAtomMap_getitem(swigCPtr, Atom.getCPtr(key));
    Atom ret = (cPtr == IntPtr.Zero) ? null : new Atom(cPtr, false);
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(Atom key, Atom x) {
    ChemScriptPINVOKE.AtomAtomMap_setitem(swigCPtr, Atom.getCPtr(key), Atom.getCPtr(x));
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(Atom key) {
    bool ret = ChemScriptPINVOKE.AtomAtomMap_ContainsKey(swigCPtr, Atom.getCPtr(key));
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(Atom key, Atom val) {
    ChemScriptPINVOKE.AtomAtomMap_Add(swigCPtr, Atom.getCPtr(key), Atom.getCPtr(val));
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(Atom key) {
    bool ret = ChemScriptPINVOKE.AtomAtomMap_Remove(swigCPtr, Atom.getCPtr(key));
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private IntPtr create_iterator_begin() {
    IntPtr ret = ChemScriptPINVOKE.AtomAtomMap_create_iterator_begin(swigCPtr);
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private Atom get_next_key(IntPtr swigiterator) {
    IntPtr cPtr = ChemScriptPINVOKE.AtomAtomMap_get_next_key(swigCPtr, swigiterator);
    Atom ret = (cPtr == IntPtr.Zero) ? null : new Atom(cPtr, false);
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    ChemScriptPINVOKE.AtomAtomMap_destroy_iterator(swigCPtr, swigiterator);
    if (ChemScriptPINVOKE.SWIGPendingException.Pending) throw ChemScriptPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public override string ToString()
  {
    StringBuilder str = new StringBuilder();
    
    // The text starts with a CRLF and then has one "keyName -> valueName" line per entry, each
    // ending in CRLF; for an empty map the result is just the leading CRLF.
    str.Append("\r\n");
    foreach (Atom key in Keys)
    {
      str.Append(key.Name);
      str.Append(" -> ");
      str.Append(this[key].Name);
      str.Append("\r\n");
    }
    return str.ToString();
  }
  
  #endregion Public Methods

  /// <summary>
  /// Iterates over a key snapshot taken at construction and fetches each value from the live map as
  /// it goes. The only change it detects is a different Count from the one recorded at
  /// construction, so an edit that keeps the size the same goes unnoticed.
  /// </summary>
  public sealed class AtomAtomMapEnumerator : IEnumerator<KeyValuePair<Atom, Atom>>, IDisposable, IEnumerator
  {
    private AtomAtomMap collectionRef;
    private IList<Atom> keyCollection;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public AtomAtomMapEnumerator(AtomAtomMap collection)
    {
      collectionRef    = collection;
      keyCollection    = new List<Atom>(collection.Keys);
      currentIndex  = -1;
      currentObject = null;
      currentSize   = collectionRef.Count;
    }
    
    public KeyValuePair<Atom, Atom> Current
    {
      get 
      {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (KeyValuePair<Atom, Atom>)currentObject;
      }
    }
    
    object IEnumerator.Current
    {
      get { return Current; }
    }
    
    public bool MoveNext()
    {
      int nSize = collectionRef.Count;
      // Advances only while another snapshot key exists and the map size still matches
      // currentSize; otherwise it clears currentObject and returns false. Example: with 2 entries
      // the first two calls move to index 0 and then 1, and the third returns false.
      bool r= (((currentIndex + 1) < nSize) && (nSize == currentSize));
      if (r)
      {
        currentIndex ++;
        Atom k = keyCollection[currentIndex];
        currentObject = new KeyValuePair<Atom, Atom>(k, collectionRef[k]);
      }
      else
        currentObject = null;
      return r;
    }
    
    public void Reset()
    {
      // The position is reset before the size check, so even when this throws, the enumerator is
      // already back before the first element.
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize)
      {
        throw new InvalidOperationException("Collection modified.");
      }
    }
    
    #region IDisposable Members

    /// <summary>
    /// Holds no native resource; this only returns the enumerator to its not-started state.
    /// </summary>
    public void Dispose()
    {
      currentIndex = -1;
      currentObject = null;
    }
    
    #endregion
  }
}

}
