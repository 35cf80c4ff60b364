/*
 * Exposes a native map from string keys to ButtonData objects as a .NET IDictionary. Every member
 * forwards the held pointer to a NORSANEXToolKitPINVOKE call, and most check for a pending native
 * exception afterward. Whether Dispose deletes the native map depends on an ownership flag. Keys
 * are collected by stepping a native iterator a fixed Count times. Values, CopyTo and the
 * enumerator work from a copied key list and look each value up again natively.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class String_ButtonData_Map : IDisposable, System.Collections.Generic.IDictionary<string, ButtonData> {
  /// <summary>
  /// Native map pointer, replaced by a zero handle on Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper must delete the native map during Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  internal String_ButtonData_Map(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, which native calls receive as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(String_ButtonData_Map obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only when Dispose was skipped, since Dispose suppresses finalization.
  /// </summary>
  ~String_ButtonData_Map() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is dropped before the delete, so no later Dispose can delete the map again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_String_ButtonData_Map(swigCPtr);
        }
        // The handle is cleared whether or not the map was owned, making any later Dispose a
        // no-op.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The getter returns null when the native lookup gives a zero pointer.
  /// </summary>
  public ButtonData this[string key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  /// <summary>
  /// Two native calls; an existing key holding a null pointer returns true with a null value.
  /// </summary>
  public bool TryGetValue(string key, out ButtonData value) {
    if (this.ContainsKey(key)) {
      value = this[key];
      return true;
    }
    value = null;
    return false;
  }

  public int Count {
    get {
      // Narrows the unsigned native size to int.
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
      // A new managed list per call; editing it leaves the native map unchanged.
      System.Collections.Generic.ICollection<string> keys = new System.Collections.Generic.List<string>();
      int size = this.Count;
      // No native iterator is created for an empty map.
      if (size > 0) {
        IntPtr iter = this.create_iterator_begin();
        // Steps exactly size times, relying on get_next_key to advance the iterator, without
        // testing for an end position.
        for (int i = 0; i < size; i++)
          keys.Add(this.get_next_key(iter));
        // Releases the native iterator after the last key.
        this.destroy_iterator(iter);
      }
      return keys;
     }
  }

  public System.Collections.Generic.ICollection<ButtonData> Values {
    get {
      System.Collections.Generic.ICollection<ButtonData> vals = new System.Collections.Generic.List<ButtonData>();
      // Uses the enumerator, so each value costs one native lookup against the key snapshot.
      foreach (System.Collections.Generic.KeyValuePair<string, ButtonData> pair in this)
        vals.Add(pair.Value);
      return vals;
     }
  }

  public void Add(System.Collections.Generic.KeyValuePair<string, ButtonData> item) {
    Add(item.Key, item.Value);
  }

  public bool Remove(System.Collections.Generic.KeyValuePair<string, ButtonData> item) {
    // Removes nothing and returns false unless the key exists and its value equals item.Value per
    // Contains.
    return this.Contains(item) && Remove(item.Key);
  }

  public bool Contains(System.Collections.Generic.KeyValuePair<string, ButtonData> item) {
    // Both sides are cast to CoreObject, so == is resolved for CoreObject rather than for any
    // operator ButtonData itself might declare.
    return this.ContainsKey(item.Key) && (CoreObject)this[item.Key] == (CoreObject)item.Value;
  }

  public void CopyTo(System.Collections.Generic.KeyValuePair<string, ButtonData>[] array) {
    CopyTo(array, 0);
  }

  public void CopyTo(System.Collections.Generic.KeyValuePair<string, ButtonData>[] array, int arrayIndex) {
    if (array == null)
      throw new System.ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new System.ArgumentException("Multi dimensional array.", "array");
    // Example: Count 4 into a 6-element array allows arrayIndex 0 to 2; arrayIndex 3 throws since
    // 3+4 exceeds 6.
    if (arrayIndex+this.Count > array.Length)
      throw new System.ArgumentException("Number of elements to copy is too large.");

    // Keys are copied first and each value is then read through the indexer into consecutive
    // slots.
    System.Collections.Generic.IList<string> keyList = new System.Collections.Generic.List<string>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      string currentKey = keyList[i];
      array.SetValue(new System.Collections.Generic.KeyValuePair<string, ButtonData>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, ButtonData>> System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, ButtonData>>.GetEnumerator() {
    return new String_ButtonData_MapEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new String_ButtonData_MapEnumerator(this);
  }

  /// <summary>
  /// This public overload gives foreach the concrete enumerator type; the interface versions build
  /// the same one.
  /// </summary>
  public String_ButtonData_MapEnumerator GetEnumerator() {
    return new String_ButtonData_MapEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class String_ButtonData_MapEnumerator : System.Collections.IEnumerator
    , System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, ButtonData>>
  {
    private String_ButtonData_Map collectionRef;
    /// <summary>
    /// Keys copied when the enumerator is created; native changes afterward are not seen here.
    /// </summary>
    private System.Collections.Generic.IList<string> keyCollection;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count recorded at creation, rechecked by MoveNext and Reset.
    /// </summary>
    private int currentSize;

    public String_ButtonData_MapEnumerator(String_ButtonData_Map collection) {
      collectionRef = collection;
      keyCollection = new System.Collections.Generic.List<string>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public System.Collections.Generic.KeyValuePair<string, ButtonData> Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (System.Collections.Generic.KeyValuePair<string, ButtonData>)currentObject;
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
      // Moving on requires a further key below the current count and an unchanged count. Example:
      // with 2 entries, the third call sees 2 < 2 false and returns false with currentIndex left
      // at 1.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        string currentKey = keyCollection[currentIndex];
        // The value is fetched natively now, so it reflects the map at this step.
        currentObject = new System.Collections.Generic.KeyValuePair<string, ButtonData>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      // The rewind happens before the size check, so it takes effect even if Reset throws; the key
      // list is kept as it was.
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Resets the position only; the native iterator used to collect keys was freed inside Keys.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Creates an empty native map owned by this wrapper.
  /// </summary>
  public String_ButtonData_Map() : this(NORSANEXToolKitPINVOKE.new_String_ButtonData_Map__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies another native map; null is passed as a zero pointer, and a native error surfaces after
  /// this wrapper is built.
  /// </summary>
  public String_ButtonData_Map(String_ButtonData_Map other) : this(NORSANEXToolKitPINVOKE.new_String_ButtonData_Map__SWIG_1(String_ButtonData_Map.getCPtr(other)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    return NORSANEXToolKitPINVOKE.String_ButtonData_Map_size(swigCPtr);
  }

  public bool empty() {
    return NORSANEXToolKitPINVOKE.String_ButtonData_Map_empty(swigCPtr);
  }

  public void Clear() {
    NORSANEXToolKitPINVOKE.String_ButtonData_Map_Clear(swigCPtr);
  }

  private ButtonData getitem(string key) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.String_ButtonData_Map_getitem(swigCPtr, key);
    // Zero gives null; otherwise the ButtonData wraps the map's element pointer with false as its
    // second argument, the value this class uses for a pointer it does not own.
    ButtonData ret = (cPtr == IntPtr.Zero) ? null : new ButtonData(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(string key, ButtonData x) {
    // Any native error from storing the value is rethrown after the call.
    NORSANEXToolKitPINVOKE.String_ButtonData_Map_setitem(swigCPtr, key, ButtonData.getCPtr(x));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(string key) {
    bool ret = NORSANEXToolKitPINVOKE.String_ButtonData_Map_ContainsKey(swigCPtr, key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(string key, ButtonData val) {
    // Goes through the native Add entry point rather than setitem; duplicate keys are handled
    // there.
    NORSANEXToolKitPINVOKE.String_ButtonData_Map_Add(swigCPtr, key, ButtonData.getCPtr(val));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(string key) {
    // Returns the native result of removing the key.
    bool ret = NORSANEXToolKitPINVOKE.String_ButtonData_Map_Remove(swigCPtr, key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private IntPtr create_iterator_begin() {
    return NORSANEXToolKitPINVOKE.String_ButtonData_Map_create_iterator_begin(swigCPtr);
  }

  /// <summary>
  /// Keys calls this once per entry on the same iterator, expecting each call to return the next
  /// key.
  /// </summary>
  private string get_next_key(IntPtr swigiterator) {
    return NORSANEXToolKitPINVOKE.String_ButtonData_Map_get_next_key(swigCPtr, swigiterator);
  }

  private void destroy_iterator(IntPtr swigiterator) {
    // Frees the iterator made by create_iterator_begin; Keys calls it only when an iterator was
    // created.
    NORSANEXToolKitPINVOKE.String_ButtonData_Map_destroy_iterator(swigCPtr, swigiterator);
  }

}

}
