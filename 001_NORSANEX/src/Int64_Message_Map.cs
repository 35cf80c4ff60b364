/*
 * Wraps a native map from 64-bit keys to Message objects behind the .NET IDictionary interface,
 * forwarding each operation to NORSANEXToolKitPINVOKE through the native handle held in swigCPtr.
 * Indexing, counting and key tests each go straight to a native call. Key listing walks a native
 * iterator that must be created, advanced and destroyed in that order. Enumeration snapshots the
 * keys first, then looks up each value as it goes. Native errors are queued as pending exceptions
 * and rethrown right after the calls that check for them.
 */
namespace NORSANEX {

using global::System;
using global::System.Runtime.InteropServices;
using global::System.Collections;
using global::System.Collections.Generic;

public class Int64_Message_Map : IDisposable, IDictionary<Int64, Message>, ICollection<KeyValuePair<Int64, Message>>, IEnumerable<KeyValuePair<Int64, Message>>, IEnumerable {
  /// <summary>
  /// Native map handle; it becomes a zero handle once disposed, and every later native call
  /// receives that zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native map; when false, the native side keeps ownership.
  /// </summary>
  protected bool swigCMemOwn;

  internal Int64_Message_Map(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Int64_Message_Map obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
    // NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Int64_Message_Map() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock and the zeroed handle make repeated calls, including the one from the finalizer,
    // free the native map at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Int64_Message_Map(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Message this[Int64 key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  public bool TryGetValue(Int64 key, out Message value) {
    // Costs two native lookups, one for ContainsKey and one for the indexer.
    if (ContainsKey(key)) {
      value = this[key];
      return true;
    }
    value = null;
    return false;
  }

  public int Count {
    get {
      // The native count is unsigned and is cast to int here.
      return (int)size();
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  public ICollection<Int64> Keys {
    get {
      ICollection<Int64> keys = new List<Int64>();
      int size = Count;
      // An empty map never creates a native iterator.
      if (size > 0) {
        IntPtr iter = create_iterator_begin();
        // Advances the iterator exactly Count times and then releases it; get_next_key is never
        // called on an iterator that has already been destroyed.
        for (int i = 0; i < size; i++) {
          keys.Add(get_next_key(iter));
        }
        destroy_iterator(iter);
      }
      return keys;
    }
  }

  public ICollection<Message> Values {
    get {
      ICollection<Message> vals = new List<Message>();
      foreach (KeyValuePair<Int64, Message> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  public void Add(KeyValuePair<Int64, Message> item) {
    Add(item.Key, item.Value);
  }

  public bool Remove(KeyValuePair<Int64, Message> item) {
    // Short-circuits, so a key whose current value differs from item.Value is left in place and
    // false is returned.
    return Contains(item) && Remove(item.Key);
  }

  public bool Contains(KeyValuePair<Int64, Message> item) {
    if (this.ContainsKey(item.Key) && this[item.Key] == item.Value) {
      return true;
    }
    return false;
  }

  public void CopyTo(KeyValuePair<Int64, Message>[] array) {
    CopyTo(array, 0);
  }

  public void CopyTo(KeyValuePair<Int64, Message>[] array, int arrayIndex) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    // For example, with arrayIndex 2, Count 3 and array length 4, the check 2+3 > 4 throws before
    // anything is written.
    if (arrayIndex+Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");

    // The keys are copied first, and then each value is read with one indexer lookup per key.
    IList<Int64> keyList = new List<Int64>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      Int64 currentKey = keyList[i];
      array.SetValue(new KeyValuePair<Int64, Message>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  IEnumerator<KeyValuePair<Int64, Message>> global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<long, Message>>.GetEnumerator() {
    return new Int64_Message_MapEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new Int64_Message_MapEnumerator(this);
  }

  public Int64_Message_MapEnumerator GetEnumerator() {
    return new Int64_Message_MapEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class Int64_Message_MapEnumerator : IEnumerator, IEnumerator<KeyValuePair<Int64, Message>>
  {
    private Int64_Message_Map collectionRef;
    private IList<Int64> keyCollection;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public Int64_Message_MapEnumerator(Int64_Message_Map collection) {
      collectionRef = collection;
      // The keys are captured once, so later steps read values by these keys rather than from a
      // live native iterator.
      keyCollection = new List<Int64>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public KeyValuePair<Int64, Message> Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        // MoveNext sets currentObject to null when it stops, so reading Current after a failed
        // move throws.
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (KeyValuePair<Int64, Message>)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // A change in Count since construction ends the enumeration and returns false instead of
      // throwing.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        Int64 currentKey = keyCollection[currentIndex];
        currentObject = new KeyValuePair<Int64, Message>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The position is cleared before the size check, so the enumerator is reset even when the
      // exception is thrown.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }


  public Int64_Message_Map() : this(NORSANEXToolKitPINVOKE.new_Int64_Message_Map__SWIG_0(), true) {
  }

  public Int64_Message_Map(Int64_Message_Map other) : this(NORSANEXToolKitPINVOKE.new_Int64_Message_Map__SWIG_1(Int64_Message_Map.getCPtr(other)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    return NORSANEXToolKitPINVOKE.Int64_Message_Map_size(swigCPtr);
  }

  public bool empty() {
    return NORSANEXToolKitPINVOKE.Int64_Message_Map_empty(swigCPtr);
  }

  public void Clear() {
    NORSANEXToolKitPINVOKE.Int64_Message_Map_Clear(swigCPtr);
  }

  private Message getitem(long key) {
    IntPtr tmp = NORSANEXToolKitPINVOKE.Int64_Message_Map_getitem(swigCPtr, key);
    // The returned Message wrapper is created with ownership false, so disposing it leaves the
    // native entry alive.
    Message ret = (tmp == IntPtr.Zero) ? null : new Message(tmp, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(long key, Message x) {
    NORSANEXToolKitPINVOKE.Int64_Message_Map_setitem(swigCPtr, key, Message.getCPtr(x));
  }

  public bool ContainsKey(long key) {
    return NORSANEXToolKitPINVOKE.Int64_Message_Map_ContainsKey(swigCPtr, key);
  }

  public void Add(long key, Message val) {
    NORSANEXToolKitPINVOKE.Int64_Message_Map_Add(swigCPtr, key, Message.getCPtr(val));
    // Native-side failures are queued during the call and surfaced here as a managed exception.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(long key) {
    return NORSANEXToolKitPINVOKE.Int64_Message_Map_Remove(swigCPtr, key);
  }

  private IntPtr create_iterator_begin() {
    return NORSANEXToolKitPINVOKE.Int64_Message_Map_create_iterator_begin(swigCPtr);
  }

  private long get_next_key(IntPtr swigiterator) {
    return NORSANEXToolKitPINVOKE.Int64_Message_Map_get_next_key(swigCPtr, swigiterator);
  }

  private void destroy_iterator(IntPtr swigiterator) {
    NORSANEXToolKitPINVOKE.Int64_Message_Map_destroy_iterator(swigCPtr, swigiterator);
  }

}

}
