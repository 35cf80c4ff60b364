/*
 * Wraps a native vector of iOSApp objects behind the .NET IList<iOSApp> interface, sending each
 * operation through NORSANEXToolKitPINVOKE to the native object held in swigCPtr. Many calls that
 * can fail natively check SWIGPendingException afterwards and rethrow the stored exception in
 * managed code. Element reads build iOSApp wrappers that do not own their native memory, while
 * GetRange and Repeat return new vectors that own theirs. Dispose deletes the native vector only
 * when this wrapper owns it, and the nested enumerator walks the vector by index, stopping when
 * the element count changes.
 */
namespace NORSANEX {
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class iOSApp_Vector : IDisposable, IEnumerable<iOSApp>, IList<iOSApp> {
  /// <summary>
  /// Native pointer to the vector, passed to the native call of every instance method and set to a
  /// zero handle by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector; Dispose clears it before deleting, so a
  /// repeated Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it; HandleRef
  /// keeps this object reachable while the pointer is inside a native call.
  /// </summary>
  internal iOSApp_Vector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the pointer to hand to native calls; a null wrapper becomes a zero handle instead of
  /// throwing NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(iOSApp_Vector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose, so an owned native vector is released even when the caller never disposed the
  /// wrapper.
  /// </summary>
  ~iOSApp_Vector() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps two concurrent Dispose calls from both deleting; the handle is zeroed whether
  /// or not it was owned, so later calls pass a zero pointer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_iOSApp_Vector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Dispose has already done the finalizer's work, so the finalizer is skipped.
      GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// Chains to the parameterless constructor for a new owned native vector, then appends the
    /// items in order with Add; foreach casts each item to iOSApp, so any other item type throws
    /// InvalidCastException.
    /// </summary>
    public iOSApp_Vector(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (iOSApp element in c) {
        this.Add(element);
      }
    }

    /// <summary>
    /// Always false, because Add, Insert and the Remove methods change the length.
    /// </summary>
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
  /// Reads go through getitem, which wraps the element without taking ownership, and writes go
  /// through setitem; either one rethrows any exception raised natively.
  /// </summary>
  public iOSApp this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

    /// <summary>
    /// The getter casts the native unsigned capacity to int. The setter rejects values below Count,
    /// for example Capacity = 2 with 3 elements throws, while Capacity = 10 calls reserve(10).
    /// </summary>
    public int Capacity {
      get {
        return (int)capacity();
      }
      set {
        if (value < size())
          throw new ArgumentOutOfRangeException("Capacity");
        this.reserve((uint)value);
      }
    }

    /// <summary>
    /// Queries the native size on each access rather than caching it.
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

    /// <summary>
    /// Copies every element into array, starting at array position 0.
    /// </summary>
    public void CopyTo(iOSApp[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(iOSApp[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Every argument is checked before anything is copied, so a failing call leaves array
    /// untouched. Example: with Count 5, index 3 and count 3 throw because 3+3 &gt; 5. Elements are
    /// fetched with getitemcopy.
    /// </summary>
    public void CopyTo(int index, iOSApp[] array, int arrayIndex, int count)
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
    /// All three GetEnumerator methods return the same index-based enumerator; the public typed one
    /// is the one foreach picks by pattern.
    /// </summary>
    IEnumerator<iOSApp> IEnumerable<iOSApp>.GetEnumerator() {
      return new iOSApp_VectorEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return new iOSApp_VectorEnumerator(this);
    }

    public iOSApp_VectorEnumerator GetEnumerator() {
      return new iOSApp_VectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class iOSApp_VectorEnumerator : System.Collections.IEnumerator, 
        System.Collections.Generic.IEnumerator<iOSApp>
    {
      private iOSApp_Vector collectionRef;
      /// <summary>
      /// Stays at -1 until the first successful MoveNext, and Current throws while it is -1.
      /// </summary>
      private int currentIndex;
      /// <summary>
      /// Element cached by the last successful MoveNext; it is null after a failed move, Reset or
      /// Dispose, and Current then throws.
      /// </summary>
      private object currentObject;
      /// <summary>
      /// Count captured at creation; MoveNext and Reset compare the live Count against it to detect
      /// added or removed elements.
      /// </summary>
      private int currentSize;

      public iOSApp_VectorEnumerator(iOSApp_Vector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public iOSApp Current {
        get {
          // Returns the element cached by MoveNext instead of reading the vector again, and throws
          // when there is no current position or no cached element.
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (iOSApp)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      /// <summary>
      /// Reads the live Count each time and advances only while the next index exists and the size
      /// still matches the captured one. Example: over 2 elements the calls return true, true,
      /// false; if an element is added mid-walk, the next call returns false.
      /// </summary>
      public bool MoveNext() {
        int size = collectionRef.Count;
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
      /// Rewinds before checking the size, so the position is reset even when the call throws.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Clears only the position and the cached element; the vector is left alone.
      /// </summary>
      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }

  /// <summary>
  /// Creates a new native vector owned by this wrapper.
  /// </summary>
  public iOSApp_Vector() : this(NORSANEXToolKitPINVOKE.new_iOSApp_Vector__SWIG_0(), true) {
  }

  /// <summary>
  /// other is passed through getCPtr, so null arrives as a zero pointer; any native exception is
  /// rethrown after the wrapper is set up.
  /// </summary>
  public iOSApp_Vector(iOSApp_Vector other) : this(NORSANEXToolKitPINVOKE.new_iOSApp_Vector__SWIG_1(iOSApp_Vector.getCPtr(other)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// capacity goes straight to the native constructor; any native exception is rethrown here.
  /// </summary>
  public iOSApp_Vector(int capacity) : this(NORSANEXToolKitPINVOKE.new_iOSApp_Vector__SWIG_2(capacity), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the result without ownership, so disposing it does not delete the element, and a zero
  /// pointer gives null; the pending-exception check follows the wrapping, so a failed read throws
  /// instead of returning.
  /// </summary>
  private iOSApp getitemcopy(int index) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSApp_Vector_getitemcopy(swigCPtr, index);
    iOSApp ret = (cPtr == IntPtr.Zero) ? null : new iOSApp(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same wrapping as getitemcopy, but through the native getitem call; the indexer and the
  /// enumerator use it.
  /// </summary>
  private iOSApp getitem(int index) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSApp_Vector_getitem(swigCPtr, index);
    iOSApp ret = (cPtr == IntPtr.Zero) ? null : new iOSApp(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// val goes through getCPtr, so null is passed as a zero pointer.
  /// </summary>
  private void setitem(int index, iOSApp val) {
    NORSANEXToolKitPINVOKE.iOSApp_Vector_setitem(swigCPtr, index, iOSApp.getCPtr(val));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(iOSApp_Vector values) {
    NORSANEXToolKitPINVOKE.iOSApp_Vector_AddRange(swigCPtr, iOSApp_Vector.getCPtr(values));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned vector owns its native memory, so disposing it releases that memory; a zero
  /// pointer gives null.
  /// </summary>
  public iOSApp_Vector GetRange(int index, int count) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSApp_Vector_GetRange(swigCPtr, index, count);
    iOSApp_Vector ret = (cPtr == IntPtr.Zero) ? null : new iOSApp_Vector(cPtr, true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, iOSApp x) {
    NORSANEXToolKitPINVOKE.iOSApp_Vector_Insert(swigCPtr, index, iOSApp.getCPtr(x));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, iOSApp_Vector values) {
    NORSANEXToolKitPINVOKE.iOSApp_Vector_InsertRange(swigCPtr, index, iOSApp_Vector.getCPtr(values));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    NORSANEXToolKitPINVOKE.iOSApp_Vector_RemoveAt(swigCPtr, index);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    NORSANEXToolKitPINVOKE.iOSApp_Vector_RemoveRange(swigCPtr, index, count);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it makes a new owned vector without using swigCPtr; a null value is passed as a
  /// zero pointer.
  /// </summary>
  public static iOSApp_Vector Repeat(iOSApp value, int count) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSApp_Vector_Repeat(iOSApp.getCPtr(value), count);
    iOSApp_Vector ret = (cPtr == IntPtr.Zero) ? null : new iOSApp_Vector(cPtr, true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    NORSANEXToolKitPINVOKE.iOSApp_Vector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    NORSANEXToolKitPINVOKE.iOSApp_Vector_Reverse__SWIG_1(swigCPtr, index, count);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, iOSApp_Vector values) {
    NORSANEXToolKitPINVOKE.iOSApp_Vector_SetRange(swigCPtr, index, iOSApp_Vector.getCPtr(values));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(iOSApp value) {
    bool ret = NORSANEXToolKitPINVOKE.iOSApp_Vector_Contains(swigCPtr, iOSApp.getCPtr(value));
    return ret;
  }

  public int IndexOf(iOSApp value) {
    int ret = NORSANEXToolKitPINVOKE.iOSApp_Vector_IndexOf(swigCPtr, iOSApp.getCPtr(value));
    return ret;
  }

  public int LastIndexOf(iOSApp value) {
    int ret = NORSANEXToolKitPINVOKE.iOSApp_Vector_LastIndexOf(swigCPtr, iOSApp.getCPtr(value));
    return ret;
  }

  public bool Remove(iOSApp value) {
    bool ret = NORSANEXToolKitPINVOKE.iOSApp_Vector_Remove(swigCPtr, iOSApp.getCPtr(value));
    return ret;
  }

  public void Clear() {
    NORSANEXToolKitPINVOKE.iOSApp_Vector_Clear(swigCPtr);
  }

  /// <summary>
  /// The ICollection constructor calls this once for each item.
  /// </summary>
  public void Add(iOSApp x) {
    NORSANEXToolKitPINVOKE.iOSApp_Vector_Add(swigCPtr, iOSApp.getCPtr(x));
  }

  /// <summary>
  /// Unsigned native count; Count casts it to int, and the Capacity setter compares against it.
  /// </summary>
  private uint size() {
    uint ret = NORSANEXToolKitPINVOKE.iOSApp_Vector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = NORSANEXToolKitPINVOKE.iOSApp_Vector_capacity(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Reached only through the Capacity setter, after its size check.
  /// </summary>
  private void reserve(uint n) {
    NORSANEXToolKitPINVOKE.iOSApp_Vector_reserve(swigCPtr, n);
  }

}

}
