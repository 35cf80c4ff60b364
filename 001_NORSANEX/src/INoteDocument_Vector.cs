/*
 * Presents a native vector of INoteDocument pointers as a .NET IList<INoteDocument>, so documents
 * can be indexed, enumerated and edited from managed code. Every operation forwards to
 * NORSANEXToolKitPINVOKE using the handle in swigCPtr. Indexing goes through the private
 * getitem/setitem helpers, and Count comes from the native size. Elements read back are wrapped
 * without ownership, whereas the new vectors returned by GetRange and Repeat are owned by their
 * wrappers. The nested enumerator records the count when it is created and stops once that count
 * changes.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class INoteDocument_Vector : IDisposable, IEnumerable, IList<INoteDocument> {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector on Dispose. It is cleared before
  /// deletion, so a second Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal INoteDocument_Vector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(INoteDocument_Vector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~INoteDocument_Vector() {
    Dispose();
  }

  public virtual void Dispose() {
    // On the first call with a nonzero handle, Dispose deletes the native vector if it is owned
    // and then zeroes the handle. Later calls only suppress finalization.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_INoteDocument_Vector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Starts from an empty native vector, then appends each item. foreach casts each element to
  /// INoteDocument, so a collection holding another type throws InvalidCastException partway
  /// through, leaving the earlier items already added.
  /// </summary>
  public INoteDocument_Vector(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (INoteDocument element in c) {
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

  public INoteDocument this[int index]  {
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
      // Setting Capacity below the current element count is rejected; otherwise the value is cast
      // to uint and passed to reserve. For example, with Count 5, Capacity = 3 throws and Capacity
      // = 8 reserves 8.
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public int Count {
    get {
      // The native size is unsigned; this int cast is the value IList consumers see.
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(INoteDocument[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(INoteDocument[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All checks run before any copying, so a failing call leaves array untouched. With Count 4,
  /// index 2 and count 3 give 5 &gt; 4 and throw. With an array of length 10, arrayIndex 8 and
  /// count 3 give 11 &gt; 10 and throw.
  /// </summary>
  public void CopyTo(int index, INoteDocument[] array, int arrayIndex, int count) {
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
    // Each element is fetched through getitemcopy and stored with SetValue at the matching offset.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

#region IEnumerable<INoteDocument> Members

  IEnumerator<INoteDocument> IEnumerable<INoteDocument>.GetEnumerator() {
    return new INoteDocument_VectorEnumerator(this);
  }

#endregion

#region IEnumerable Members

  IEnumerator IEnumerable.GetEnumerator() {
    return new INoteDocument_VectorEnumerator(this);
  }

  /// <summary>
  /// This public overload returns the concrete enumerator type, so foreach over this class binds to
  /// it directly.
  /// </summary>
  public INoteDocument_VectorEnumerator GetEnumerator() {
    return new INoteDocument_VectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class INoteDocument_VectorEnumerator : IEnumerator, IEnumerator<INoteDocument>, IDisposable {
    INoteDocument_Vector collectionRef;
    int currentIndex;
    object currentObject;
    /// <summary>
    /// The count taken at construction. MoveNext compares it with the live count to detect size
    /// changes.
    /// </summary>
    int currentSize;

    public INoteDocument_VectorEnumerator(INoteDocument_Vector collection) {
      collectionRef = collection;
      // -1 means MoveNext has not been called yet; Current throws in this state.
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public INoteDocument Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (INoteDocument)currentObject;
      }
    }

    // IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    // Type-safe iterator MoveNext
    public bool MoveNext() {
      int size = collectionRef.Count;
      // Advancing needs both a next index below the live count and an unchanged count. With a
      // recorded count of 3, the calls yield indices 0, 1 and 2, and the fourth call sees 3 < 3 is
      // false and returns false. If an element was added mid-loop, size differs and the loop ends
      // at once.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    // Type-safe IEnumerator.Reset
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The position is cleared before the check, so even when the count has changed and Reset
      // throws, the enumerator is already rewound.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

#endregion

  public void Clear() {
    NORSANEXToolKitPINVOKE.INoteDocument_Vector_Clear(swigCPtr);
  }

  public void Add(INoteDocument x) {
    // Only the element's handle is passed; a null x is sent as a zero handle.
    NORSANEXToolKitPINVOKE.INoteDocument_Vector_Add(swigCPtr, INoteDocument.getCPtr(x));
  }

  private uint size() {
    return NORSANEXToolKitPINVOKE.INoteDocument_Vector_size(swigCPtr);
  }

  private uint capacity() {
    return NORSANEXToolKitPINVOKE.INoteDocument_Vector_capacity(swigCPtr);
  }

  private void reserve(uint n) {
    NORSANEXToolKitPINVOKE.INoteDocument_Vector_reserve(swigCPtr, n);
  }

  public INoteDocument_Vector() : this(NORSANEXToolKitPINVOKE.new_INoteDocument_Vector__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new owned native vector from other's handle; a null other is passed as a zero handle.
  /// </summary>
  public INoteDocument_Vector(INoteDocument_Vector other) : this(NORSANEXToolKitPINVOKE.new_INoteDocument_Vector__SWIG_1(INoteDocument_Vector.getCPtr(other)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public INoteDocument_Vector(int capacity) : this(NORSANEXToolKitPINVOKE.new_INoteDocument_Vector__SWIG_2(capacity), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  private INoteDocument getitemcopy(int index) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.INoteDocument_Vector_getitemcopy(swigCPtr, index);
    // Ownership is false, so this wrapper refers to the element inside the vector and never
    // deletes it; a zero pointer becomes null.
    INoteDocument ret = (cPtr == IntPtr.Zero) ? null : new INoteDocument(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private INoteDocument getitem(int index) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.INoteDocument_Vector_getitem(swigCPtr, index);
    INoteDocument ret = (cPtr == IntPtr.Zero) ? null : new INoteDocument(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, INoteDocument val) {
    NORSANEXToolKitPINVOKE.INoteDocument_Vector_setitem(swigCPtr, index, INoteDocument.getCPtr(val));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(INoteDocument_Vector values) {
    NORSANEXToolKitPINVOKE.INoteDocument_Vector_AddRange(swigCPtr, INoteDocument_Vector.getCPtr(values));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public INoteDocument_Vector GetRange(int index, int count) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.INoteDocument_Vector_GetRange(swigCPtr, index, count);
    // The returned vector is a new native object owned by its new wrapper (true); a zero pointer
    // yields null.
    INoteDocument_Vector ret = (cPtr == IntPtr.Zero) ? null : new INoteDocument_Vector(cPtr, true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, INoteDocument x) {
    NORSANEXToolKitPINVOKE.INoteDocument_Vector_Insert(swigCPtr, index, INoteDocument.getCPtr(x));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, INoteDocument_Vector values) {
    NORSANEXToolKitPINVOKE.INoteDocument_Vector_InsertRange(swigCPtr, index, INoteDocument_Vector.getCPtr(values));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    NORSANEXToolKitPINVOKE.INoteDocument_Vector_RemoveAt(swigCPtr, index);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    NORSANEXToolKitPINVOKE.INoteDocument_Vector_RemoveRange(swigCPtr, index, count);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public static INoteDocument_Vector Repeat(INoteDocument value, int count) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.INoteDocument_Vector_Repeat(INoteDocument.getCPtr(value), count);
    // As with GetRange, the result is wrapped as owned (true), and a zero pointer yields null.
    INoteDocument_Vector ret = (cPtr == IntPtr.Zero) ? null : new INoteDocument_Vector(cPtr, true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    NORSANEXToolKitPINVOKE.INoteDocument_Vector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    NORSANEXToolKitPINVOKE.INoteDocument_Vector_Reverse__SWIG_1(swigCPtr, index, count);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, INoteDocument_Vector values) {
    NORSANEXToolKitPINVOKE.INoteDocument_Vector_SetRange(swigCPtr, index, INoteDocument_Vector.getCPtr(values));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(INoteDocument value) {
    bool ret = NORSANEXToolKitPINVOKE.INoteDocument_Vector_Contains(swigCPtr, INoteDocument.getCPtr(value));
    return ret;
  }

  public int IndexOf(INoteDocument value) {
    int ret = NORSANEXToolKitPINVOKE.INoteDocument_Vector_IndexOf(swigCPtr, INoteDocument.getCPtr(value));
    return ret;
  }

  public int LastIndexOf(INoteDocument value) {
    int ret = NORSANEXToolKitPINVOKE.INoteDocument_Vector_LastIndexOf(swigCPtr, INoteDocument.getCPtr(value));
    return ret;
  }

  public bool Remove(INoteDocument value) {
    bool ret = NORSANEXToolKitPINVOKE.INoteDocument_Vector_Remove(swigCPtr, INoteDocument.getCPtr(value));
    return ret;
  }

}

}
