using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NORSANEX {

  public class Shortcut_Vector : global::System.IDisposable, global::System.Collections.IEnumerable, global::System.Collections.Generic.IList<Shortcut> {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal Shortcut_Vector(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Shortcut_Vector obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~Shortcut_Vector() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Shortcut_Vector(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        global::System.GC.SuppressFinalize(this);
      }
    }

    public Shortcut_Vector(global::System.Collections.ICollection c) : this() {
      if (c == null)
        throw new global::System.ArgumentNullException("c");
      foreach (Shortcut element in c) {
        this.Add(element);
      }
    }

    global::System.Collections.Generic.IEnumerator<Shortcut> global::System.Collections.Generic.IEnumerable<Shortcut>.GetEnumerator() {
      return new Shortcut_VectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new Shortcut_VectorEnumerator(this);
    }

    public Shortcut_VectorEnumerator GetEnumerator() {
      return new Shortcut_VectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class Shortcut_VectorEnumerator : global::System.Collections.IEnumerator, global::System.IDisposable, global::System.Collections.Generic.IEnumerator<Shortcut> {
      private Shortcut_Vector collectionRef;
      private int currentIndex;
      private object currentObject;
      private int currentSize;

      public Shortcut_VectorEnumerator(Shortcut_Vector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public Shortcut Current {
        get {
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
          return (Shortcut)currentObject;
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

    public Shortcut this[int index]  {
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

    public void CopyTo(Shortcut[] array) {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(Shortcut[] array, int arrayIndex) {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    public void CopyTo(int index, Shortcut[] array, int arrayIndex, int count) {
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
    public Shortcut_Vector() : this(NORSANEXToolKitPINVOKE.new_Shortcut_Vector__SWIG_0(), true) {
    }

    public Shortcut_Vector(Shortcut_Vector other) : this(NORSANEXToolKitPINVOKE.new_Shortcut_Vector__SWIG_1(Shortcut_Vector.getCPtr(other)), true) {
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public Shortcut_Vector(int capacity) : this(NORSANEXToolKitPINVOKE.new_Shortcut_Vector__SWIG_2(capacity), true) {
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    private Shortcut getitemcopy(int index) {
      global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.Shortcut_Vector_getitemcopy(swigCPtr, index);
      Shortcut ret = (cPtr == global::System.IntPtr.Zero) ? null : new Shortcut(cPtr, false);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private Shortcut getitem(int index) {
      global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.Shortcut_Vector_getitem(swigCPtr, index);
      Shortcut ret = (cPtr == global::System.IntPtr.Zero) ? null : new Shortcut(cPtr, false);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, Shortcut val) {
      NORSANEXToolKitPINVOKE.Shortcut_Vector_setitem(swigCPtr, index, Shortcut.getCPtr(val));
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddRange(Shortcut_Vector values) {
      NORSANEXToolKitPINVOKE.Shortcut_Vector_AddRange(swigCPtr, Shortcut_Vector.getCPtr(values));
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public Shortcut_Vector GetRange(int index, int count) {
      global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.Shortcut_Vector_GetRange(swigCPtr, index, count);
      Shortcut_Vector ret = (cPtr == global::System.IntPtr.Zero) ? null : new Shortcut_Vector(cPtr, true);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Insert(int index, Shortcut x) {
      NORSANEXToolKitPINVOKE.Shortcut_Vector_Insert(swigCPtr, index, Shortcut.getCPtr(x));
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange(int index, Shortcut_Vector values) {
      NORSANEXToolKitPINVOKE.Shortcut_Vector_InsertRange(swigCPtr, index, Shortcut_Vector.getCPtr(values));
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      NORSANEXToolKitPINVOKE.Shortcut_Vector_RemoveAt(swigCPtr, index);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveRange(int index, int count) {
      NORSANEXToolKitPINVOKE.Shortcut_Vector_RemoveRange(swigCPtr, index, count);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public static Shortcut_Vector Repeat(Shortcut value, int count) {
      global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.Shortcut_Vector_Repeat(Shortcut.getCPtr(value), count);
      Shortcut_Vector ret = (cPtr == global::System.IntPtr.Zero) ? null : new Shortcut_Vector(cPtr, true);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse() {
      NORSANEXToolKitPINVOKE.Shortcut_Vector_Reverse__SWIG_0(swigCPtr);
    }

    public void Reverse(int index, int count) {
      NORSANEXToolKitPINVOKE.Shortcut_Vector_Reverse__SWIG_1(swigCPtr, index, count);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRange(int index, Shortcut_Vector values) {
      NORSANEXToolKitPINVOKE.Shortcut_Vector_SetRange(swigCPtr, index, Shortcut_Vector.getCPtr(values));
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool Contains(Shortcut value) {
      bool ret = NORSANEXToolKitPINVOKE.Shortcut_Vector_Contains(swigCPtr, Shortcut.getCPtr(value));
      return ret;
    }

    public int IndexOf(Shortcut value) {
      int ret = NORSANEXToolKitPINVOKE.Shortcut_Vector_IndexOf(swigCPtr, Shortcut.getCPtr(value));
      return ret;
    }

    public int LastIndexOf(Shortcut value) {
      int ret = NORSANEXToolKitPINVOKE.Shortcut_Vector_LastIndexOf(swigCPtr, Shortcut.getCPtr(value));
      return ret;
    }

    public bool Remove(Shortcut value) {
      bool ret = NORSANEXToolKitPINVOKE.Shortcut_Vector_Remove(swigCPtr, Shortcut.getCPtr(value));
      return ret;
    }

    public void Clear() {
      NORSANEXToolKitPINVOKE.Shortcut_Vector_Clear(swigCPtr);
    }

    public void Add(Shortcut x) {
      NORSANEXToolKitPINVOKE.Shortcut_Vector_Add(swigCPtr, Shortcut.getCPtr(x));
    }

    private uint size() {
      uint ret = NORSANEXToolKitPINVOKE.Shortcut_Vector_size(swigCPtr);
      return ret;
    }

    private uint capacity() {
      uint ret = NORSANEXToolKitPINVOKE.Shortcut_Vector_capacity(swigCPtr);
      return ret;
    }

    private void reserve(uint n) {
      NORSANEXToolKitPINVOKE.Shortcut_Vector_reserve(swigCPtr, n);
    }

  }

}
