/*
 * Presents a native map from 64-bit keys to MediaPlaylist objects as a .NET IDictionary. Reads and
 * writes go one call at a time through NORSANEXToolKitPINVOKE. Keys walks a native iterator, and
 * enumeration, Values and CopyTo all start from that key snapshot and then fetch each value by key
 * through the indexer. The nested enumerator notices changes only by comparing element counts. The
 * native map is deleted on Dispose or finalization only when swigCMemOwn says this object owns it.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class Int64_MediaPlaylist_Map : IDisposable, IDictionary<long, MediaPlaylist>, ICollection<KeyValuePair<long, MediaPlaylist>>, IEnumerable<KeyValuePair<long, MediaPlaylist>>, IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Int64_MediaPlaylist_Map(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Int64_MediaPlaylist_Map obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Int64_MediaPlaylist_Map() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Int64_MediaPlaylist_Map(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public MediaPlaylist this[long key]  {
    set {
      setitem(key, value);
    } 
    get {
      return getitem(key);
    } 
  }

  /// <summary>
  /// Costs two native calls, ContainsKey then getitem. A missing key yields null with false rather
  /// than an exception.
  /// </summary>
  public bool TryGetValue(long key, out MediaPlaylist value) {
    if (ContainsKey(key)) {
      value = this[key];
      return true;
    }
    value = null;
    return false;
  }

  public int Count { 
    get { 
      // The native size is unsigned and is cast to int here.
      return (int)size(); 
    } 
  }

  public bool IsReadOnly { get { return false; } }

  public System.Collections.Generic.ICollection<long> Keys { 
    get { 
      // Returns a new list copied in native order, not a live view. For an empty map no native
      // iterator is created.
      System.Collections.Generic.ICollection<long> keys = new System.Collections.Generic.List<long>();
      int size = Count;
      if (size > 0) {
        // Exactly Count keys are read before the iterator is destroyed. The raw iterator pointer
        // has no managed owner, so destroy_iterator is the only call that releases it.
        IntPtr iter = create_iterator_begin();
        for (int i = 0; i < size; i++)
          keys.Add(get_next_key(iter));
        destroy_iterator(iter);
      }
      return keys;
    } 
  }

  public System.Collections.Generic.ICollection<MediaPlaylist> Values { 
    get { 
      System.Collections.Generic.ICollection<MediaPlaylist> vals = new System.Collections.Generic.List<MediaPlaylist>();
      // Goes through the enumerator, so values come in Keys order and each one costs a separate
      // native lookup.
      foreach (KeyValuePair<long, MediaPlaylist> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    } 
  }

  public void Add(KeyValuePair<long, MediaPlaylist> item) {
    Add(item.Key, item.Value);
  }

  /// <summary>
  /// Removes only when the stored value equals item.Value by native pointer, following Contains.
  /// </summary>
  public bool Remove(KeyValuePair<long, MediaPlaylist> item) {
    if (Contains(item)) 
      return Remove(item.Key);
    else 
      return false;
  }

  /// <summary>
  /// Compares with ==. The key is checked first, so a missing key returns false.
  /// </summary>
  public bool Contains(KeyValuePair<long, MediaPlaylist> item) {
    if (this.ContainsKey(item.Key) && this[item.Key] == item.Value) 
      return true;
    else 
      return false;
  }

  public void CopyTo(KeyValuePair<long, MediaPlaylist>[] array) {
    CopyTo(array, 0);
  }

  public void CopyTo(KeyValuePair<long, MediaPlaylist>[] array, int arrayIndex) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    // Checks room for all entries before copying anything. With array length 5, arrayIndex 2 and
    // Count 4, 2 + 4 = 6 > 5, so it throws and nothing is copied.
    if (arrayIndex+Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");

    // Keys are snapshotted first, then each value is fetched by key. Entries land at arrayIndex,
    // arrayIndex+1 and onward, in key order.
    IList<long> keyList = new List<long>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      long currentKey = keyList[i];
      array.SetValue(new KeyValuePair<long, MediaPlaylist>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  IEnumerator<KeyValuePair<long, MediaPlaylist>> IEnumerable<KeyValuePair<long, MediaPlaylist>>.GetEnumerator() {
    return new Int64_MediaPlaylist_MapEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new Int64_MediaPlaylist_MapEnumerator(this);
  }

  /// <summary>
  /// Public non-interface overload, so foreach uses the concrete enumerator type directly.
  /// </summary>
  public Int64_MediaPlaylist_MapEnumerator GetEnumerator() {
    return new Int64_MediaPlaylist_MapEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class Int64_MediaPlaylist_MapEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<KeyValuePair<long, MediaPlaylist>>, global::System.IDisposable
  {
    private Int64_MediaPlaylist_Map collectionRef;
    /// <summary>
    /// Key snapshot taken at construction. Values are read later through collectionRef using these
    /// keys.
    /// </summary>
    private System.Collections.Generic.IList<long> keyCollection;
    private int currentIndex;
    /// <summary>
    /// Boxed current pair. It is null before the first move and after any MoveNext that returns
    /// false.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count at construction. MoveNext compares the live count against it to detect additions or
    /// removals.
    /// </summary>
    private int currentSize;

    public Int64_MediaPlaylist_MapEnumerator(Int64_MediaPlaylist_Map collection) {
      collectionRef = collection;
      keyCollection = new System.Collections.Generic.List<long>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public KeyValuePair<long, MediaPlaylist> Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (KeyValuePair<long,MediaPlaylist>)currentObject;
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
      // Stops when the snapshot is exhausted or the live count differs. For example, with
      // currentSize 3, a removal that makes the count 2 makes every later MoveNext return false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        long currentKey = keyCollection[currentIndex];
        // The value is read live by key, so a value replaced during enumeration is seen even
        // though the key list is fixed.
        currentObject = new System.Collections.Generic.KeyValuePair<long, MediaPlaylist>(currentKey, collectionRef[currentKey ]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // Position is reset before the count check, so even when this throws, the enumerator is back
      // before the first element.
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only resets position, since the enumerator holds no native resource of its own.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }




  /// <summary>
  /// Both public constructors create a new native map owned by this object.
  /// </summary>
  public Int64_MediaPlaylist_Map() : this(NORSANEXToolKitPINVOKE.new_Int64_MediaPlaylist_Map__SWIG_0(), true) {
  }

  public Int64_MediaPlaylist_Map(Int64_MediaPlaylist_Map other) : this(NORSANEXToolKitPINVOKE.new_Int64_MediaPlaylist_Map__SWIG_1(Int64_MediaPlaylist_Map.getCPtr(other)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    return NORSANEXToolKitPINVOKE.Int64_MediaPlaylist_Map_size(swigCPtr);
  }

  public bool empty() {
    return NORSANEXToolKitPINVOKE.Int64_MediaPlaylist_Map_empty(swigCPtr);
  }

  public void Clear() {
    NORSANEXToolKitPINVOKE.Int64_MediaPlaylist_Map_Clear(swigCPtr);
  }

  private MediaPlaylist getitem(long key) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Int64_MediaPlaylist_Map_getitem(swigCPtr, key);
    // The wrapper is created with ownership false, so disposing a returned playlist does not free
    // the one stored in the map. A native error from the lookup is rethrown after the call.
    MediaPlaylist ret = (cPtr == IntPtr.Zero) ? null : new MediaPlaylist(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(long key, MediaPlaylist x) {
    // Unlike Add, this path does not check for a pending native exception.
    NORSANEXToolKitPINVOKE.Int64_MediaPlaylist_Map_setitem(swigCPtr, key, MediaPlaylist.getCPtr(x));
  }

  public bool ContainsKey(long key) {
    return NORSANEXToolKitPINVOKE.Int64_MediaPlaylist_Map_ContainsKey(swigCPtr, key);
  }

  public void Add(long key, MediaPlaylist val) {
    // A native error raised during insertion is rethrown here as a managed exception.
    NORSANEXToolKitPINVOKE.Int64_MediaPlaylist_Map_Add(swigCPtr, key, MediaPlaylist.getCPtr(val));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(long key) {
    return NORSANEXToolKitPINVOKE.Int64_MediaPlaylist_Map_Remove(swigCPtr, key);
  }

  private IntPtr create_iterator_begin() {
    return NORSANEXToolKitPINVOKE.Int64_MediaPlaylist_Map_create_iterator_begin(swigCPtr);
  }

  /// <summary>
  /// Advances the given native iterator and returns its key. Keys stops after Count calls.
  /// </summary>
  private long get_next_key(IntPtr swigiterator) {
    return NORSANEXToolKitPINVOKE.Int64_MediaPlaylist_Map_get_next_key(swigCPtr, swigiterator);
  }

  private void destroy_iterator(IntPtr swigiterator) {
    NORSANEXToolKitPINVOKE.Int64_MediaPlaylist_Map_destroy_iterator(swigCPtr, swigiterator);
  }

}

}
