/*
 * Presents a native vector of SafariHistory pointers as an IList<SafariHistory>, so managed code
 * can index, enumerate, copy and edit it. Indexing and enumeration read elements through getitem,
 * and CopyTo reads through getitemcopy. Both wrap each element without ownership. Most edits pass
 * their indexes straight to native code, and errors come back as pending exceptions that are
 * rethrown after the call. The nested enumerator records Count when created and stops once the
 * size differs. Ownership and Dispose follow the same pattern as the other wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class SafariHistory_Vector : IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IList<SafariHistory> {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native vector. Range results from GetRange and Repeat are
  /// created owning.
  /// </summary>
  protected bool swigCMemOwn;

  internal SafariHistory_Vector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SafariHistory_Vector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SafariHistory_Vector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_SafariHistory_Vector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }


  /// <summary>
  /// Copies from any non-generic ICollection in its enumeration order. An element that is not a
  /// SafariHistory makes the foreach cast throw InvalidCastException.
  /// </summary>
  public SafariHistory_Vector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (SafariHistory element in c) {
      this.Add(element);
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
  /// The int index goes directly to native getitem or setitem, and any error native code reports is
  /// rethrown by the pending-exception check in those helpers.
  /// </summary>
  public SafariHistory this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Capacity cannot drop below the element count. For example, with 5 elements, setting 3 throws,
  /// while setting 10 asks native code to reserve room for 10.
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  /// <summary>
  /// Narrows the native unsigned size to int.
  /// </summary>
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

  public void CopyTo(SafariHistory[] array)
  {
    // Copies every element into array starting at index 0.
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(SafariHistory[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Validates all arguments before copying anything. For example, with Count 5, index 2 and count
  /// 3 copies elements 2, 3 and 4 to array[arrayIndex] onward, while index 3 with count 3 gives 6
  /// &gt; 5 and throws ArgumentException.
  /// </summary>
  public void CopyTo(int index, SafariHistory[] array, int arrayIndex, int count)
  {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0)
      throw new ArgumentOutOfRangeException("index", "Value is less than zero");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (count < 0)
      throw new ArgumentOutOfRangeException("count", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // Copies one element at a time through getitemcopy, so each array slot receives a separate
    // non-owning wrapper.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  System.Collections.Generic.IEnumerator<SafariHistory> System.Collections.Generic.IEnumerable<SafariHistory>.GetEnumerator() {
    return new SafariHistory_VectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new SafariHistory_VectorEnumerator(this);
  }

  /// <summary>
  /// This public overload returns the concrete enumerator type, which foreach uses directly.
  /// </summary>
  public SafariHistory_VectorEnumerator GetEnumerator() {
    return new SafariHistory_VectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class SafariHistory_VectorEnumerator : System.Collections.IEnumerator
    , System.Collections.Generic.IEnumerator<SafariHistory>
  {
    private SafariHistory_Vector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Holds the element read by the last successful MoveNext, and is set to null whenever MoveNext
    /// returns false.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// The Count recorded at creation. A later mismatch makes MoveNext stop and Reset throw.
    /// </summary>
    private int currentSize;

    public SafariHistory_VectorEnumerator(SafariHistory_Vector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public SafariHistory Current {
      // Throws before the first MoveNext. After a MoveNext that returned false, currentObject is
      // null, so the third check throws with the Collection modified message.
      get { 
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1) 
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (SafariHistory)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get { 
        return Current;
      }
    }

    /// <summary>
    /// Advances only if another element exists and Count still equals the recorded size. For
    /// example, with a recorded size of 3, MoveNext stops as soon as Count reads 4, even partway
    /// through.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Reads through the indexer, so the element is a non-owning wrapper fetched at this step
        // rather than at creation.
        currentObject = collectionRef[currentIndex];
        return true;
      } else {
        currentObject = null;
        return false;
      }
    }

    /// <summary>
    /// Rewinds before checking the size, so the enumerator is already reset even when this throws.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Clears only position state, because the enumerator holds no native resource of its own.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Allocates an empty native vector owned by this wrapper.
  /// </summary>
  public SafariHistory_Vector() : this(NORSANEXToolKitPINVOKE.new_SafariHistory_Vector__SWIG_0(), true) {
  }

  public SafariHistory_Vector(SafariHistory_Vector other) : this(NORSANEXToolKitPINVOKE.new_SafariHistory_Vector__SWIG_1(SafariHistory_Vector.getCPtr(other)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The capacity is passed to native code, and any error it reports is rethrown here.
  /// </summary>
  public SafariHistory_Vector(int capacity) : this(NORSANEXToolKitPINVOKE.new_SafariHistory_Vector__SWIG_2(capacity), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used only by CopyTo. Like getitem, it wraps the result without ownership and maps a zero
  /// pointer to null.
  /// </summary>
  private SafariHistory getitemcopy(int index) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.SafariHistory_Vector_getitemcopy(swigCPtr, index);
    SafariHistory ret = (cPtr == IntPtr.Zero) ? null : new SafariHistory(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private SafariHistory getitem(int index) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.SafariHistory_Vector_getitem(swigCPtr, index);
    SafariHistory ret = (cPtr == IntPtr.Zero) ? null : new SafariHistory(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, SafariHistory val) {
    NORSANEXToolKitPINVOKE.SafariHistory_Vector_setitem(swigCPtr, index, SafariHistory.getCPtr(val));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(SafariHistory_Vector values) {
    NORSANEXToolKitPINVOKE.SafariHistory_Vector_AddRange(swigCPtr, SafariHistory_Vector.getCPtr(values));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning vector holding count elements starting at index. Bounds errors from
  /// native code are rethrown.
  /// </summary>
  public SafariHistory_Vector GetRange(int index, int count) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.SafariHistory_Vector_GetRange(swigCPtr, index, count);
    SafariHistory_Vector ret = (cPtr == IntPtr.Zero) ? null : new SafariHistory_Vector(cPtr, true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, SafariHistory x) {
    NORSANEXToolKitPINVOKE.SafariHistory_Vector_Insert(swigCPtr, index, SafariHistory.getCPtr(x));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, SafariHistory_Vector values) {
    NORSANEXToolKitPINVOKE.SafariHistory_Vector_InsertRange(swigCPtr, index, SafariHistory_Vector.getCPtr(values));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    NORSANEXToolKitPINVOKE.SafariHistory_Vector_RemoveAt(swigCPtr, index);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    NORSANEXToolKitPINVOKE.SafariHistory_Vector_RemoveRange(swigCPtr, index, count);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owning vector holding value count times, each entry the same native pointer handle.
  /// </summary>
  public static SafariHistory_Vector Repeat(SafariHistory value, int count) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.SafariHistory_Vector_Repeat(SafariHistory.getCPtr(value), count);
    SafariHistory_Vector ret = (cPtr == IntPtr.Zero) ? null : new SafariHistory_Vector(cPtr, true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    NORSANEXToolKitPINVOKE.SafariHistory_Vector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    NORSANEXToolKitPINVOKE.SafariHistory_Vector_Reverse__SWIG_1(swigCPtr, index, count);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, SafariHistory_Vector values) {
    NORSANEXToolKitPINVOKE.SafariHistory_Vector_SetRange(swigCPtr, index, SafariHistory_Vector.getCPtr(values));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(SafariHistory value) {
    return NORSANEXToolKitPINVOKE.SafariHistory_Vector_Contains(swigCPtr, SafariHistory.getCPtr(value));
  }

  /// <summary>
  /// Returns the native result narrowed to an int index.
  /// </summary>
  public int IndexOf(SafariHistory value) {
    return NORSANEXToolKitPINVOKE.SafariHistory_Vector_IndexOf(swigCPtr, SafariHistory.getCPtr(value));
  }

  public int LastIndexOf(SafariHistory value) {
    return NORSANEXToolKitPINVOKE.SafariHistory_Vector_LastIndexOf(swigCPtr, SafariHistory.getCPtr(value));
  }

  /// <summary>
  /// The bool result comes straight from native code.
  /// </summary>
  public bool Remove(SafariHistory value) {
    return NORSANEXToolKitPINVOKE.SafariHistory_Vector_Remove(swigCPtr, SafariHistory.getCPtr(value));
  }

  public void Clear() {
    NORSANEXToolKitPINVOKE.SafariHistory_Vector_Clear(swigCPtr);
  }

  public void Add(SafariHistory x) {
    NORSANEXToolKitPINVOKE.SafariHistory_Vector_Add(swigCPtr, SafariHistory.getCPtr(x));
  }

  /// <summary>
  /// Unsigned native size, cast to int by Count and compared against by the Capacity setter.
  /// </summary>
  private uint size() {
    return NORSANEXToolKitPINVOKE.SafariHistory_Vector_size(swigCPtr);
  }

  private uint capacity() {
    return NORSANEXToolKitPINVOKE.SafariHistory_Vector_capacity(swigCPtr);
  }

  private void reserve(uint n) {
    NORSANEXToolKitPINVOKE.SafariHistory_Vector_reserve(swigCPtr, n);
  }

}

}
