/*
 * Exposes a native map from long keys to ContactStore values as an IDictionary. The indexer,
 * ContainsKey, Add, Remove and Clear become native calls, and Keys is built by walking a native
 * iterator. Values, CopyTo and the nested enumerator all start from a snapshot of Keys and then
 * look up each value by key, so every value they return is a newly created wrapper that does not
 * own its object. The enumerator notices changes only through Count. The native object is deleted
 * on Dispose only when this wrapper owns it.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class Int64_ContactStore_Map : IDisposable, System.Collections.Generic.IDictionary<long, ContactStore> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Int64_ContactStore_Map(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Int64_ContactStore_Map obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Int64_ContactStore_Map() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Int64_ContactStore_Map(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The setter goes to setitem, which does not check for native errors. The getter goes to
  /// getitem, which rethrows any error the native side reports.
  /// </summary>
  public ContactStore this[long key] {
    set {
      setitem(key, value);
    }
    get {
      return getitem(key);
    }
  }

  /// <summary>
  /// Makes two native calls, ContainsKey and then the indexer. When the key is absent it returns
  /// false and sets value to null.
  /// </summary>
  public bool TryGetValue(long key, out ContactStore value) {
    if(this.ContainsKey(key)) {
      value = this[key];
      return true;
    }
    value = null;
    return false;
  }

  /// <summary>
  /// Narrows the native uint size to int.
  /// </summary>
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

  /// <summary>
  /// The native iterator is created only when the map has entries. It is advanced exactly Count
  /// times and then destroyed, so the walk assumes the size does not change during it. For example,
  /// with 3 entries get_next_key runs 3 times. The result is a new List, so later changes to the
  /// map do not change it.
  /// </summary>
  public System.Collections.Generic.ICollection<long> Keys { 
    get {
      System.Collections.Generic.ICollection<long> keys = new System.Collections.Generic.List<long>();
      int size = this.Count;
      if (size > 0) {
        IntPtr iter = this.create_iterator_begin();
        for (int i = 0; i < size; i++)
          keys.Add(this.get_next_key(iter));
        this.destroy_iterator(iter);
      }
      return keys;
    }
  }

  /// <summary>
  /// Goes through this map's own enumerator, so it takes a Keys snapshot and makes one native
  /// lookup for each key.
  /// </summary>
  public System.Collections.Generic.ICollection<ContactStore> Values { 
    get {
      System.Collections.Generic.ICollection<ContactStore> vals = new System.Collections.Generic.List<ContactStore>();
      foreach (System.Collections.Generic.KeyValuePair<long, ContactStore> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  public void Add(System.Collections.Generic.KeyValuePair<long, ContactStore> item) {
    Add(item.Key, item.Value);
  }

  /// <summary>
  /// Removes the key only if the value stored for it wraps the same native object as item.Value.
  /// </summary>
  public bool Remove(System.Collections.Generic.KeyValuePair<long, ContactStore> item) {
    if (Contains(item))
      return Remove(item.Key);
    else
      return false;
  }

  public bool Contains(System.Collections.Generic.KeyValuePair<long, ContactStore> item) {
    // The values are compared by native pointer. getitem creates a new wrapper on each call, yet this
    // is true when both sides wrap the same native object or both are null.
    if (this.ContainsKey(item.Key) && this[item.Key] == item.Value)
      return true;
    else
      return false;
  }

  public void CopyTo(System.Collections.Generic.KeyValuePair<long, ContactStore>[] array) {
    CopyTo(array, 0);
  }

  /// <summary>
  /// Checks that the target has room. For example, with Count 3 and an array of length 5,
  /// arrayIndex 2 passes because 2+3 is not more than 5, while arrayIndex 3 throws. Entries are
  /// then written at arrayIndex+i in the order of the key snapshot.
  /// </summary>
  public void CopyTo(System.Collections.Generic.KeyValuePair<long, ContactStore>[] array, int arrayIndex) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    if (arrayIndex+this.Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");

    System.Collections.Generic.IList<long> keyList = new System.Collections.Generic.List<long>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      long currentKey = keyList[i];
      array.SetValue(new System.Collections.Generic.KeyValuePair<long, ContactStore>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  /// <summary>
  /// Both interface forms return the same sealed enumerator type as the public GetEnumerator, which
  /// foreach uses directly.
  /// </summary>
  System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<long, ContactStore>> System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<long, ContactStore>>.GetEnumerator() {
    return new Int64_ContactStore_MapEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new Int64_ContactStore_MapEnumerator(this);
  }

  public Int64_ContactStore_MapEnumerator GetEnumerator() {
    return new Int64_ContactStore_MapEnumerator(this);
  }

  /// <summary>
  /// Creates a new native map that this wrapper owns.
  /// </summary>
  public Int64_ContactStore_Map() : this(NORSANEXToolKitPINVOKE.new_Int64_ContactStore_Map__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds an owned native map from the pointer of other, and rethrows any native error.
  /// </summary>
  public Int64_ContactStore_Map(Int64_ContactStore_Map other) : this(NORSANEXToolKitPINVOKE.new_Int64_ContactStore_Map__SWIG_1(Int64_ContactStore_Map.getCPtr(other)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Private because callers read the size through Count.
  /// </summary>
  private uint size() {
    return NORSANEXToolKitPINVOKE.Int64_ContactStore_Map_size(swigCPtr);
  }

  public bool empty() {
    return NORSANEXToolKitPINVOKE.Int64_ContactStore_Map_empty(swigCPtr);
  }

  public void Clear() {
    NORSANEXToolKitPINVOKE.Int64_ContactStore_Map_Clear(swigCPtr);
  }

  /// <summary>
  /// A zero pointer becomes null. Otherwise the wrapper is created with ownership false, and the
  /// pending error check runs only after the wrapper is built.
  /// </summary>
  private ContactStore getitem(long key) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Int64_ContactStore_Map_getitem(swigCPtr, key);
    ContactStore ret = (cPtr == IntPtr.Zero) ? null : new ContactStore(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike Add, this does not check for a pending native exception.
  /// </summary>
  private void setitem(long key, ContactStore x) {
    NORSANEXToolKitPINVOKE.Int64_ContactStore_Map_setitem(swigCPtr, key, ContactStore.getCPtr(x));
  }

  public bool ContainsKey(long key) {
    return NORSANEXToolKitPINVOKE.Int64_ContactStore_Map_ContainsKey(swigCPtr, key);
  }

  /// <summary>
  /// Rethrows any error the native Add reports.
  /// </summary>
  public void Add(long key, ContactStore val) {
    NORSANEXToolKitPINVOKE.Int64_ContactStore_Map_Add(swigCPtr, key, ContactStore.getCPtr(val));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(long key) {
    return NORSANEXToolKitPINVOKE.Int64_ContactStore_Map_Remove(swigCPtr, key);
  }

  /// <summary>
  /// The raw iterator returned here must be passed to destroy_iterator. Keys is the only caller and
  /// follows that order.
  /// </summary>
  private IntPtr create_iterator_begin() {
    return NORSANEXToolKitPINVOKE.Int64_ContactStore_Map_create_iterator_begin(swigCPtr);
  }

  private long get_next_key(IntPtr swigiterator) {
    return NORSANEXToolKitPINVOKE.Int64_ContactStore_Map_get_next_key(swigCPtr, swigiterator);
  }

  private void destroy_iterator(IntPtr swigiterator) {
    NORSANEXToolKitPINVOKE.Int64_ContactStore_Map_destroy_iterator(swigCPtr, swigiterator);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class Int64_ContactStore_MapEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<long, ContactStore>>
  {
    /// <summary>
    /// The map being walked. Values are read from it fresh on each MoveNext.
    /// </summary>
    private Int64_ContactStore_Map collectionRef;
    /// <summary>
    /// A snapshot of the keys taken at construction. Positions in this list decide the order of the
    /// walk.
    /// </summary>
    private System.Collections.Generic.IList<long> keyCollection;
    /// <summary>
    /// Holds -1 before the first MoveNext and after Reset or Dispose.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Holds the boxed current pair. It becomes null when MoveNext fails, and Current treats that
    /// as a modification.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Holds Count as it was at construction and is compared against Count later to detect inserts
    /// or removals.
    /// </summary>
    private int currentSize;

    public Int64_ContactStore_MapEnumerator(Int64_ContactStore_Map collection) {
      collectionRef = collection;
      keyCollection = new System.Collections.Generic.List<long>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public System.Collections.Generic.KeyValuePair<long, ContactStore> Current {
      // The checks run in order: not started at index -1, then finished when the index is past
      // currentSize-1, then modified when currentObject is null. A failed MoveNext leaves the
      // index unchanged and nulls currentObject, so after one the third message is what callers
      // see.
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (System.Collections.Generic.KeyValuePair<long, ContactStore>)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Count is read again on every call. The enumerator moves only while the next index is below
    /// that size and the size still equals currentSize. For example, with 2 keys and currentIndex
    /// at 1, 2&lt;2 is false, so the call returns false and clears currentObject.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        long currentKey = keyCollection[currentIndex];
        currentObject = new System.Collections.Generic.KeyValuePair<long, ContactStore>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// The cursor is rewound first, so the enumerator is already reset even when the size check
    /// then throws.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Clears only the cursor, because the enumerator holds no native resource of its own.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

}

}
