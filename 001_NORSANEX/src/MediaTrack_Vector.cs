using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NORSANEX {

  public class MediaTrack_Vector : global::System.IDisposable, global::System.Collections.IEnumerable, global::System.Collections.Generic.IList<MediaTrack> {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal MediaTrack_Vector(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(MediaTrack_Vector obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~MediaTrack_Vector() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_MediaTrack_Vector(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        global::System.GC.SuppressFinalize(this);
      }
    }

    public MediaTrack_Vector(global::System.Collections.ICollection c) : this() {
      if (c == null)
        throw new global::System.ArgumentNullException("c");
      foreach (MediaTrack element in c) {
        this.Add(element);
      }
    }

    global::System.Collections.Generic.IEnumerator<MediaTrack> global::System.Collections.Generic.IEnumerable<MediaTrack>.GetEnumerator() {
      return new MediaTrack_VectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new MediaTrack_VectorEnumerator(this);
    }

    public MediaTrack_VectorEnumerator GetEnumerator() {
      return new MediaTrack_VectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class MediaTrack_VectorEnumerator : global::System.Collections.IEnumerator, global::System.IDisposable, global::System.Collections.Generic.IEnumerator<MediaTrack> {
      private MediaTrack_Vector collectionRef;
      private int currentIndex;
      private object currentObject;
      private int currentSize;

      public MediaTrack_VectorEnumerator(MediaTrack_Vector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public MediaTrack Current {
        get {
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
          return (MediaTrack)currentObject;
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

    public MediaTrack this[int index]  {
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

    public void CopyTo(MediaTrack[] array) {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(MediaTrack[] array, int arrayIndex) {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    public void CopyTo(int index, MediaTrack[] array, int arrayIndex, int count) {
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
    public MediaTrack_Vector() : this(NORSANEXToolKitPINVOKE.new_MediaTrack_Vector__SWIG_0(), true) {
    }

    public MediaTrack_Vector(MediaTrack_Vector other) : this(NORSANEXToolKitPINVOKE.new_MediaTrack_Vector__SWIG_1(MediaTrack_Vector.getCPtr(other)), true) {
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public MediaTrack_Vector(int capacity) : this(NORSANEXToolKitPINVOKE.new_MediaTrack_Vector__SWIG_2(capacity), true) {
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    private MediaTrack getitemcopy(int index) {
      global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.MediaTrack_Vector_getitemcopy(swigCPtr, index);
      MediaTrack ret = (cPtr == global::System.IntPtr.Zero) ? null : new MediaTrack(cPtr, false);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private MediaTrack getitem(int index) {
      global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.MediaTrack_Vector_getitem(swigCPtr, index);
      MediaTrack ret = (cPtr == global::System.IntPtr.Zero) ? null : new MediaTrack(cPtr, false);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, MediaTrack val) {
      NORSANEXToolKitPINVOKE.MediaTrack_Vector_setitem(swigCPtr, index, MediaTrack.getCPtr(val));
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddRange(MediaTrack_Vector values) {
      NORSANEXToolKitPINVOKE.MediaTrack_Vector_AddRange(swigCPtr, MediaTrack_Vector.getCPtr(values));
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public MediaTrack_Vector GetRange(int index, int count) {
      global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.MediaTrack_Vector_GetRange(swigCPtr, index, count);
      MediaTrack_Vector ret = (cPtr == global::System.IntPtr.Zero) ? null : new MediaTrack_Vector(cPtr, true);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Insert(int index, MediaTrack x) {
      NORSANEXToolKitPINVOKE.MediaTrack_Vector_Insert(swigCPtr, index, MediaTrack.getCPtr(x));
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange(int index, MediaTrack_Vector values) {
      NORSANEXToolKitPINVOKE.MediaTrack_Vector_InsertRange(swigCPtr, index, MediaTrack_Vector.getCPtr(values));
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      NORSANEXToolKitPINVOKE.MediaTrack_Vector_RemoveAt(swigCPtr, index);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveRange(int index, int count) {
      NORSANEXToolKitPINVOKE.MediaTrack_Vector_RemoveRange(swigCPtr, index, count);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public static MediaTrack_Vector Repeat(MediaTrack value, int count) {
      global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.MediaTrack_Vector_Repeat(MediaTrack.getCPtr(value), count);
      MediaTrack_Vector ret = (cPtr == global::System.IntPtr.Zero) ? null : new MediaTrack_Vector(cPtr, true);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse() {
      NORSANEXToolKitPINVOKE.MediaTrack_Vector_Reverse__SWIG_0(swigCPtr);
    }

    public void Reverse(int index, int count) {
      NORSANEXToolKitPINVOKE.MediaTrack_Vector_Reverse__SWIG_1(swigCPtr, index, count);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRange(int index, MediaTrack_Vector values) {
      NORSANEXToolKitPINVOKE.MediaTrack_Vector_SetRange(swigCPtr, index, MediaTrack_Vector.getCPtr(values));
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool Contains(MediaTrack value) {
      bool ret = NORSANEXToolKitPINVOKE.MediaTrack_Vector_Contains(swigCPtr, MediaTrack.getCPtr(value));
      return ret;
    }

    public int IndexOf(MediaTrack value) {
      int ret = NORSANEXToolKitPINVOKE.MediaTrack_Vector_IndexOf(swigCPtr, MediaTrack.getCPtr(value));
      return ret;
    }

    public int LastIndexOf(MediaTrack value) {
      int ret = NORSANEXToolKitPINVOKE.MediaTrack_Vector_LastIndexOf(swigCPtr, MediaTrack.getCPtr(value));
      return ret;
    }

    public bool Remove(MediaTrack value) {
      bool ret = NORSANEXToolKitPINVOKE.MediaTrack_Vector_Remove(swigCPtr, MediaTrack.getCPtr(value));
      return ret;
    }

    public void Clear() {
      NORSANEXToolKitPINVOKE.MediaTrack_Vector_Clear(swigCPtr);
    }

    public void Add(MediaTrack x) {
      NORSANEXToolKitPINVOKE.MediaTrack_Vector_Add(swigCPtr, MediaTrack.getCPtr(x));
    }

    private uint size() {
      uint ret = NORSANEXToolKitPINVOKE.MediaTrack_Vector_size(swigCPtr);
      return ret;
    }

    private uint capacity() {
      uint ret = NORSANEXToolKitPINVOKE.MediaTrack_Vector_capacity(swigCPtr);
      return ret;
    }

    private void reserve(uint n) {
      NORSANEXToolKitPINVOKE.MediaTrack_Vector_reserve(swigCPtr, n);
    }

  }

}
