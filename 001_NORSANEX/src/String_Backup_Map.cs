/*
 * Exposes a native map from string keys to Backup objects as a .NET IDictionary, where each
 * operation passes the held native pointer to a NORSANEXToolKitPINVOKE call and rethrows any
 * exception the native side left pending. An ownership flag decides whether Dispose or the
 * finalizer deletes the native map. Keys are read by walking a native iterator exactly Count
 * times. Enumeration, Values and CopyTo all start from such a key snapshot and fetch each value
 * with a fresh native lookup.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class String_Backup_Map : IDisposable, System.Collections.Generic.IDictionary<string, Backup> {
  /// <summary>
  /// Native map pointer; it is reset to a zero handle on Dispose, so the outer check there skips
  /// all work on any later call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native map during Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  internal String_Backup_Map(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native calls receive a null pointer instead of this
  /// method dereferencing null.
  /// </summary>
  internal static HandleRef getCPtr(String_Backup_Map obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~String_Backup_Map() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated Dispose, including the
          // finalizer's, never deletes the same native map twice.
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_String_Backup_Map(swigCPtr);
        }
        // The handle is zeroed for owned and non-owned maps alike; only the delete above depends
        // on ownership.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Both accessors go straight to the native map; the getter yields null when the native lookup
  /// returns a zero pointer.
  /// </summary>
  public Backup this[string key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  /// <summary>
  /// Costs two native calls, a key check and then a lookup. A key whose stored value is a null
  /// pointer still returns true, with value set to null.
  /// </summary>
  public bool TryGetValue(string key, out Backup value) {
    if (this.ContainsKey(key)) {
      value = this[key];
      return true;
    }
    value = null;
    return false;
  }

  public int Count {
    get {
      // The native size is unsigned and is narrowed to int here.
      return (int)size();
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  public System.Collections.Generic.ICollection<string> Keys {
    get {
      // A fresh managed list is built on every call, so editing the returned collection never
      // touches the native map.
      System.Collections.Generic.ICollection<string> keys = new System.Collections.Generic.List<string>();
      int size = this.Count;
      // An empty map skips creating a native iterator at all.
      if (size > 0) {
        IntPtr iter = this.create_iterator_begin();
        // The loop runs exactly the Count read above, relying on each get_next_key call to move
        // the iterator on, rather than testing for an end position.
        for (int i = 0; i < size; i++)
          keys.Add(this.get_next_key(iter));
        // The native iterator is released once every key has been read.
        this.destroy_iterator(iter);
      }
      return keys;
     }
  }

  public System.Collections.Generic.ICollection<Backup> Values {
    get {
      System.Collections.Generic.ICollection<Backup> vals = new System.Collections.Generic.List<Backup>();
      // Goes through the enumerator, so the values come from a key snapshot plus one native lookup
      // per key.
      foreach (System.Collections.Generic.KeyValuePair<string, Backup> pair in this)
        vals.Add(pair.Value);
      return vals;
     }
  }

  public void Add(System.Collections.Generic.KeyValuePair<string, Backup> item) {
    Add(item.Key, item.Value);
  }

  public bool Remove(System.Collections.Generic.KeyValuePair<string, Backup> item) {
    // Short-circuit: when the key is missing or its value differs from item.Value, false is
    // returned without any native remove.
    return this.Contains(item) && Remove(item.Key);
  }

  public bool Contains(System.Collections.Generic.KeyValuePair<string, Backup> item) {
    // Both sides are cast to CoreObject; either way == is the BasicObject operator, which
    // compares the native pointers.
    return this.ContainsKey(item.Key) && (CoreObject)this[item.Key] == (CoreObject)item.Value;
  }

  public void CopyTo(System.Collections.Generic.KeyValuePair<string, Backup>[] array) {
    CopyTo(array, 0);
  }

  public void CopyTo(System.Collections.Generic.KeyValuePair<string, Backup>[] array, int arrayIndex) {
    if (array == null)
      throw new System.ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new System.ArgumentException("Multi dimensional array.", "array");
    // Example: with Count 3 and a 5-element array, arrayIndex 2 fills slots 2 to 4, while
    // arrayIndex 3 throws because 3+3 exceeds 5.
    if (arrayIndex+this.Count > array.Length)
      throw new System.ArgumentException("Number of elements to copy is too large.");

    // Keys are copied first, then each pair's value is fetched through the indexer and written in
    // key order from arrayIndex on.
    System.Collections.Generic.IList<string> keyList = new System.Collections.Generic.List<string>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      string currentKey = keyList[i];
      array.SetValue(new System.Collections.Generic.KeyValuePair<string, Backup>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, Backup>> System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, Backup>>.GetEnumerator() {
    return new String_Backup_MapEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new String_Backup_MapEnumerator(this);
  }

  /// <summary>
  /// foreach on a String_Backup_Map binds to this public overload and gets the concrete enumerator;
  /// the two explicit interface versions return the same type.
  /// </summary>
  public String_Backup_MapEnumerator GetEnumerator() {
    return new String_Backup_MapEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class String_Backup_MapEnumerator : System.Collections.IEnumerator
    , System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, Backup>>
  {
    private String_Backup_Map collectionRef;
    /// <summary>
    /// Snapshot of the keys taken at construction; later changes to the native map do not alter
    /// this list.
    /// </summary>
    private System.Collections.Generic.IList<string> keyCollection;
    private int currentIndex;
    /// <summary>
    /// Boxed current pair; it is null before the first successful MoveNext and after any failed
    /// one.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count at construction, compared on every MoveNext and Reset to detect a change in size.
    /// </summary>
    private int currentSize;

    public String_Backup_MapEnumerator(String_Backup_Map collection) {
      collectionRef = collection;
      keyCollection = new System.Collections.Generic.List<string>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public System.Collections.Generic.KeyValuePair<string, Backup> Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (System.Collections.Generic.KeyValuePair<string, Backup>)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Advancing needs another key within the current count and an unchanged count. Example: with
      // 3 entries, the fourth call finds 3 < 3 false and returns false, leaving currentIndex at 2.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        string currentKey = keyCollection[currentIndex];
        // The value is read from the native map at this moment, not when the key snapshot was
        // taken.
        currentObject = new System.Collections.Generic.KeyValuePair<string, Backup>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      // Position is cleared before the size check, so the enumerator is rewound even when the
      // exception is thrown; the key snapshot is not refreshed.
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only rewinds the position; no native iterator is held here, because Keys already released
    /// the one it used.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Creates a new, empty native map that this wrapper owns.
  /// </summary>
  public String_Backup_Map() : this(NORSANEXToolKitPINVOKE.new_String_Backup_Map__SWIG_0(), true) {
  }

  /// <summary>
  /// The native side copies the other map; a null argument is passed as a zero pointer, and any
  /// native error is thrown only after this wrapper exists.
  /// </summary>
  public String_Backup_Map(String_Backup_Map other) : this(NORSANEXToolKitPINVOKE.new_String_Backup_Map__SWIG_1(String_Backup_Map.getCPtr(other)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    return NORSANEXToolKitPINVOKE.String_Backup_Map_size(swigCPtr);
  }

  public bool empty() {
    return NORSANEXToolKitPINVOKE.String_Backup_Map_empty(swigCPtr);
  }

  public void Clear() {
    NORSANEXToolKitPINVOKE.String_Backup_Map_Clear(swigCPtr);
  }

  private Backup getitem(string key) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.String_Backup_Map_getitem(swigCPtr, key);
    // A zero pointer becomes null; otherwise the Backup wraps the map's element pointer with false
    // as its second argument, the value this class itself uses for a pointer it does not own.
    Backup ret = (cPtr == IntPtr.Zero) ? null : new Backup(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(string key, Backup x) {
    // A native error from the store is rethrown as a managed exception once the call returns.
    NORSANEXToolKitPINVOKE.String_Backup_Map_setitem(swigCPtr, key, Backup.getCPtr(x));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(string key) {
    bool ret = NORSANEXToolKitPINVOKE.String_Backup_Map_ContainsKey(swigCPtr, key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(string key, Backup val) {
    // Unlike the indexer setter, this goes through the native Add entry point, which decides how a
    // duplicate key is handled.
    NORSANEXToolKitPINVOKE.String_Backup_Map_Add(swigCPtr, key, Backup.getCPtr(val));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(string key) {
    bool ret = NORSANEXToolKitPINVOKE.String_Backup_Map_Remove(swigCPtr, key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private IntPtr create_iterator_begin() {
    return NORSANEXToolKitPINVOKE.String_Backup_Map_create_iterator_begin(swigCPtr);
  }

  /// <summary>
  /// Keys calls this once per entry on the same iterator, depending on each call returning the next
  /// key.
  /// </summary>
  private string get_next_key(IntPtr swigiterator) {
    return NORSANEXToolKitPINVOKE.String_Backup_Map_get_next_key(swigCPtr, swigiterator);
  }

  private void destroy_iterator(IntPtr swigiterator) {
    NORSANEXToolKitPINVOKE.String_Backup_Map_destroy_iterator(swigCPtr, swigiterator);
  }

}

}
