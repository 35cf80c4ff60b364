/*
 * Wraps a native map from 64-bit keys to MediaTrack values as a .NET IDictionary, sending each
 * operation to a NORSANEXToolKitPINVOKE call on the handle held in swigCPtr. Entries live only on
 * the native side: Count, ContainsKey, the indexer, Add, Remove and Clear each read or change the
 * native map directly. Keys walks a native iterator for Count steps, and Values, CopyTo and the
 * nested enumerator build on a copy of Keys plus one indexer lookup per key. Errors the native
 * side flags in SWIGPendingException are rethrown after getitem, Add and the copy constructor.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class Int64_MediaTrack_Map : IDisposable, IDictionary<long, MediaTrack> {
  /// <summary>
  /// Handle to the native map; it is reset to IntPtr.Zero on Dispose, after which every native call
  /// here receives a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native map on Dispose; a wrapper built with cMemoryOwn
  /// false leaves the native map alive.
  /// </summary>
  protected bool swigCMemOwn;

  internal Int64_MediaTrack_Map(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Int64_MediaTrack_Map obj) {
    // A null wrapper maps to a zero handle, so the native call receives a null pointer instead of
    // this line throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Int64_MediaTrack_Map() {
    // Lets an owned native map be freed even when the caller never disposes.
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete, and zeroing the handle below, turn a second
          // Dispose (for example from the finalizer) into a no-op.
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Int64_MediaTrack_Map(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Reads return a fresh MediaTrack wrapper that does not own the native track; writes insert or
  /// replace through setitem, which has no pending-error check.
  /// </summary>
  public MediaTrack this[long key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  public bool TryGetValue(long key, out MediaTrack value) {
    // Costs two native lookups, ContainsKey then getitem; a missing key gives null and false
    // without calling getitem.
    if (ContainsKey(key)) {
      value = this[key];
      return true;
    }
    value = null;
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

  public ICollection<long> Keys {
    get {
      ICollection<long> keys = new List<long>();
      // Count is read once and the loop stops after that many steps, not on an end test, so the
      // native size must not change while it runs.
      int size = Count;
      // An empty map creates and destroys no native iterator.
      if (size > 0) {
        IntPtr iter = create_iterator_begin();
        for (int i = 0; i < size; i++) {
          keys.Add(get_next_key(iter));
        }
        destroy_iterator(iter);
      }
      return keys;
    }
  }

  public ICollection<MediaTrack> Values {
    get {
      ICollection<MediaTrack> vals = new List<MediaTrack>();
      // Goes through the enumerator, which reads Keys and then does one indexer lookup per key, so
      // n entries cost n iterator steps plus n native lookups.
      foreach (KeyValuePair<long, MediaTrack> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }


  public void Add(KeyValuePair<long, MediaTrack> item) {
    Add(item.Key, item.Value);
  }

  public bool Remove(KeyValuePair<long, MediaTrack> item) {
    // Removes only when Contains also matches the value; a matching key with a different value
    // leaves the map unchanged and returns false.
    if (Contains(item)) {
      return Remove(item.Key);
    } else {
      return false;
    }
  }

  public bool Contains(KeyValuePair<long, MediaTrack> item) {
    // The values are compared by native pointer, and each indexer read builds a new wrapper. Yet two
    // wrappers of the same native track still compare equal.
    if (this.ContainsKey(item.Key) && this[item.Key] == item.Value) {
      return true;
    } else {
      return false;
    }
  }

  public void CopyTo(KeyValuePair<long, MediaTrack>[] array) {
    CopyTo(array, 0);
  }

  public void CopyTo(KeyValuePair<long, MediaTrack>[] array, int arrayIndex) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    // Example: Count 3, arrayIndex 2 and array length 4 give 5 > 4, so it throws before any
    // element is written.
    if (arrayIndex+this.Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");

    // Keys are copied first so the lookups below run over a fixed list; key i lands at
    // arrayIndex+i.
    IList<long> keyList = new List<long>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      long currentKey = keyList[i];
      array.SetValue(new KeyValuePair<long, MediaTrack>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  /// <summary>
  /// All three GetEnumerator forms build the same enumerator over this map.
  /// </summary>
  IEnumerator<KeyValuePair<long, MediaTrack>> IEnumerable<KeyValuePair<long, MediaTrack>>.GetEnumerator() {
    return new Int64_MediaTrack_MapEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new Int64_MediaTrack_MapEnumerator(this);
  }

  public Int64_MediaTrack_MapEnumerator GetEnumerator() {
    return new Int64_MediaTrack_MapEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class Int64_MediaTrack_MapEnumerator : System.Collections.IEnumerator, IEnumerator<KeyValuePair<long, MediaTrack>>
  {
    private Int64_MediaTrack_Map collectionRef;
    /// <summary>
    /// Key snapshot taken at construction; keys added or removed later are not seen here.
    /// </summary>
    private IList<long> keyCollection;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count captured at construction; MoveNext stops as soon as the live Count differs from it,
    /// which is how size changes are detected.
    /// </summary>
    private int currentSize;

    public Int64_MediaTrack_MapEnumerator(Int64_MediaTrack_Map collection)
    {
      collectionRef = collection;
      keyCollection = new List<long>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public KeyValuePair<long, MediaTrack> Current
    {
      get {
        // currentIndex is -1 before the first successful MoveNext and again after Reset or
        // Dispose.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (KeyValuePair<long, MediaTrack>)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current
    {
      get { return Current; }
    }

    public bool MoveNext()
    {
      int size = collectionRef.Count;
      // Example: 3 entries captured, one then removed natively, live Count 2, so moveOkay is false
      // even at the first step.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        long currentKey = keyCollection[currentIndex];
        // The value is looked up by key at each step, not at construction, and comes back in a
        // wrapper that does not own the track.
        currentObject = new KeyValuePair<long, MediaTrack>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset()
    {
      currentIndex = -1;
      currentObject = null;
      // The index is rewound before this check, so it is rewound even when Reset throws; the key
      // snapshot is not rebuilt.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only rewinds state; the enumerator holds no native resources of its own.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public Int64_MediaTrack_Map() : this(NORSANEXToolKitPINVOKE.new_Int64_MediaTrack_Map__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies the native map of other into a new map this wrapper owns; a null other passes a zero
  /// handle.
  /// </summary>
  public Int64_MediaTrack_Map(Int64_MediaTrack_Map other) : this(NORSANEXToolKitPINVOKE.new_Int64_MediaTrack_Map__SWIG_1(Int64_MediaTrack_Map.getCPtr(other)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    return NORSANEXToolKitPINVOKE.Int64_MediaTrack_Map_size(swigCPtr);
  }

  public bool empty() {
    return NORSANEXToolKitPINVOKE.Int64_MediaTrack_Map_empty(swigCPtr);
  }

  public void Clear() {
    NORSANEXToolKitPINVOKE.Int64_MediaTrack_Map_Clear(swigCPtr);
  }

  private MediaTrack getitem(long key) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Int64_MediaTrack_Map_getitem(swigCPtr, key);
    // A null native pointer becomes null; otherwise the wrapper is built with ownership false.
    MediaTrack ret = (cPtr == IntPtr.Zero) ? null : new MediaTrack(cPtr, false);
    // Checked after the wrapper is built, so a native error surfaces as an exception instead of
    // the returned value.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(long key, MediaTrack x) {
    NORSANEXToolKitPINVOKE.Int64_MediaTrack_Map_setitem(swigCPtr, key, MediaTrack.getCPtr(x));
  }

  public bool ContainsKey(long key) {
    return NORSANEXToolKitPINVOKE.Int64_MediaTrack_Map_ContainsKey(swigCPtr, key);
  }

  public void Add(long key, MediaTrack val) {
    NORSANEXToolKitPINVOKE.Int64_MediaTrack_Map_Add(swigCPtr, key, MediaTrack.getCPtr(val));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(long key) {
    return NORSANEXToolKitPINVOKE.Int64_MediaTrack_Map_Remove(swigCPtr, key);
  }

  /// <summary>
  /// create_iterator_begin, get_next_key and destroy_iterator are used together only by Keys, which
  /// pairs each created iterator with one destroy.
  /// </summary>
  private IntPtr create_iterator_begin() {
    return NORSANEXToolKitPINVOKE.Int64_MediaTrack_Map_create_iterator_begin(swigCPtr);
  }

  private long get_next_key(IntPtr swigiterator) {
    return NORSANEXToolKitPINVOKE.Int64_MediaTrack_Map_get_next_key(swigCPtr, swigiterator);
  }

  private void destroy_iterator(IntPtr swigiterator) {
    NORSANEXToolKitPINVOKE.Int64_MediaTrack_Map_destroy_iterator(swigCPtr, swigiterator);
  }

}

}
