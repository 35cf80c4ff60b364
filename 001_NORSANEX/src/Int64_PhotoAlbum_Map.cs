/*
 * Presents a native map from 64-bit keys to PhotoAlbum objects as a .NET IDictionary. Size,
 * lookup, insert and removal go straight to native calls. Keys are read by walking a native
 * iterator exactly Count times. Values, CopyTo and the enumerator all build on the key list and
 * then fetch each value through the indexer, so each value costs one native lookup. The nested
 * enumerator takes a snapshot of the keys when it is created and stops when the map's count
 * changes.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class Int64_PhotoAlbum_Map : global::System.IDisposable, global::System.Collections.Generic.IDictionary< long,PhotoAlbum > {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag. Dispose only calls the native delete while this is true, and resets it first
  /// so a repeated Dispose is harmless.
  /// </summary>
  protected bool swigCMemOwn;

  internal Int64_PhotoAlbum_Map(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Int64_PhotoAlbum_Map obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Int64_PhotoAlbum_Map() {
    Dispose();
  }

  /// <summary>
  /// Locks the instance so a direct call and the finalizer do not race. When the handle is already
  /// zero, nothing is deleted.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Int64_PhotoAlbum_Map(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  private uint size() {
    return NORSANEXToolKitPINVOKE.Int64_PhotoAlbum_Map_size(swigCPtr);
  }

  public bool empty() {
    return NORSANEXToolKitPINVOKE.Int64_PhotoAlbum_Map_empty(swigCPtr);
  }

  public void Clear() {
    NORSANEXToolKitPINVOKE.Int64_PhotoAlbum_Map_Clear(swigCPtr);
  }

  private PhotoAlbum getitem(long key) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Int64_PhotoAlbum_Map_getitem(swigCPtr, key);
    // A zero pointer becomes null. Otherwise the wrapper is built with ownership false. The
    // pending-error check comes after the wrapper is built, so a native failure still throws and
    // nothing is returned.
    PhotoAlbum ret = (cPtr == IntPtr.Zero) ? null : new PhotoAlbum(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(long key, PhotoAlbum x) {
    // Unlike Add, the setter does not check for a pending native error after the call.
    NORSANEXToolKitPINVOKE.Int64_PhotoAlbum_Map_setitem(swigCPtr, key, PhotoAlbum.getCPtr(x));
  }	

  public bool ContainsKey(long key) {
    return NORSANEXToolKitPINVOKE.Int64_PhotoAlbum_Map_ContainsKey(swigCPtr, key);
  }

  public void Add(long key, PhotoAlbum val) {
    NORSANEXToolKitPINVOKE.Int64_PhotoAlbum_Map_Add(swigCPtr, key, PhotoAlbum.getCPtr(val));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(long key) {
    return NORSANEXToolKitPINVOKE.Int64_PhotoAlbum_Map_Remove(swigCPtr, key);
  }

  private IntPtr create_iterator_begin() {
    return NORSANEXToolKitPINVOKE.Int64_PhotoAlbum_Map_create_iterator_begin(swigCPtr);
  }

  private long get_next_key(IntPtr swigiterator) {
    return NORSANEXToolKitPINVOKE.Int64_PhotoAlbum_Map_get_next_key(swigCPtr, swigiterator);
  }

  private void destroy_iterator(IntPtr swigiterator) {
    NORSANEXToolKitPINVOKE.Int64_PhotoAlbum_Map_destroy_iterator(swigCPtr, swigiterator);
  }

  public PhotoAlbum this[long key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  /// <summary>
  /// Costs two native calls, one for the membership test and one for the fetch. A missing key gives
  /// null and false.
  /// </summary>
  public bool TryGetValue(long key, out PhotoAlbum value) {
    if (this.ContainsKey(key)) {
      value = this[key];
      return true;
    }
    else {
      value = default(PhotoAlbum);
      return false;
    }
  }

  public int Count {
    get {
      // The native size is unsigned. This cast turns a value above int.MaxValue into a negative
      // count.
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
      // Asks for Count first. For an empty map, no native iterator is created and an empty list
      // comes back.
      ICollection<long> keyCollection = new List<long>();
      int count = this.Count;
      if (count > 0) {
        IntPtr iter = this.create_iterator_begin();
        // The loop trusts the earlier count. For example, a count of 3 means get_next_key is
        // called exactly three times, and the iterator is destroyed afterwards.
        for (int i = 0; i < count; i++) {
          keyCollection.Add(this.get_next_key(iter));
        }
        this.destroy_iterator(iter);
      }
      return keyCollection;
    }
  }

  public ICollection<PhotoAlbum> Values { 
    get {
      ICollection<PhotoAlbum> valueCollection = new List<PhotoAlbum>();
      // Goes through the enumerator, so the keys are copied once and then each value is looked up
      // by its key.
      foreach (KeyValuePair<long, PhotoAlbum> val in this) {
        valueCollection.Add(val.Value);
      }
      return valueCollection;
    }
  }

  public void Add(KeyValuePair<long, PhotoAlbum> item) {
    Add(item.Key, item.Value);
  }

  public bool Remove(KeyValuePair<long, PhotoAlbum> item) {
    // Removes only when the stored value is the same native object as item.Value. The same key
    // paired with another wrapper object is left in place.
    if (this.Contains(item)) {
      return Remove(item.Key);
    } else {
      return false;
    }
  }

  public bool Contains(KeyValuePair<long, PhotoAlbum> item) {
    // The comparison uses the native pointers behind the two wrappers, which decides whether a
    // key-value pair counts as present.
    if (this.ContainsKey(item.Key) && PhotoAlbum.getCPtr(this[item.Key]).Handle == PhotoAlbum.getCPtr(item.Value).Handle) {
      return true;
    } else {
      return false;
    }
  }

  public void CopyTo(KeyValuePair<long, PhotoAlbum>[] array) {
    CopyTo(array, 0);
  }

  public void CopyTo(KeyValuePair<long, PhotoAlbum>[] array, int arrayIndex) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    // Checks that there is room. For example, an array of length 5 with arrayIndex 3 and Count 3
    // needs 6 slots, so it throws before anything is copied.
    if (arrayIndex+this.Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    
    IList<long> keyList = new List<long>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      long currentKey = keyList[i];
      // The value for each key is fetched again through the indexer. Slots are filled from
      // arrayIndex in the order the native iterator gave the keys.
      array.SetValue(new KeyValuePair<long, PhotoAlbum>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  /// <summary>
  /// All three GetEnumerator forms return the same enumerator type. foreach on this class binds to
  /// the public, strongly typed one.
  /// </summary>
  IEnumerator<KeyValuePair<long, PhotoAlbum>> System.Collections.Generic.IEnumerable<KeyValuePair<long, PhotoAlbum>>.GetEnumerator() {
    return new Int64_PhotoAlbum_MapEnumerator(this);
  }
  
  IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new Int64_PhotoAlbum_MapEnumerator(this);
  }
  
  public Int64_PhotoAlbum_MapEnumerator GetEnumerator() {
    return new Int64_PhotoAlbum_MapEnumerator(this);
  }

  public Int64_PhotoAlbum_Map() : this(NORSANEXToolKitPINVOKE.new_Int64_PhotoAlbum_Map__SWIG_0(), true) {
  }

  public Int64_PhotoAlbum_Map(Int64_PhotoAlbum_Map other) : this(NORSANEXToolKitPINVOKE.new_Int64_PhotoAlbum_Map__SWIG_1(Int64_PhotoAlbum_Map.getCPtr(other)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }
  
  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class Int64_PhotoAlbum_MapEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<KeyValuePair<long, PhotoAlbum>>
  {
    /// <summary>
    /// The enumerator holds the map, a fixed copy of its keys, the position, the current pair (or
    /// null), and the count seen when it was created.
    /// </summary>
    private Int64_PhotoAlbum_Map collectionRef;
    private IList<long> keyCollection;
    private int currentIndex;
    private object currentObject;
    private int currentSize;
  
    public Int64_PhotoAlbum_MapEnumerator(Int64_PhotoAlbum_Map collection) {
      collectionRef = collection;
      // The keys are copied once here. Later MoveNext calls index into this list instead of
      // re-reading the native keys.
      keyCollection = new List<long>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }
  
    // Type-safe iterator Current
    public KeyValuePair<long, PhotoAlbum> Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Once the index has moved past the last snapshot position, the enumeration counts as
        // finished.
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (KeyValuePair<long, PhotoAlbum>)currentObject;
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
      // A move is allowed only while keys remain and the live count still equals the count from
      // construction. For example, with a snapshot of 2, adding an entry makes the count 3 and the
      // next MoveNext returns false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        long currentKey = keyCollection[currentIndex];
        currentObject = new KeyValuePair<long, PhotoAlbum>(currentKey, collectionRef[currentKey]);
      } else {
        // Clearing the current pair on any failed move makes Current throw until a later move
        // succeeds.
        currentObject = null;
      }
      return moveOkay;
    }
  
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The position is reset before the check, so the enumerator is already rewound when this
      // throws.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

}

}
