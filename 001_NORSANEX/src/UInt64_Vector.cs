namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class UInt64_Vector : IDisposable, System.Collections.IEnumerable
    , System.Collections.Generic.IList<ulong>
 {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal UInt64_Vector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UInt64_Vector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UInt64_Vector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_UInt64_Vector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

    public UInt64_Vector(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new System.ArgumentNullException("c");
      foreach (ulong val in c) {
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

  public ulong this[int index] {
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
        if (value < size())
          throw new System.ArgumentOutOfRangeException("Capacity");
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

    public void CopyTo(ulong[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(ulong[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    public void CopyTo(int index, ulong[] array, int arrayIndex, int count)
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

    System.Collections.Generic.IEnumerator<ulong> System.Collections.Generic.IEnumerable<ulong>.GetEnumerator() {
      return new UInt64_VectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new UInt64_VectorEnumerator(this);
    }

    public UInt64_VectorEnumerator GetEnumerator() {
      return new UInt64_VectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class UInt64_VectorEnumerator : System.Collections.IEnumerator
    , System.Collections.Generic.IEnumerator<ulong>
    {
      private UInt64_Vector collectionRef;
      private int currentIndex;
      private object currentObject;
      private int currentSize;

      public UInt64_VectorEnumerator(UInt64_Vector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public ulong Current {
        get {
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
          return (ulong)currentObject;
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
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new System.InvalidOperationException("Collection modified.");
        }
      }

      public void Dispose() {
          currentIndex = -1;
          currentObject = null;
      }
    }

  public void Clear() {
    NORSANEXToolKitPINVOKE.UInt64_Vector_Clear(swigCPtr);
  }

  public void Add(ulong x) {
    NORSANEXToolKitPINVOKE.UInt64_Vector_Add(swigCPtr, x);
  }

  private uint size() {
    return NORSANEXToolKitPINVOKE.UInt64_Vector_size(swigCPtr);
  }

  private uint capacity() {
    return NORSANEXToolKitPINVOKE.UInt64_Vector_capacity(swigCPtr);
  }

  private void reserve(uint n) {
    NORSANEXToolKitPINVOKE.UInt64_Vector_reserve(swigCPtr, n);
  }

  public UInt64_Vector() : this(NORSANEXToolKitPINVOKE.new_UInt64_Vector__SWIG_0(), true) {
  }

  public UInt64_Vector(UInt64_Vector other) : this(NORSANEXToolKitPINVOKE.new_UInt64_Vector__SWIG_1(UInt64_Vector.getCPtr(other)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public UInt64_Vector(int capacity) : this(NORSANEXToolKitPINVOKE.new_UInt64_Vector__SWIG_2(capacity), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  private ulong getitemcopy(int index) {
    ulong ret = NORSANEXToolKitPINVOKE.UInt64_Vector_getitemcopy(swigCPtr, index);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private ulong getitem(int index) {
    ulong ret = NORSANEXToolKitPINVOKE.UInt64_Vector_getitem(swigCPtr, index);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, ulong val) {
    NORSANEXToolKitPINVOKE.UInt64_Vector_setitem(swigCPtr, index, val);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(UInt64_Vector values) {
    NORSANEXToolKitPINVOKE.UInt64_Vector_AddRange(swigCPtr, UInt64_Vector.getCPtr(values));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public UInt64_Vector GetRange(int index, int count) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.UInt64_Vector_GetRange(swigCPtr, index, count);
    UInt64_Vector ret = (cPtr == IntPtr.Zero) ? null : new UInt64_Vector(cPtr, true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, ulong x) {
    NORSANEXToolKitPINVOKE.UInt64_Vector_Insert(swigCPtr, index, x);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, UInt64_Vector values) {
    NORSANEXToolKitPINVOKE.UInt64_Vector_InsertRange(swigCPtr, index, UInt64_Vector.getCPtr(values));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    NORSANEXToolKitPINVOKE.UInt64_Vector_RemoveAt(swigCPtr, index);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    NORSANEXToolKitPINVOKE.UInt64_Vector_RemoveRange(swigCPtr, index, count);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public static UInt64_Vector Repeat(ulong value, int count) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.UInt64_Vector_Repeat(value, count);
    UInt64_Vector ret = (cPtr == IntPtr.Zero) ? null : new UInt64_Vector(cPtr, true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    NORSANEXToolKitPINVOKE.UInt64_Vector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    NORSANEXToolKitPINVOKE.UInt64_Vector_Reverse__SWIG_1(swigCPtr, index, count);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, UInt64_Vector values) {
    NORSANEXToolKitPINVOKE.UInt64_Vector_SetRange(swigCPtr, index, UInt64_Vector.getCPtr(values));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(ulong value) {
    return NORSANEXToolKitPINVOKE.UInt64_Vector_Contains(swigCPtr, value);
  }

  public int IndexOf(ulong value) {
    return NORSANEXToolKitPINVOKE.UInt64_Vector_IndexOf(swigCPtr, value);
  }

  public int LastIndexOf(ulong value) {
    return NORSANEXToolKitPINVOKE.UInt64_Vector_LastIndexOf(swigCPtr, value);
  }

  public bool Remove(ulong value) {
    return NORSANEXToolKitPINVOKE.UInt64_Vector_Remove(swigCPtr, value);
  }

}

}
