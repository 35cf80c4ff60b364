/*
 * Presents a native string-to-Caller map as a .NET IDictionary. Lookups, inserts, removals and the
 * size go straight to native functions through the stored HandleRef, while the collection views
 * are assembled in managed code. Keys walks a native iterator Count times. The nested enumerator
 * snapshots those keys and fetches each value with a fresh indexer lookup, so Values, CopyTo and
 * foreach all rest on Keys and the indexer. An owning wrapper deletes the native map once, under a
 * lock, in Dispose or the finalizer.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class String_Caller_Map : IDisposable, global::System.Collections.Generic.IDictionary<string, Caller>
    , global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, Caller>>
    , global::System.Collections.IEnumerable
    , global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, Caller>>
{
  /// <summary>
  /// Once disposed this becomes a zero handle, and every later call passes that zero handle to
  /// native code.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal String_Caller_Map(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(String_Caller_Map obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~String_Caller_Map() {
    Dispose();
  }

  public virtual void Dispose() {
    // Clearing the flag and zeroing the handle inside the lock make repeated or concurrent Dispose
    // calls delete the native map only once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_String_Caller_Map(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Caller this[string key] {
    get {
// Each get calls native getitem and builds a new Caller wrapper with cMemoryOwn false, so two
// reads of the same key return distinct wrapper objects.
return getitem(key);
}
    set {
setitem(key, value);
}
  }

  /// <summary>
  /// This costs two native calls, ContainsKey and then the indexer. A true result can still carry
  /// null if the native lookup returns a zero pointer.
  /// </summary>
  public bool TryGetValue(string key, out Caller value) {
    if (this.ContainsKey(key)) {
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

  public global::System.Collections.Generic.ICollection<string> Keys {
    get {
      // The keys are copied into a new List, so later changes to the map do not appear in the
      // returned collection.
      global::System.Collections.Generic.ICollection<string> keys = new global::System.Collections.Generic.List<string>();
      int size = this.Count;
      // An empty map never creates a native iterator. Otherwise get_next_key runs exactly Count
      // times, for example three times for three entries, and the iterator is then released.
      if (size > 0) {
        IntPtr iter = this.create_iterator_begin();
        for (int i = 0; i < size; i++) {
          keys.Add(this.get_next_key(iter));
        }
        this.destroy_iterator(iter);
      }
      return keys;
    }
  }

  public global::System.Collections.Generic.ICollection<Caller> Values {
    get {
      // The values are built by enumerating this map, so after Keys walks the native iterator,
      // each value costs one more native lookup by key.
      global::System.Collections.Generic.ICollection<Caller> vals = new global::System.Collections.Generic.List<Caller>();
      foreach (global::System.Collections.Generic.KeyValuePair<string, Caller> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  public void Add(global::System.Collections.Generic.KeyValuePair<string, Caller> item) {
    // Both Add overloads end in the same native Add call.
    Add(item.Key, item.Value);
  }

  public bool Remove(global::System.Collections.Generic.KeyValuePair<string, Caller> item) {
    // The entry is removed only when both key and value match through Contains. A pair with the
    // right key but a different Caller returns false and leaves the entry in place.
    if (Contains(item)) {
      return Remove(item.Key);
    } else {
      return false;
    }
  }

  public bool Contains(global::System.Collections.Generic.KeyValuePair<string, Caller> item) {
    // Compares with ==, and lookups return fresh wrappers, which still match
    // because BasicObject defines equality over the native pointer.
    if (this.ContainsKey(item.Key) && this[item.Key] == item.Value) {
      return true;
    } else {
      return false;
    }
  }

  public void CopyTo(global::System.Collections.Generic.KeyValuePair<string, Caller>[] array) {
    CopyTo(array, 0);
  }

  public void CopyTo(global::System.Collections.Generic.KeyValuePair<string, Caller>[] array, int arrayIndex) {
    if (array == null)
      throw new global::System.ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new global::System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new global::System.ArgumentException("Multi dimensional array.", "array");
    // For example, with Count 3 and an array of length 5, arrayIndex 2 fits exactly (2+3=5), while
    // arrayIndex 3 throws.
    if (arrayIndex+this.Count > array.Length)
      throw new global::System.ArgumentException("Number of elements to copy is too large.");

    // The keys are snapshotted before any value is read. Pair i goes to arrayIndex+i, in the order
    // Keys returned them, with each value fetched by key.
    global::System.Collections.Generic.IList<string> keyList = new global::System.Collections.Generic.List<string>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      string currentKey = keyList[i];
      array.SetValue(new global::System.Collections.Generic.KeyValuePair<string, Caller>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<string, Caller>> global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, Caller>>.GetEnumerator() {
    return new String_Caller_MapEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new String_Caller_MapEnumerator(this);
  }

  /// <summary>
  /// foreach over a String_Caller_Map binds to this public overload and gets the concrete
  /// enumerator type. The two explicit interface versions above return the same kind of object.
  /// </summary>
  public String_Caller_MapEnumerator GetEnumerator() {
    return new String_Caller_MapEnumerator(this);
  }

  /// <summary>
  /// Walks a key list captured at construction and reads each value through the map's indexer as it
  /// advances. Changes to the map are detected only when Count differs from the size captured at
  /// construction.
  /// </summary>
  public sealed class String_Caller_MapEnumerator : global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<string, Caller>>
  {
    private String_Caller_Map collectionRef;
    private global::System.Collections.Generic.IList<string> keyCollection;
    private int currentIndex;
    /// <summary>
    /// Holds the boxed KeyValuePair for the current step. It is null before the first MoveNext,
    /// after a MoveNext that returned false, and after Reset or Dispose.
    /// </summary>
    private object currentObject;
    private int currentSize;

    public String_Caller_MapEnumerator(String_Caller_Map collection) {
      collectionRef = collection;
      keyCollection = new System.Collections.Generic.List<string>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public global::System.Collections.Generic.KeyValuePair<string, Caller> Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize  - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        // With two entries, two successful MoveNext calls leave currentIndex at 1. The third call
        // returns false without advancing, so Current then throws here because currentObject is
        // null.
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (global::System.Collections.Generic.KeyValuePair<string, Caller>)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // The enumerator advances only while a snapshot key remains and Count still equals the
      // captured size. Because the value is read fresh, a value replaced without changing Count
      // shows the new Caller.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        string currentKey = keyCollection[currentIndex];
        currentObject = new global::System.Collections.Generic.KeyValuePair<string, Caller>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// State is cleared before the size check, so the enumerator is back before the first element
    /// even when this throws.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only the position is reset here, since the native iterator used to build keyCollection was
    /// already destroyed by Keys.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public String_Caller_Map() : this(NORSANEXToolKitPINVOKE.new_String_Caller_Map__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies another map into a new native map owned by this wrapper. A null source is passed as a
  /// zero pointer, and a native failure is rethrown after construction.
  /// </summary>
  public String_Caller_Map(String_Caller_Map other) : this(NORSANEXToolKitPINVOKE.new_String_Caller_Map__SWIG_1(String_Caller_Map.getCPtr(other)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Private; Count exposes this value cast to int.
  /// </summary>
  private uint size() {
    return NORSANEXToolKitPINVOKE.String_Caller_Map_size(swigCPtr);
  }

  public bool empty() {
    return NORSANEXToolKitPINVOKE.String_Caller_Map_empty(swigCPtr);
  }

  public void Clear() {
    NORSANEXToolKitPINVOKE.String_Caller_Map_Clear(swigCPtr);
  }

  private Caller getitem(string key) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.String_Caller_Map_getitem(swigCPtr, key);
    // The Caller wrapper is created with cMemoryOwn false, and a zero pointer becomes null.
    Caller ret = (cPtr == IntPtr.Zero) ? null : new Caller(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(string key, Caller x) {
    NORSANEXToolKitPINVOKE.String_Caller_Map_setitem(swigCPtr, key, Caller.getCPtr(x));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(string key) {
    bool ret = NORSANEXToolKitPINVOKE.String_Caller_Map_ContainsKey(swigCPtr, key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(string key, Caller val) {
    NORSANEXToolKitPINVOKE.String_Caller_Map_Add(swigCPtr, key, Caller.getCPtr(val));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(string key) {
    bool ret = NORSANEXToolKitPINVOKE.String_Caller_Map_Remove(swigCPtr, key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Keys is the only caller of these three helpers. It uses them in order: create once, call
  /// get_next_key once per entry, then destroy with the same iterator pointer.
  /// </summary>
  private IntPtr create_iterator_begin() {
    return NORSANEXToolKitPINVOKE.String_Caller_Map_create_iterator_begin(swigCPtr);
  }

  private string get_next_key(IntPtr swigiterator) {
    return NORSANEXToolKitPINVOKE.String_Caller_Map_get_next_key(swigCPtr, swigiterator);
  }

  private void destroy_iterator(IntPtr swigiterator) {
    NORSANEXToolKitPINVOKE.String_Caller_Map_destroy_iterator(swigCPtr, swigiterator);
  }

}

}
