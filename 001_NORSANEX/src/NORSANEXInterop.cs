/*
 * Wraps native map and vector objects so managed code can use them as IDictionary and IList
 * collections, with every read and write forwarded through NORSANEXToolKitPINVOKE to native
 * memory. Each wrapper holds a HandleRef to its native object and a flag saying whether it owns
 * that object; Dispose, or the finalizer, deletes the native object only when the flag is set.
 * Enumerators and key lists are built from a count taken first and then a native iterator or index
 * walk, so they see the collection as it was at that moment. After a native call, some methods
 * check SWIGPendingException and rethrow any error the native side left pending, so that check
 * must stay right after the call it belongs to.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

/// <summary>
/// Dictionary from long keys to Photo objects, backed by a native map that it reaches through a
/// handle.
/// </summary>
public class Int64_Photo_Map : IDisposable, System.Collections.Generic.IDictionary<long, Photo> {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper stays alive for the whole of
  /// each P/Invoke call that passes it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native map; Dispose clears it before deleting so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the caller keeps ownership and Dispose only drops the pointer without
  /// deleting it.
  /// </summary>
  internal Int64_Photo_Map(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
  /// method throwing.
  /// </summary>
  internal static HandleRef getCPtr(Int64_Photo_Map obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~Int64_Photo_Map() {
    Dispose();
  }

  /// <summary>
  /// The lock makes the check, delete and reset happen as one step; resetting the handle to zero
  /// makes a second call do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Int64_Photo_Map(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Both accessors pass straight to the native getitem and setitem.
  /// </summary>
  public Photo this[long key]
  {
    get { return getitem(key); }
    set { setitem(key, value); }
  }
  /// <summary>
  /// Does two native lookups, ContainsKey and then the indexer; when the key is absent, value is
  /// null and the result false.
  /// </summary>
  public bool TryGetValue(long key, out Photo value)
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
      // The native size is unsigned and is cast to int here.
      return (int)size();
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  public System.Collections.Generic.ICollection< long > Keys {
    get {
      // A fresh List is returned, so later changes to the map do not show up in it.
      System.Collections.Generic.ICollection< long > keys = new System.Collections.Generic.List< long >();
      int size = this.Count;
      // On an empty map no native iterator is created, so there is also none to destroy.
      if (size > 0) {
        // The iterator must be passed to destroy_iterator after the loop; get_next_key moves it
        // forward one key per call, exactly Count times.
        IntPtr iter = this.create_iterator_begin();
        for (int i = 0; i < size; i++) {
          keys.Add(this.get_next_key(iter));
        }
        this.destroy_iterator(iter);
      }
      return keys;
    }
  }

  public System.Collections.Generic.ICollection< Photo > Values {
    get {
      System.Collections.Generic.ICollection< Photo > vals = new System.Collections.Generic.List< Photo >();
      // Goes through the enumerator, which takes its own key snapshot and then looks up each value
      // in turn.
      foreach (System.Collections.Generic.KeyValuePair<long, Photo> pair in this)
        vals.Add(pair.Value);
      return vals;
    }
  }


public void Add(System.Collections.Generic.KeyValuePair<long, Photo> item) {
    Add(item.Key, item.Value);
}

public bool Remove(System.Collections.Generic.KeyValuePair<long, Photo> item) {
    // Removes by key only when Contains finds that same key paired with an equal value, so a
    // matching key with a different value returns false.
    return Contains(item) && Remove(item.Key);
}

public bool Contains(System.Collections.Generic.KeyValuePair<long, Photo> item) {
    Photo value;
    // Compares values with the == operator of Photo.
    if (TryGetValue(item.Key, out value) && value == item.Value)
        return true;
    return false;
}

public void CopyTo(System.Collections.Generic.KeyValuePair<long, Photo>[] array) {
    CopyTo(array, 0);
}

public void CopyTo(System.Collections.Generic.KeyValuePair<long, Photo>[] array, int arrayIndex)
{
    if (array == null)
      throw new System.ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new System.ArgumentException("Multi dimensional array.", "array");
    // Example: with Count 3, an array of length 5 and arrayIndex 3, 3+3 = 6 > 5, so this throws
    // before anything is copied.
    if (arrayIndex+this.Count > array.Length)
      throw new System.ArgumentException("Number of elements to copy is too large.");

    // Copies the keys first, then fetches each value through the indexer, one native lookup per
    // pair.
    System.Collections.Generic.IList<long> keyList = new System.Collections.Generic.List<long>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      long currentKey = keyList[i];
      array.SetValue(new System.Collections.Generic.KeyValuePair<long, Photo>(currentKey, this[currentKey]), arrayIndex+i);
    }
}

  System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<long, Photo>> System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<long, Photo>>.GetEnumerator() {
    // The enumerator takes its key and count snapshot when it is created here.
    return new Int64_Photo_MapEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new Int64_Photo_MapEnumerator(this);
  }

  public Int64_Photo_MapEnumerator GetEnumerator() {
    return new Int64_Photo_MapEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class Int64_Photo_MapEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<long, Photo>> {
    /// <summary>
    /// The map being walked; values are read from it lazily during MoveNext.
    /// </summary>
    private Int64_Photo_Map collectionRef;
    /// <summary>
    /// Keys copied when the enumerator is created, so the walk follows this order even though
    /// values are read later.
    /// </summary>
    private System.Collections.Generic.IList<long> keyCollection;
    /// <summary>
    /// -1 means MoveNext has not yet been called.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Holds the boxed current pair; null marks that no valid item is current.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count seen at creation; a different count later counts as a modification.
    /// </summary>
    private int currentSize;

    public Int64_Photo_MapEnumerator(Int64_Photo_Map collection) {
      collectionRef = collection;
      keyCollection = new System.Collections.Generic.List<long>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public System.Collections.Generic.KeyValuePair<long, Photo> Current {
      get {
        // Checks run in this order: not started, then past the end, then no current object.
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        // After MoveNext returns false at the end, currentIndex stays on the last position, so it
        // is this check that throws rather than the one before it.
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (System.Collections.Generic.KeyValuePair<long, Photo>)currentObject;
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
      // Example: with 2 keys and currentIndex 1, 1+1 < 2 fails and this returns false; if the map
      // grew to 3, size != currentSize also fails.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        long currentKey = keyCollection[currentIndex];
        // The value comes from a native lookup now, not when the key snapshot was taken.
        currentObject = new System.Collections.Generic.KeyValuePair<long, Photo>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // Fields are reset before the check, so the enumerator is left unstarted even when this
      // throws.
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        // Releases no native resource; it only puts the enumerator back to the unstarted state.
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Allocates a new empty native map that this wrapper owns.
  /// </summary>
  public Int64_Photo_Map() : this(NORSANEXToolKitPINVOKE.new_Int64_Photo_Map__SWIG_0(), true) {
  }

  /// <summary>
  /// Asks the native side to copy other; a null other is passed as a zero handle, and any native
  /// error is rethrown as a managed exception.
  /// </summary>
  public Int64_Photo_Map(Int64_Photo_Map other) : this(NORSANEXToolKitPINVOKE.new_Int64_Photo_Map__SWIG_1(Int64_Photo_Map.getCPtr(other)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    return NORSANEXToolKitPINVOKE.Int64_Photo_Map_size(swigCPtr);
  }

  public bool empty() {
    return NORSANEXToolKitPINVOKE.Int64_Photo_Map_empty(swigCPtr);
  }

  public void Clear() {
    NORSANEXToolKitPINVOKE.Int64_Photo_Map_Clear(swigCPtr);
  }

  private Photo getitem(long key) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Int64_Photo_Map_getitem(swigCPtr, key);
    // The returned Photo wrapper does not own its native object, so disposing it never deletes
    // that object; a zero pointer becomes null.
    Photo ret = (cPtr == IntPtr.Zero) ? null : new Photo(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(long key, Photo x) {
    // Passes the Photo handle, or a zero handle for null, to native code.
    NORSANEXToolKitPINVOKE.Int64_Photo_Map_setitem(swigCPtr, key, Photo.getCPtr(x));
  }

  public bool ContainsKey(long key) {
    return NORSANEXToolKitPINVOKE.Int64_Photo_Map_ContainsKey(swigCPtr, key);
  }

  public void Add(long key, Photo val) {
    NORSANEXToolKitPINVOKE.Int64_Photo_Map_Add(swigCPtr, key, Photo.getCPtr(val));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(long key) {
    return NORSANEXToolKitPINVOKE.Int64_Photo_Map_Remove(swigCPtr, key);
  }

  private IntPtr create_iterator_begin() {
    return NORSANEXToolKitPINVOKE.Int64_Photo_Map_create_iterator_begin(swigCPtr);
  }

  private long get_next_key(IntPtr swigiterator) {
    return NORSANEXToolKitPINVOKE.Int64_Photo_Map_get_next_key(swigCPtr, swigiterator);
  }

  private void destroy_iterator(IntPtr swigiterator) {
    NORSANEXToolKitPINVOKE.Int64_Photo_Map_destroy_iterator(swigCPtr, swigiterator);
  }

}

/// <summary>
/// Second dictionary wrapper over long keys and Photo values that exposes native-style methods
/// (begin, end, allKeys, objectForKey) rather than the IDictionary members.
/// </summary>
public class Int64_Photo_Map_ObjectDictionary : ObjectDictionaryBase<long, Photo>, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so that a derived class's Dispose can clear it before calling this Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  internal Int64_Photo_Map_ObjectDictionary(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Int64_Photo_Map_ObjectDictionary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Int64_Photo_Map_ObjectDictionary() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Int64_Photo_Map_ObjectDictionary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

public Int64_Photo_Map_ObjectDictionary() : this(NORSANEXToolKitPINVOKE.new_Int64_Photo_Map_ObjectDictionary__SWIG_0(), true) {
  }

/// <summary>
/// Builds a new owned native dictionary from the native map that d wraps.
/// </summary>
public Int64_Photo_Map_ObjectDictionary(Int64_Photo_Map d) : this(NORSANEXToolKitPINVOKE.new_Int64_Photo_Map_ObjectDictionary__SWIG_1(Int64_Photo_Map.getCPtr(d)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Builds a new owned native dictionary from another dictionary of this type.
/// </summary>
public Int64_Photo_Map_ObjectDictionary(Int64_Photo_Map_ObjectDictionary d) : this(NORSANEXToolKitPINVOKE.new_Int64_Photo_Map_ObjectDictionary__SWIG_2(Int64_Photo_Map_ObjectDictionary.getCPtr(d)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_std__mapT_long_long_NORSANEX__Photo_p_std__lessT_long_long_t_t__iterator begin() {
    // Each call returns a new iterator wrapper that owns its native iterator.
    return new SWIGTYPE_p_std__mapT_long_long_NORSANEX__Photo_p_std__lessT_long_long_t_t__iterator(NORSANEXToolKitPINVOKE.Int64_Photo_Map_ObjectDictionary_begin(swigCPtr), true);
  }

  public SWIGTYPE_p_std__mapT_long_long_NORSANEX__Photo_p_std__lessT_long_long_t_t__iterator end() {
    return new SWIGTYPE_p_std__mapT_long_long_NORSANEX__Photo_p_std__lessT_long_long_t_t__iterator(NORSANEXToolKitPINVOKE.Int64_Photo_Map_ObjectDictionary_end(swigCPtr), true);
  }

  public SWIGTYPE_p_std__mapT_long_long_NORSANEX__Photo_p_std__lessT_long_long_t_t__const_iterator cbegin() {
    return new SWIGTYPE_p_std__mapT_long_long_NORSANEX__Photo_p_std__lessT_long_long_t_t__const_iterator(NORSANEXToolKitPINVOKE.Int64_Photo_Map_ObjectDictionary_cbegin(swigCPtr), true);
  }

  public SWIGTYPE_p_std__mapT_long_long_NORSANEX__Photo_p_std__lessT_long_long_t_t__const_iterator cend() {
    return new SWIGTYPE_p_std__mapT_long_long_NORSANEX__Photo_p_std__lessT_long_long_t_t__const_iterator(NORSANEXToolKitPINVOKE.Int64_Photo_Map_ObjectDictionary_cend(swigCPtr), true);
  }

  public Int64_Vector allKeys() {
    // Returns a new vector that this call's caller owns; disposing it deletes the native copy of
    // the keys.
    return new Int64_Vector(NORSANEXToolKitPINVOKE.Int64_Photo_Map_ObjectDictionary_allKeys(swigCPtr), true);
  }

  public Photo_ObjectVector allValues() {
    // The returned vector wrapper owns its native object.
    return new Photo_ObjectVector(NORSANEXToolKitPINVOKE.Int64_Photo_Map_ObjectDictionary_allValues(swigCPtr), true);
  }

  /// <summary>
  /// Returns the native unsigned count without casting it.
  /// </summary>
  public ulong count() {
    return NORSANEXToolKitPINVOKE.Int64_Photo_Map_ObjectDictionary_count(swigCPtr);
  }

  public bool keyExists(long key) {
    return NORSANEXToolKitPINVOKE.Int64_Photo_Map_ObjectDictionary_keyExists(swigCPtr, key);
  }

  public Photo objectForKey(long key) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Int64_Photo_Map_ObjectDictionary_objectForKey(swigCPtr, key);
    // Returns null for a zero pointer; otherwise a non-owning wrapper, so disposing it never
    // deletes the stored Photo.
    return (cPtr == IntPtr.Zero) ? null : new Photo(cPtr, false);
  }

  public void setObjectForKey(Photo arg0, long key) {
    NORSANEXToolKitPINVOKE.Int64_Photo_Map_ObjectDictionary_setObjectForKey__SWIG_0(swigCPtr, Photo.getCPtr(arg0), key);
  }

  /// <summary>
  /// Overload taking an already-wrapped native pointer type instead of a Photo; unlike the other
  /// overload it checks for a pending native error.
  /// </summary>
  public void setObjectForKey(SWIGTYPE_p_NORSANEX__Core__SafePointerT_std__remove_pointerT_NORSANEX__Photo_p_t__type_t arg0, long key) {
    NORSANEXToolKitPINVOKE.Int64_Photo_Map_ObjectDictionary_setObjectForKey__SWIG_1(swigCPtr, SWIGTYPE_p_NORSANEX__Core__SafePointerT_std__remove_pointerT_NORSANEX__Photo_p_t__type_t.getCPtr(arg0), key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeObjectForKey(long key) {
    NORSANEXToolKitPINVOKE.Int64_Photo_Map_ObjectDictionary_removeObjectForKey(swigCPtr, key);
  }

  /// <summary>
  /// Removes every key in keys in a single native call.
  /// </summary>
  public void removeObjectsForKeys(Int64_Vector keys) {
    NORSANEXToolKitPINVOKE.Int64_Photo_Map_ObjectDictionary_removeObjectsForKeys(swigCPtr, Int64_Vector.getCPtr(keys));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.Int64_Photo_Map_ObjectDictionary_removeAllObjects(swigCPtr);
  }

}

/// <summary>
/// Subclass whose native pointer is converted with Int64_Photo_ObjectMap_SWIGUpcast before it goes
/// to the base, so base methods receive a pointer of the base type.
/// </summary>
public class Int64_Photo_ObjectMap : Int64_Photo_Map_ObjectDictionary {
  /// <summary>
  /// Keeps the pointer as it was passed in, unconverted, for this class's own native calls, such as
  /// its delete.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base stores the converted pointer and the ownership flag; this class keeps the pointer it
  /// was passed.
  /// </summary>
  internal Int64_Photo_ObjectMap(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.Int64_Photo_ObjectMap_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Int64_Photo_ObjectMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Int64_Photo_ObjectMap() {
    Dispose();
  }

  /// <summary>
  /// Deletes through this class's native delete, then clears the shared ownership flag so that
  /// base.Dispose only drops its own pointer and does not delete the object a second time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Int64_Photo_ObjectMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Called inside the lock after the flag is cleared; calling it before would let the base
      // delete the object first.
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a new native map of this type that this wrapper owns.
  /// </summary>
  public Int64_Photo_ObjectMap() : this(NORSANEXToolKitPINVOKE.new_Int64_Photo_ObjectMap(), true) {
  }

}

/// <summary>
/// List of longs backed by a native vector, with bounds and index errors reported through pending
/// native exceptions.
/// </summary>
public class Int64_Vector : IDisposable, System.Collections.IEnumerable
    , System.Collections.Generic.IList<long>
 {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Int64_Vector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Int64_Vector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Int64_Vector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Int64_Vector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// Each element is cast to long by the foreach, so a collection holding any other boxed type
    /// throws InvalidCastException partway through, after earlier items were already added.
    /// </summary>
    public Int64_Vector(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new System.ArgumentNullException("c");
      foreach (long val in c) {
        this.Add(val);
      }
    }

    public bool IsFixedSize {
      get {
        return false;
      }
    }

    public bool IsReadOnly {
      get {
        return false;
      }
    }

  /// <summary>
  /// Reads and writes go to the native getitem and setitem, which rethrow any native error for a
  /// bad index.
  /// </summary>
  public long this[int index] {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

    public int Capacity {
      get {
        return (int)capacity();
      }
      set {
        // The int is compared to the unsigned size as a long, so a negative value such as -1 is
        // always less and throws; example: size 4 and value 3 also throws.
        if (value < size())
          throw new System.ArgumentOutOfRangeException("Capacity");
        // Only reached with value >= size, so the cast to uint cannot wrap.
        this.reserve((uint)value);
      }
    }

    public int Count {
      get {
        return (int)size();
      }
    }

    public bool IsSynchronized {
      get {
        return false;
      }
    }

    public void CopyTo(long[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(long[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Example: with Count 4, index 2 and count 3, 2+3 = 5 &gt; 4, so this throws and nothing is
    /// copied.
    /// </summary>
    public void CopyTo(int index, long[] array, int arrayIndex, int count)
    {
      if (array == null)
        throw new System.ArgumentNullException("array");
      if (index < 0)
        throw new System.ArgumentOutOfRangeException("index", "Value is less than zero");
      if (arrayIndex < 0)
        throw new System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
      if (count < 0)
        throw new System.ArgumentOutOfRangeException("count", "Value is less than zero");
      if (array.Rank > 1)
        throw new System.ArgumentException("Multi dimensional array.", "array");
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new System.ArgumentException("Number of elements to copy is too large.");
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    System.Collections.Generic.IEnumerator<long> System.Collections.Generic.IEnumerable<long>.GetEnumerator() {
      return new Int64_VectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new Int64_VectorEnumerator(this);
    }

    public Int64_VectorEnumerator GetEnumerator() {
      return new Int64_VectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class Int64_VectorEnumerator : System.Collections.IEnumerator
    , System.Collections.Generic.IEnumerator<long>
    {
      /// <summary>
      /// Elements are read from this vector by index during MoveNext, not copied up front.
      /// </summary>
      private Int64_Vector collectionRef;
      private int currentIndex;
      private object currentObject;
      private int currentSize;

      public Int64_VectorEnumerator(Int64_Vector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        // Count at creation; MoveNext stops as soon as the current count differs.
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public long Current {
        get {
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          // A boxed long is never null, so this check only fires when MoveNext has returned false.
          if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
          return (long)currentObject;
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
        // Example: with 3 elements, MoveNext returns true three times and false on the fourth
        // call; a change in length also makes it return false.
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          // Reads the element from the native vector at this step, so an element changed without a
          // length change shows its new value.
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        // State is reset first, so the enumerator is left unstarted even when this throws.
        if (collectionRef.Count != currentSize) {
          throw new System.InvalidOperationException("Collection modified.");
        }
      }

      public void Dispose() {
          // Releases no native resource; only the position is reset.
          currentIndex = -1;
          currentObject = null;
      }
    }

  public void Clear() {
    NORSANEXToolKitPINVOKE.Int64_Vector_Clear(swigCPtr);
  }

  public void Add(long x) {
    // Appends at the end of the native vector; no pending native error is checked here.
    NORSANEXToolKitPINVOKE.Int64_Vector_Add(swigCPtr, x);
  }

  private uint size() {
    return NORSANEXToolKitPINVOKE.Int64_Vector_size(swigCPtr);
  }

  private uint capacity() {
    return NORSANEXToolKitPINVOKE.Int64_Vector_capacity(swigCPtr);
  }

  private void reserve(uint n) {
    NORSANEXToolKitPINVOKE.Int64_Vector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Allocates a new empty native vector that this wrapper owns.
  /// </summary>
  public Int64_Vector() : this(NORSANEXToolKitPINVOKE.new_Int64_Vector__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies the native vector of other; a null other is passed as a zero handle.
  /// </summary>
  public Int64_Vector(Int64_Vector other) : this(NORSANEXToolKitPINVOKE.new_Int64_Vector__SWIG_1(Int64_Vector.getCPtr(other)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned vector using the given capacity; the native side reports any error, which is
  /// then rethrown here.
  /// </summary>
  public Int64_Vector(int capacity) : this(NORSANEXToolKitPINVOKE.new_Int64_Vector__SWIG_2(capacity), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used by CopyTo; it returns the element by value, and an index error is rethrown as a managed
  /// exception.
  /// </summary>
  private long getitemcopy(int index) {
    long ret = NORSANEXToolKitPINVOKE.Int64_Vector_getitemcopy(swigCPtr, index);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private long getitem(int index) {
    long ret = NORSANEXToolKitPINVOKE.Int64_Vector_getitem(swigCPtr, index);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, long val) {
    NORSANEXToolKitPINVOKE.Int64_Vector_setitem(swigCPtr, index, val);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(Int64_Vector values) {
    NORSANEXToolKitPINVOKE.Int64_Vector_AddRange(swigCPtr, Int64_Vector.getCPtr(values));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public Int64_Vector GetRange(int index, int count) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Int64_Vector_GetRange(swigCPtr, index, count);
    // The range is a new native vector owned by the returned wrapper; a zero pointer gives null.
    Int64_Vector ret = (cPtr == IntPtr.Zero) ? null : new Int64_Vector(cPtr, true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, long x) {
    // The native side checks the index and leaves a pending error, which is rethrown just below.
    NORSANEXToolKitPINVOKE.Int64_Vector_Insert(swigCPtr, index, x);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, Int64_Vector values) {
    // Inserts a copy of the elements of values starting at index.
    NORSANEXToolKitPINVOKE.Int64_Vector_InsertRange(swigCPtr, index, Int64_Vector.getCPtr(values));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    NORSANEXToolKitPINVOKE.Int64_Vector_RemoveAt(swigCPtr, index);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    // Removes count elements starting at index; bad bounds come back as a pending native error.
    NORSANEXToolKitPINVOKE.Int64_Vector_RemoveRange(swigCPtr, index, count);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static; builds a new owned vector holding value count times.
  /// </summary>
  public static Int64_Vector Repeat(long value, int count) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Int64_Vector_Repeat(value, count);
    Int64_Vector ret = (cPtr == IntPtr.Zero) ? null : new Int64_Vector(cPtr, true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    NORSANEXToolKitPINVOKE.Int64_Vector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    // Reverses only the count elements starting at index; bad bounds come back as a pending native
    // error.
    NORSANEXToolKitPINVOKE.Int64_Vector_Reverse__SWIG_1(swigCPtr, index, count);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, Int64_Vector values) {
    // Overwrites elements starting at index with those of values.
    NORSANEXToolKitPINVOKE.Int64_Vector_SetRange(swigCPtr, index, Int64_Vector.getCPtr(values));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(long value) {
    return NORSANEXToolKitPINVOKE.Int64_Vector_Contains(swigCPtr, value);
  }

  public int IndexOf(long value) {
    // The search runs on the native side; the result is returned as it comes back.
    return NORSANEXToolKitPINVOKE.Int64_Vector_IndexOf(swigCPtr, value);
  }

  public int LastIndexOf(long value) {
    return NORSANEXToolKitPINVOKE.Int64_Vector_LastIndexOf(swigCPtr, value);
  }

  public bool Remove(long value) {
    // The result comes from the native call and is passed back as it is.
    return NORSANEXToolKitPINVOKE.Int64_Vector_Remove(swigCPtr, value);
  }

}

}
