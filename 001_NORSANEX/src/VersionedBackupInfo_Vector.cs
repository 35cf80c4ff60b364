using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NORSANEX {

  public class VersionedBackupInfo_Vector : global::System.IDisposable, global::System.Collections.IEnumerable, global::System.Collections.Generic.IList<VersionedBackupInfo> {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal VersionedBackupInfo_Vector(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(VersionedBackupInfo_Vector obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~VersionedBackupInfo_Vector() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_VersionedBackupInfo_Vector(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        global::System.GC.SuppressFinalize(this);
      }
    }

    public VersionedBackupInfo_Vector(global::System.Collections.ICollection c) : this() {
      if (c == null)
        throw new global::System.ArgumentNullException("c");
      foreach (VersionedBackupInfo element in c) {
        this.Add(element);
      }
    }

    global::System.Collections.Generic.IEnumerator<VersionedBackupInfo> global::System.Collections.Generic.IEnumerable<VersionedBackupInfo>.GetEnumerator() {
      return new VersionedBackupInfo_VectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new VersionedBackupInfo_VectorEnumerator(this);
    }

    public VersionedBackupInfo_VectorEnumerator GetEnumerator() {
      return new VersionedBackupInfo_VectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class VersionedBackupInfo_VectorEnumerator : global::System.Collections.IEnumerator, global::System.IDisposable, global::System.Collections.Generic.IEnumerator<VersionedBackupInfo> {
      private VersionedBackupInfo_Vector collectionRef;
      private int currentIndex;
      private object currentObject;
      private int currentSize;

      public VersionedBackupInfo_VectorEnumerator(VersionedBackupInfo_Vector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public VersionedBackupInfo Current {
        get {
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
          return (VersionedBackupInfo)currentObject;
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

    public VersionedBackupInfo this[int index]  {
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

    public void CopyTo(VersionedBackupInfo[] array) {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(VersionedBackupInfo[] array, int arrayIndex) {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    public void CopyTo(int index, VersionedBackupInfo[] array, int arrayIndex, int count) {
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
    public VersionedBackupInfo_Vector() : this(NORSANEXToolKitPINVOKE.new_VersionedBackupInfo_Vector__SWIG_0(), true) {
    }

    public VersionedBackupInfo_Vector(VersionedBackupInfo_Vector other) : this(NORSANEXToolKitPINVOKE.new_VersionedBackupInfo_Vector__SWIG_1(VersionedBackupInfo_Vector.getCPtr(other)), true) {
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public VersionedBackupInfo_Vector(int capacity) : this(NORSANEXToolKitPINVOKE.new_VersionedBackupInfo_Vector__SWIG_2(capacity), true) {
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    private VersionedBackupInfo getitemcopy(int index) {
      global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.VersionedBackupInfo_Vector_getitemcopy(swigCPtr, index);
      VersionedBackupInfo ret = (cPtr == global::System.IntPtr.Zero) ? null : new VersionedBackupInfo(cPtr, false);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private VersionedBackupInfo getitem(int index) {
      global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.VersionedBackupInfo_Vector_getitem(swigCPtr, index);
      VersionedBackupInfo ret = (cPtr == global::System.IntPtr.Zero) ? null : new VersionedBackupInfo(cPtr, false);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, VersionedBackupInfo val) {
      NORSANEXToolKitPINVOKE.VersionedBackupInfo_Vector_setitem(swigCPtr, index, VersionedBackupInfo.getCPtr(val));
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddRange(VersionedBackupInfo_Vector values) {
      NORSANEXToolKitPINVOKE.VersionedBackupInfo_Vector_AddRange(swigCPtr, VersionedBackupInfo_Vector.getCPtr(values));
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public VersionedBackupInfo_Vector GetRange(int index, int count) {
      global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.VersionedBackupInfo_Vector_GetRange(swigCPtr, index, count);
      VersionedBackupInfo_Vector ret = (cPtr == global::System.IntPtr.Zero) ? null : new VersionedBackupInfo_Vector(cPtr, true);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Insert(int index, VersionedBackupInfo x) {
      NORSANEXToolKitPINVOKE.VersionedBackupInfo_Vector_Insert(swigCPtr, index, VersionedBackupInfo.getCPtr(x));
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange(int index, VersionedBackupInfo_Vector values) {
      NORSANEXToolKitPINVOKE.VersionedBackupInfo_Vector_InsertRange(swigCPtr, index, VersionedBackupInfo_Vector.getCPtr(values));
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      NORSANEXToolKitPINVOKE.VersionedBackupInfo_Vector_RemoveAt(swigCPtr, index);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveRange(int index, int count) {
      NORSANEXToolKitPINVOKE.VersionedBackupInfo_Vector_RemoveRange(swigCPtr, index, count);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public static VersionedBackupInfo_Vector Repeat(VersionedBackupInfo value, int count) {
      global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.VersionedBackupInfo_Vector_Repeat(VersionedBackupInfo.getCPtr(value), count);
      VersionedBackupInfo_Vector ret = (cPtr == global::System.IntPtr.Zero) ? null : new VersionedBackupInfo_Vector(cPtr, true);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse() {
      NORSANEXToolKitPINVOKE.VersionedBackupInfo_Vector_Reverse__SWIG_0(swigCPtr);
    }

    public void Reverse(int index, int count) {
      NORSANEXToolKitPINVOKE.VersionedBackupInfo_Vector_Reverse__SWIG_1(swigCPtr, index, count);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRange(int index, VersionedBackupInfo_Vector values) {
      NORSANEXToolKitPINVOKE.VersionedBackupInfo_Vector_SetRange(swigCPtr, index, VersionedBackupInfo_Vector.getCPtr(values));
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool Contains(VersionedBackupInfo value) {
      bool ret = NORSANEXToolKitPINVOKE.VersionedBackupInfo_Vector_Contains(swigCPtr, VersionedBackupInfo.getCPtr(value));
      return ret;
    }

    public int IndexOf(VersionedBackupInfo value) {
      int ret = NORSANEXToolKitPINVOKE.VersionedBackupInfo_Vector_IndexOf(swigCPtr, VersionedBackupInfo.getCPtr(value));
      return ret;
    }

    public int LastIndexOf(VersionedBackupInfo value) {
      int ret = NORSANEXToolKitPINVOKE.VersionedBackupInfo_Vector_LastIndexOf(swigCPtr, VersionedBackupInfo.getCPtr(value));
      return ret;
    }

    public bool Remove(VersionedBackupInfo value) {
      bool ret = NORSANEXToolKitPINVOKE.VersionedBackupInfo_Vector_Remove(swigCPtr, VersionedBackupInfo.getCPtr(value));
      return ret;
    }

    public void Clear() {
      NORSANEXToolKitPINVOKE.VersionedBackupInfo_Vector_Clear(swigCPtr);
    }

    public void Add(VersionedBackupInfo x) {
      NORSANEXToolKitPINVOKE.VersionedBackupInfo_Vector_Add(swigCPtr, VersionedBackupInfo.getCPtr(x));
    }

    private uint size() {
      uint ret = NORSANEXToolKitPINVOKE.VersionedBackupInfo_Vector_size(swigCPtr);
      return ret;
    }

    private uint capacity() {
      uint ret = NORSANEXToolKitPINVOKE.VersionedBackupInfo_Vector_capacity(swigCPtr);
      return ret;
    }

    private void reserve(uint n) {
      NORSANEXToolKitPINVOKE.VersionedBackupInfo_Vector_reserve(swigCPtr, n);
    }

  }

}
