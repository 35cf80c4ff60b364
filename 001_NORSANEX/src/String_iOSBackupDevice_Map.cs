/*
 * Exposes a native map from strings to iOSBackupDevice as a .NET IDictionary, forwarding storage,
 * lookup and removal to NORSANEXToolKitPINVOKE through the HandleRef in swigCPtr. Keys walks a
 * native iterator Count times. Values, CopyTo and the nested enumerator all start from that key
 * list and then fetch each value with a separate indexer call. The enumerator takes a snapshot of
 * the keys and the count when it is created and stops moving once the native count differs. Owned
 * maps are deleted once, from Dispose or the finalizer, as governed by swigCMemOwn.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class String_iOSBackupDevice_Map : global::System.IDisposable, global::System.Collections.Generic.IDictionary<string,iOSBackupDevice>, global::System.Collections.Generic.ICollection<KeyValuePair<string, iOSBackupDevice>> {
  /// <summary>
  /// HandleRef keeps this wrapper reachable during each native call; Dispose swaps in a zero
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument; when true, Dispose deletes the native map once and then
  /// clears the flag.
  /// </summary>
  protected bool swigCMemOwn;

  internal String_iOSBackupDevice_Map(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(String_iOSBackupDevice_Map obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~String_iOSBackupDevice_Map() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_String_iOSBackupDevice_Map(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Both accessors forward to the native getitem and setitem, and a native error during either is
  /// rethrown from the pending-exception check.
  /// </summary>
  public iOSBackupDevice this[string key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  /// <summary>
  /// A hit costs two native calls, ContainsKey and then the indexer; a miss returns false with
  /// value left null.
  /// </summary>
  public bool TryGetValue(string key, out iOSBackupDevice value) {
    if (this.ContainsKey(key)) {
      value = this[key];
      return true;
    } else {
      value = default(iOSBackupDevice);
      return false;
    }
  }

  /// <summary>
  /// Converts the native unsigned size with a cast to int.
  /// </summary>
  public int Count {
    get {
      return (int) size();
    }
  }

  public bool IsReadOnly { 
    get {
      return false;
    }
  }

  /// <summary>
  /// Builds a new List each time. For a map of 3 entries, one native iterator is created,
  /// get_next_key is called 3 times, and then the iterator is destroyed; an empty map skips the
  /// iterator entirely.
  /// </summary>
  public ICollection<string> Keys {
    get {
      ICollection<string> keys = new List<string>();
      int size = this.Count;
      if (size > 0) {
        global::System.IntPtr iter = this.create_iterator_begin();
        for (int i = 0; i < size; i++)
          keys.Add(this.get_next_key(iter));
        this.destroy_iterator(iter);
      }
      return keys;
    }
  }

  /// <summary>
  /// Runs this class's enumerator, so Keys is built first and each value then costs one more native
  /// lookup.
  /// </summary>
  public ICollection<iOSBackupDevice> Values {
    get {
      ICollection<iOSBackupDevice> vals = new global::System.Collections.Generic.List<iOSBackupDevice>();
      foreach (global::System.Collections.Generic.KeyValuePair<string, iOSBackupDevice> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  public void Add(global::System.Collections.Generic.KeyValuePair<string, iOSBackupDevice> item) { 
    Add(item.Key, item.Value);
  }

  /// <summary>
  /// Removes only when the key is present with a matching value; the &amp;&amp; skips the key-based
  /// Remove when Contains is false.
  /// </summary>
  public bool Remove(KeyValuePair<string, iOSBackupDevice> item) {
    return Contains(item) && Remove(item.Key);
  }

  public bool Contains(KeyValuePair<string, iOSBackupDevice> item) {
    // The key is checked first, so a missing key gives false rather than the indexer's error.
    if (this.ContainsKey(item.Key) && this[item.Key] == item.Value) return true;
    return false;
  }

  public void CopyTo(global::System.Collections.Generic.KeyValuePair<string, iOSBackupDevice>[] array)  {
    CopyTo(array, 0);
  }

  /// <summary>
  /// The checks run in order: null, negative index, rank, then room. With Count 3 and an array of
  /// length 5, arrayIndex 2 fills slots 2 to 4, while arrayIndex 3 throws because 3 + 3 &gt; 5.
  /// </summary>
  public void CopyTo(global::System.Collections.Generic.KeyValuePair<string, iOSBackupDevice>[] array, int arrayIndex) {
    if (array == null)
      throw new global::System.ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new global::System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new global::System.ArgumentException("Multi dimensional array.", "array");
    if (arrayIndex+this.Count > array.Length)
      throw new global::System.ArgumentException("Number of elements to copy is too large.");

    // Takes a snapshot of the keys first so that the loop index lines up with the array slots;
    // each value is fetched by a separate indexer call.
    IList<string> keyList = new List<string>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      string currentKey = keyList[i];
      array.SetValue(new global::System.Collections.Generic.KeyValuePair<string, iOSBackupDevice>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  System.Collections.Generic.IEnumerator<KeyValuePair<string,iOSBackupDevice>> global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string,iOSBackupDevice>>.GetEnumerator() {
    return new String_iOSBackupDevice_MapEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new String_iOSBackupDevice_MapEnumerator(this);
  }

  public String_iOSBackupDevice_MapEnumerator GetEnumerator() {
    return new String_iOSBackupDevice_MapEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class String_iOSBackupDevice_MapEnumerator : global::System.Collections.IEnumerator, 
    global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<string, iOSBackupDevice>>
  {
    /// <summary>
    /// The map being walked; each successful MoveNext reads one value through its indexer.
    /// </summary>
    private String_iOSBackupDevice_Map collectionRef;
    /// <summary>
    /// Key list captured at construction; later additions or removals are not seen here.
    /// </summary>
    private global::System.Collections.Generic.IList<string> keyCollection;
    /// <summary>
    /// Set to -1 before the first MoveNext and after Reset or Dispose.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Boxed current pair, or null when no move has succeeded yet or the last move failed.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count at construction; MoveNext and Reset compare the live count against it.
    /// </summary>
    private int currentSize;

    public String_iOSBackupDevice_MapEnumerator(String_iOSBackupDevice_Map collection) {
      collectionRef = collection;
      keyCollection = new System.Collections.Generic.List<string>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public System.Collections.Generic.KeyValuePair<string, iOSBackupDevice> Current {
      // After MoveNext returns false the index is left unchanged and currentObject is null, so the
      // null check is the one that throws.
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (System.Collections.Generic.KeyValuePair<string, iOSBackupDevice>)currentObject;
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
      // Moves only while the next index is below the live count and that count still equals the
      // captured one; for example, with a captured and live count of 2 and index 1, the result is
      // false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        string currentKey = keyCollection[currentIndex];
        currentObject = new System.Collections.Generic.KeyValuePair<string, iOSBackupDevice>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// The position is cleared before the count check, so even when this throws the enumerator is
    /// already back at the start.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only resets the position; the enumerator holds no native resource of its own.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public String_iOSBackupDevice_Map() : this(NORSANEXToolKitPINVOKE.new_String_iOSBackupDevice_Map__SWIG_0(), true) {
  }

  public String_iOSBackupDevice_Map(String_iOSBackupDevice_Map other) : this(NORSANEXToolKitPINVOKE.new_String_iOSBackupDevice_Map__SWIG_1(String_iOSBackupDevice_Map.getCPtr(other)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Backs Count, which casts this value to int.
  /// </summary>
  private uint size() {
    return NORSANEXToolKitPINVOKE.String_iOSBackupDevice_Map_size(swigCPtr);
  }

  public bool empty() {
    return NORSANEXToolKitPINVOKE.String_iOSBackupDevice_Map_empty(swigCPtr);
  }

  public void Clear() {
    NORSANEXToolKitPINVOKE.String_iOSBackupDevice_Map_Clear(swigCPtr);
  }

  private iOSBackupDevice getitem(string key) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.String_iOSBackupDevice_Map_getitem(swigCPtr, key);
    // Wraps the native item without ownership; a zero pointer becomes null.
    iOSBackupDevice ret = (cPtr == IntPtr.Zero) ? null : new iOSBackupDevice(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(string key, iOSBackupDevice x) {
    NORSANEXToolKitPINVOKE.String_iOSBackupDevice_Map_setitem(swigCPtr, key, iOSBackupDevice.getCPtr(x));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(string key) {
    bool ret = NORSANEXToolKitPINVOKE.String_iOSBackupDevice_Map_ContainsKey(swigCPtr, key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nothing here checks for an existing key; whatever the native Add does, failures surface only
  /// as a rethrown pending exception.
  /// </summary>
  public void Add(string key, iOSBackupDevice val) {
    NORSANEXToolKitPINVOKE.String_iOSBackupDevice_Map_Add(swigCPtr, key, iOSBackupDevice.getCPtr(val));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(string key) {
    bool ret = NORSANEXToolKitPINVOKE.String_iOSBackupDevice_Map_Remove(swigCPtr, key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Opens a native iterator that Keys passes to get_next_key and finally to destroy_iterator.
  /// </summary>
  private IntPtr create_iterator_begin() {
    return NORSANEXToolKitPINVOKE.String_iOSBackupDevice_Map_create_iterator_begin(swigCPtr);
  }

  private string get_next_key(IntPtr swigiterator) {
    return NORSANEXToolKitPINVOKE.String_iOSBackupDevice_Map_get_next_key(swigCPtr, swigiterator);
  }

  private void destroy_iterator(IntPtr swigiterator) {
    NORSANEXToolKitPINVOKE.String_iOSBackupDevice_Map_destroy_iterator(swigCPtr, swigiterator);
  }
}

}
