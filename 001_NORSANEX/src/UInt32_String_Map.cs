/*
 * Presents a native map from unsigned 32-bit keys to strings as an IDictionary. Reads, writes,
 * size, Clear and removal each go straight to one native call. Keys walks a native iterator into a
 * List snapshot. Values, CopyTo and the nested enumerator build on that snapshot and fetch each
 * value through the indexer, so each pair costs one more native lookup.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public class UInt32_String_Map : IDisposable, IDictionary<UInt32, string>
{
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal UInt32_String_Map(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UInt32_String_Map obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UInt32_String_Map() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_UInt32_String_Map(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }


  public String this[UInt32 key] {
    get {
      // Reads go through getitem, which rethrows any error the native lookup leaves pending
      // instead of returning a value.
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  public bool TryGetValue(UInt32 key, out String value) {
    // ContainsKey is asked first, so a missing key yields false and null without calling the
    // indexer; a hit costs two native calls.
    if (this.ContainsKey(key)) {
      value = this[key];
      return true;
    }
    value = default(String);
    return false;
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  public ICollection<UInt32> Keys {
    get {
      // A fresh List is built on each read, so the result is a snapshot that later edits to the
      // map do not change.
      ICollection<UInt32> keys = new List<UInt32>();
      int size = this.Count;
      if (size > 0) {
        IntPtr iter = this.create_iterator_begin();
        // The loop has no end test against the iterator and runs exactly Count times from begin; a
        // map of 3 entries gives 3 get_next_key calls.
        for (int i = 0; i < size; i++) {
          keys.Add(this.get_next_key(iter));
        }
        // The iterator is a raw native handle and is released here; for an empty map none is
        // created.
        this.destroy_iterator(iter);
      }
      return keys;
    }
  }

  public ICollection<String> Values {
    get {
      ICollection<String> vals = new List<String>();
      // foreach uses the enumerator, which copies Keys and looks up each value, so Values costs
      // one key walk plus one lookup per entry.
      foreach(KeyValuePair<UInt32, string> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  public void Add(KeyValuePair<UInt32, string> item) {
    Add(item.Key, item.Value);
  }

  public bool Remove(KeyValuePair<UInt32, string> item) {
    // The pair is removed only when the stored value also equals item.Value; a matching key with a
    // different value leaves the map unchanged and returns false.
    if (this.Contains(item))
      return Remove(item.Key);
    else
      return false;
  }

  /// <summary>
  /// Checks the key first, so a missing key returns false.
  /// </summary>
  public bool Contains(KeyValuePair<UInt32, string> item) {
    string value;
    // String == compares contents ordinally, so the value match is case-sensitive.
    if (this.TryGetValue(item.Key, out value) && value == item.Value)
      return true;
    else
      return false;
  }

  public void CopyTo(KeyValuePair<UInt32, string>[] array)
  {
    CopyTo(array, 0);
  }

  public void CopyTo(KeyValuePair<UInt32, string>[] array, int arrayIndex)
  {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    // Room is checked before anything is written: with an array of length 5, arrayIndex 3 and 3
    // entries, 3+3 = 6 > 5 throws and the array stays untouched.
    if (arrayIndex+this.Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");

    // Pairs land in Keys order starting at arrayIndex, and each value is fetched by its own
    // indexer call.
    IList<UInt32> keyList = new List<UInt32>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      UInt32 currentKey = keyList[i];
      array.SetValue(new KeyValuePair<UInt32, string>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  System.Collections.Generic.IEnumerator<KeyValuePair<UInt32, string>> System.Collections.Generic.IEnumerable<KeyValuePair<UInt32, string>>.GetEnumerator() {
    return new UInt32_String_MapEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new UInt32_String_MapEnumerator(this);
  }

  public UInt32_String_MapEnumerator GetEnumerator() {
    return new UInt32_String_MapEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class UInt32_String_MapEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<KeyValuePair<UInt32, string>>, System.IDisposable {

    /// <summary>
    /// The keys and the size are snapshotted once; MoveNext walks the snapshot and compares the
    /// live Count with currentSize to notice size changes.
    /// </summary>
    public UInt32_String_MapEnumerator(UInt32_String_Map collection) {
      collectionRef = collection;
      keyCollection = new List<UInt32>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    public KeyValuePair<UInt32, string> Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (KeyValuePair<UInt32, string>)currentObject;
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
      // Moves only while entries remain and the size is unchanged. With 3 entries, the first three
      // calls return true and the fourth false. If an Add lifts Count to 4 mid-walk, the next call
      // returns false at once.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        UInt32 currentKey = keyCollection[currentIndex];
        // The value is read live through the indexer, not from the snapshot, so a value changed
        // after construction shows up here.
        currentObject = new KeyValuePair<UInt32, string>(currentKey, collectionRef[currentKey]);
      } else {
        // Clearing currentObject makes Current throw after any failed move.
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      // The position is cleared before the size check, so even a Reset that throws leaves the
      // enumerator at its start.
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }

    private UInt32_String_Map collectionRef;
    private IList<UInt32> keyCollection;
    private int currentIndex;
    private object currentObject;
    private int currentSize;
  }

  public UInt32_String_Map() : this(NORSANEXToolKitPINVOKE.new_UInt32_String_Map__SWIG_0(), true) {
  }

  public UInt32_String_Map(UInt32_String_Map other) : this(NORSANEXToolKitPINVOKE.new_UInt32_String_Map__SWIG_1(UInt32_String_Map.getCPtr(other)), true) {
    // Copies the other map natively and rethrows any error the native copy leaves pending.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  private UInt32 size() {
    return NORSANEXToolKitPINVOKE.UInt32_String_Map_size(swigCPtr);
  }

  public bool empty() {
    return NORSANEXToolKitPINVOKE.UInt32_String_Map_empty(swigCPtr);
  }

  public void Clear() {
    NORSANEXToolKitPINVOKE.UInt32_String_Map_Clear(swigCPtr);
  }

  private string getitem(UInt32 key) {
    string ret = NORSANEXToolKitPINVOKE.UInt32_String_Map_getitem(swigCPtr, key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(UInt32 key, string x) {
    NORSANEXToolKitPINVOKE.UInt32_String_Map_setitem(swigCPtr, key, x);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(UInt32 key) {
    return NORSANEXToolKitPINVOKE.UInt32_String_Map_ContainsKey(swigCPtr, key);
  }

  public void Add(UInt32 key, string val) {
    NORSANEXToolKitPINVOKE.UInt32_String_Map_Add(swigCPtr, key, val);
    // Any error the native Add leaves pending is rethrown here as a .NET exception.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(UInt32 key) {
    return NORSANEXToolKitPINVOKE.UInt32_String_Map_Remove(swigCPtr, key);
  }

  /// <summary>
  /// Returns a raw native iterator that must be passed to destroy_iterator afterwards; Keys is its
  /// only caller in this class.
  /// </summary>
  private IntPtr create_iterator_begin() {
    return NORSANEXToolKitPINVOKE.UInt32_String_Map_create_iterator_begin(swigCPtr);
  }

  private UInt32 get_next_key(IntPtr swigiterator) {
    return NORSANEXToolKitPINVOKE.UInt32_String_Map_get_next_key(swigCPtr, swigiterator);
  }

  private void destroy_iterator(IntPtr swigiterator) {
    NORSANEXToolKitPINVOKE.UInt32_String_Map_destroy_iterator(swigCPtr, swigiterator);
  }
}

}
