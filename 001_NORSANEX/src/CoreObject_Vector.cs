/*
 * Presents a native vector of CoreObject pointers as a .NET IList<CoreObject>, passing each
 * operation to a NORSANEXToolKitPINVOKE call on the held handle. The wrapper keeps only a
 * HandleRef to the native vector and a flag that says whether Dispose must delete it. Elements
 * come back as new CoreObject wrappers whose ownership flag is false. Many calls check
 * SWIGPendingException after the native call and rethrow what the native side recorded.
 * Enumeration uses the nested enumerator, which records Count when it is created and stops if the
 * size changes.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;
using System.Collections;

public class CoreObject_Vector : IDisposable, IEnumerable, System.Collections.Generic.IList<CoreObject> {
  /// <summary>
  /// Address of the native vector. Dispose resets it to IntPtr.Zero, so a second Dispose skips the
  /// delete.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native vector. Dispose clears it
  /// before the delete so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. GetRange
  /// and Repeat pass true for the vectors they return.
  /// </summary>
  internal CoreObject_Vector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used to pass a vector to native calls. A null wrapper becomes a zero handle instead of
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(CoreObject_Vector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Catches wrappers that are collected without an explicit Dispose and releases the native vector
  /// the same way.
  /// </summary>
  ~CoreObject_Vector() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serialises concurrent Dispose calls on this instance, so the ownership check and
    // the delete happen together.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_CoreObject_Vector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once the handle is released the finalizer has nothing left to do, so it is suppressed.
      GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// Chains to the parameterless constructor to get an empty owned native vector, then appends
    /// each element of c in enumeration order. An element that is not a CoreObject throws
    /// InvalidCastException from the foreach, and the elements added before it stay in the vector.
    /// </summary>
    public CoreObject_Vector(ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (CoreObject element in c) {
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
    /// Reads and writes go straight to native getitem and setitem. Index checking is left to the
    /// native side and surfaces through the pending-exception check in those helpers.
    /// </summary>
    public CoreObject this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// A value below the current Count throws, and so does any negative value. Otherwise the value
    /// is passed to reserve as unsigned. Example: with 5 elements, Capacity = 3 throws and Capacity
    /// = 10 reserves room for 10.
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

    /// <summary>
    /// Copies the whole vector into array starting at array[0].
    /// </summary>
    public void CopyTo(CoreObject[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    /// <summary>
    /// Copies the whole vector into array starting at arrayIndex.
    /// </summary>
    public void CopyTo(CoreObject[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// All arguments are checked before anything is copied, so a failed check leaves array
    /// untouched. Example: with Count 4, index 1 and count 3 copy elements 1 to 3 into
    /// array[arrayIndex] onward. Index 2 with count 3 throws because 2 + 3 &gt; 4. Elements are
    /// fetched one at a time through getitemcopy.
    /// </summary>
    public void CopyTo(int index, CoreObject[] array, int arrayIndex, int count)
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
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    /// <summary>
    /// The generic and non-generic interface versions both return the same kind of enumerator as
    /// the public GetEnumerator.
    /// </summary>
    System.Collections.Generic.IEnumerator<CoreObject> System.Collections.Generic.IEnumerable<CoreObject>.GetEnumerator() {
      return new CoreObject_VectorEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return new CoreObject_VectorEnumerator(this);
    }

    /// <summary>
    /// foreach over a CoreObject_Vector binds to this public method and gets the concrete
    /// enumerator type.
    /// </summary>
    public CoreObject_VectorEnumerator GetEnumerator() {
      return new CoreObject_VectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class CoreObject_VectorEnumerator : IEnumerator, System.Collections.Generic.IEnumerator<CoreObject>
    {
      /// <summary>
      /// The vector being walked. Each step re-reads its Count and indexer.
      /// </summary>
      private CoreObject_Vector collectionRef;
      /// <summary>
      /// -1 means not started or rewound. Otherwise it is the position of currentObject.
      /// </summary>
      private int currentIndex;
      /// <summary>
      /// Null when not positioned, or after MoveNext refused to advance. Current reports a null
      /// here as a modified collection.
      /// </summary>
      private object currentObject;
      /// <summary>
      /// Count recorded at construction. A later size mismatch makes MoveNext stop and Reset throw.
      /// </summary>
      private int currentSize;

      public CoreObject_VectorEnumerator(CoreObject_Vector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public CoreObject Current {
        // Checks run in order: not started (index -1), past the snapshot end, then a null
        // currentObject left by a refused MoveNext.
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (CoreObject)currentObject;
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
        // Advances only if a further element exists and the size still equals the snapshot.
        // Example: snapshot 3, then an Add makes the size 4, so MoveNext returns false and clears
        // currentObject. Current then throws "Collection modified."
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      /// <summary>
      /// Rewinds before comparing sizes, so the enumerator is back at the start even when it
      /// throws.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Holds no native resource, so Dispose only rewinds.
      /// </summary>
      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns.
  /// </summary>
  public CoreObject_Vector() : this(NORSANEXToolKitPINVOKE.new_CoreObject_Vector__SWIG_0(), true) {
  }

  /// <summary>
  /// Native copy of other. A null other is passed as a zero handle, and any native error is
  /// rethrown by the pending-exception check.
  /// </summary>
  public CoreObject_Vector(CoreObject_Vector other) : this(NORSANEXToolKitPINVOKE.new_CoreObject_Vector__SWIG_1(CoreObject_Vector.getCPtr(other)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int is handed to the native constructor unchanged. Errors come back through the pending
  /// exception.
  /// </summary>
  public CoreObject_Vector(int capacity) : this(NORSANEXToolKitPINVOKE.new_CoreObject_Vector__SWIG_2(capacity), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used by CopyTo. A zero native pointer becomes null instead of a wrapper.
  /// </summary>
  private CoreObject getitemcopy(int index) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.CoreObject_Vector_getitemcopy(swigCPtr, index);
    CoreObject ret = (cPtr == IntPtr.Zero) ? null : new CoreObject(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs the indexer, and through it the enumerator. A zero pointer becomes null.
  /// </summary>
  private CoreObject getitem(int index) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.CoreObject_Vector_getitem(swigCPtr, index);
    CoreObject ret = (cPtr == IntPtr.Zero) ? null : new CoreObject(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, CoreObject val) {
    NORSANEXToolKitPINVOKE.CoreObject_Vector_setitem(swigCPtr, index, CoreObject.getCPtr(val));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// values is read through its native handle. A null values is passed as a zero handle.
  /// </summary>
  public void AddRange(CoreObject_Vector values) {
    NORSANEXToolKitPINVOKE.CoreObject_Vector_AddRange(swigCPtr, CoreObject_Vector.getCPtr(values));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned vector owns its native memory, which is deleted when that wrapper is disposed.
  /// </summary>
  public CoreObject_Vector GetRange(int index, int count) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.CoreObject_Vector_GetRange(swigCPtr, index, count);
    CoreObject_Vector ret = (cPtr == IntPtr.Zero) ? null : new CoreObject_Vector(cPtr, true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, CoreObject x) {
    NORSANEXToolKitPINVOKE.CoreObject_Vector_Insert(swigCPtr, index, CoreObject.getCPtr(x));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, CoreObject_Vector values) {
    NORSANEXToolKitPINVOKE.CoreObject_Vector_InsertRange(swigCPtr, index, CoreObject_Vector.getCPtr(values));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    NORSANEXToolKitPINVOKE.CoreObject_Vector_RemoveAt(swigCPtr, index);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    NORSANEXToolKitPINVOKE.CoreObject_Vector_RemoveRange(swigCPtr, index, count);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned vector holding value count times. The caller disposes it like any owned
  /// vector.
  /// </summary>
  public static CoreObject_Vector Repeat(CoreObject value, int count) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.CoreObject_Vector_Repeat(CoreObject.getCPtr(value), count);
    CoreObject_Vector ret = (cPtr == IntPtr.Zero) ? null : new CoreObject_Vector(cPtr, true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    NORSANEXToolKitPINVOKE.CoreObject_Vector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    NORSANEXToolKitPINVOKE.CoreObject_Vector_Reverse__SWIG_1(swigCPtr, index, count);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, CoreObject_Vector values) {
    NORSANEXToolKitPINVOKE.CoreObject_Vector_SetRange(swigCPtr, index, CoreObject_Vector.getCPtr(values));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Matching is done natively on the element pointer from CoreObject.getCPtr, and a null value is
  /// sent as a zero handle.
  /// </summary>
  public bool Contains(CoreObject value) {
    bool ret = NORSANEXToolKitPINVOKE.CoreObject_Vector_Contains(swigCPtr, CoreObject.getCPtr(value));
    return ret;
  }

  public int IndexOf(CoreObject value) {
    int ret = NORSANEXToolKitPINVOKE.CoreObject_Vector_IndexOf(swigCPtr, CoreObject.getCPtr(value));
    return ret;
  }

  public int LastIndexOf(CoreObject value) {
    int ret = NORSANEXToolKitPINVOKE.CoreObject_Vector_LastIndexOf(swigCPtr, CoreObject.getCPtr(value));
    return ret;
  }

  /// <summary>
  /// Returns the native result of removing the element that matches value's native pointer.
  /// </summary>
  public bool Remove(CoreObject value) {
    bool ret = NORSANEXToolKitPINVOKE.CoreObject_Vector_Remove(swigCPtr, CoreObject.getCPtr(value));
    return ret;
  }

  public void Clear() {
    NORSANEXToolKitPINVOKE.CoreObject_Vector_Clear(swigCPtr);
  }

  public void Add(CoreObject x) {
    NORSANEXToolKitPINVOKE.CoreObject_Vector_Add(swigCPtr, CoreObject.getCPtr(x));
  }

  /// <summary>
  /// Unsigned native accessors behind Count and Capacity. Callers cast the result to int.
  /// </summary>
  private uint size() {
    uint ret = NORSANEXToolKitPINVOKE.CoreObject_Vector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = NORSANEXToolKitPINVOKE.CoreObject_Vector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    NORSANEXToolKitPINVOKE.CoreObject_Vector_reserve(swigCPtr, n);
  }

}
}
