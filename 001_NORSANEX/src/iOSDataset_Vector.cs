using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NORSANEX {

  public class iOSDataset_Vector : global::System.IDisposable, global::System.Collections.IEnumerable, global::System.Collections.Generic.IList<iOSDataset> {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal iOSDataset_Vector(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(iOSDataset_Vector obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~iOSDataset_Vector() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_iOSDataset_Vector(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        global::System.GC.SuppressFinalize(this);
      }
    }

    public iOSDataset_Vector(global::System.Collections.ICollection c) : this() {
      if (c == null)
        throw new global::System.ArgumentNullException("c");
      foreach (iOSDataset element in c) {
        this.Add(element);
      }
    }

    global::System.Collections.Generic.IEnumerator<iOSDataset> global::System.Collections.Generic.IEnumerable<iOSDataset>.GetEnumerator() {
      return new iOSDataset_VectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new iOSDataset_VectorEnumerator(this);
    }

    public iOSDataset_VectorEnumerator GetEnumerator() {
      return new iOSDataset_VectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class iOSDataset_VectorEnumerator : global::System.Collections.IEnumerator, global::System.IDisposable, global::System.Collections.Generic.IEnumerator<iOSDataset> {
      private iOSDataset_Vector collectionRef;
      private int currentIndex;
      private object currentObject;
      private int currentSize;

      public iOSDataset_VectorEnumerator(iOSDataset_Vector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public iOSDataset Current {
        get {
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
          return (iOSDataset)currentObject;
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

    public iOSDataset this[int index]  {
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

    public void CopyTo(iOSDataset[] array) {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(iOSDataset[] array, int arrayIndex) {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    public void CopyTo(int index, iOSDataset[] array, int arrayIndex, int count) {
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
    public iOSDataset_Vector() : this(NORSANEXToolKitPINVOKE.new_iOSDataset_Vector__SWIG_0(), true) {
    }

    public iOSDataset_Vector(iOSDataset_Vector other) : this(NORSANEXToolKitPINVOKE.new_iOSDataset_Vector__SWIG_1(iOSDataset_Vector.getCPtr(other)), true) {
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public iOSDataset_Vector(int capacity) : this(NORSANEXToolKitPINVOKE.new_iOSDataset_Vector__SWIG_2(capacity), true) {
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    private iOSDataset getitemcopy(int index) {
      global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSDataset_Vector_getitemcopy(swigCPtr, index);
      iOSDataset ret = (cPtr == global::System.IntPtr.Zero) ? null : new iOSDataset(cPtr, false);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private iOSDataset getitem(int index) {
      global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSDataset_Vector_getitem(swigCPtr, index);
      iOSDataset ret = (cPtr == global::System.IntPtr.Zero) ? null : new iOSDataset(cPtr, false);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, iOSDataset val) {
      NORSANEXToolKitPINVOKE.iOSDataset_Vector_setitem(swigCPtr, index, iOSDataset.getCPtr(val));
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddRange(iOSDataset_Vector values) {
      NORSANEXToolKitPINVOKE.iOSDataset_Vector_AddRange(swigCPtr, iOSDataset_Vector.getCPtr(values));
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public iOSDataset_Vector GetRange(int index, int count) {
      global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSDataset_Vector_GetRange(swigCPtr, index, count);
      iOSDataset_Vector ret = (cPtr == global::System.IntPtr.Zero) ? null : new iOSDataset_Vector(cPtr, true);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Insert(int index, iOSDataset x) {
      NORSANEXToolKitPINVOKE.iOSDataset_Vector_Insert(swigCPtr, index, iOSDataset.getCPtr(x));
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange(int index, iOSDataset_Vector values) {
      NORSANEXToolKitPINVOKE.iOSDataset_Vector_InsertRange(swigCPtr, index, iOSDataset_Vector.getCPtr(values));
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      NORSANEXToolKitPINVOKE.iOSDataset_Vector_RemoveAt(swigCPtr, index);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveRange(int index, int count) {
      NORSANEXToolKitPINVOKE.iOSDataset_Vector_RemoveRange(swigCPtr, index, count);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public static iOSDataset_Vector Repeat(iOSDataset value, int count) {
      global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSDataset_Vector_Repeat(iOSDataset.getCPtr(value), count);
      iOSDataset_Vector ret = (cPtr == global::System.IntPtr.Zero) ? null : new iOSDataset_Vector(cPtr, true);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse() {
      NORSANEXToolKitPINVOKE.iOSDataset_Vector_Reverse__SWIG_0(swigCPtr);
    }

    public void Reverse(int index, int count) {
      NORSANEXToolKitPINVOKE.iOSDataset_Vector_Reverse__SWIG_1(swigCPtr, index, count);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRange(int index, iOSDataset_Vector values) {
      NORSANEXToolKitPINVOKE.iOSDataset_Vector_SetRange(swigCPtr, index, iOSDataset_Vector.getCPtr(values));
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool Contains(iOSDataset value) {
      bool ret = NORSANEXToolKitPINVOKE.iOSDataset_Vector_Contains(swigCPtr, iOSDataset.getCPtr(value));
      return ret;
    }

    public int IndexOf(iOSDataset value) {
      int ret = NORSANEXToolKitPINVOKE.iOSDataset_Vector_IndexOf(swigCPtr, iOSDataset.getCPtr(value));
      return ret;
    }

    public int LastIndexOf(iOSDataset value) {
      int ret = NORSANEXToolKitPINVOKE.iOSDataset_Vector_LastIndexOf(swigCPtr, iOSDataset.getCPtr(value));
      return ret;
    }

    public bool Remove(iOSDataset value) {
      bool ret = NORSANEXToolKitPINVOKE.iOSDataset_Vector_Remove(swigCPtr, iOSDataset.getCPtr(value));
      return ret;
    }

    public void Clear() {
      NORSANEXToolKitPINVOKE.iOSDataset_Vector_Clear(swigCPtr);
    }

    public void Add(iOSDataset x) {
      NORSANEXToolKitPINVOKE.iOSDataset_Vector_Add(swigCPtr, iOSDataset.getCPtr(x));
    }

    private uint size() {
      uint ret = NORSANEXToolKitPINVOKE.iOSDataset_Vector_size(swigCPtr);
      return ret;
    }

    private uint capacity() {
      uint ret = NORSANEXToolKitPINVOKE.iOSDataset_Vector_capacity(swigCPtr);
      return ret;
    }

    private void reserve(uint n) {
      NORSANEXToolKitPINVOKE.iOSDataset_Vector_reserve(swigCPtr, n);
    }

  }

}
