/*
 * Wraps a native vector of StorageItem pointers as a .NET IList<StorageItem>, and each operation
 * is passed through a NORSANEXToolKitPINVOKE call on the handle in swigCPtr. Most methods that
 * take an index, range or other vector check SWIGPendingException.Pending after the native call
 * and rethrow the queued exception, so native errors surface as .NET exceptions. Items read back
 * are wrapped as StorageItems that do not own their pointer, while vectors returned by GetRange
 * and Repeat are wrapped as owning. Dispose deletes the native vector only when swigCMemOwn is
 * set. The nested enumerator walks by index and stops once the count changes.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class StorageItem_Vector : global::System.IDisposable, global::System.Collections.IEnumerable, global::System.Collections.Generic.IList<StorageItem>
 {
  /// <summary>
  /// Handle to the native vector, zero after Dispose; passing `this` into HandleRef keeps the
  /// wrapper reachable for the length of each native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector in Dispose; false for a borrowed pointer.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose will delete it.
  /// </summary>
  internal StorageItem_Vector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native calls receive a null pointer rather than a
  /// NullReferenceException being raised here.
  /// </summary>
  internal static HandleRef getCPtr(StorageItem_Vector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Calls Dispose so an owned native vector is released even when the caller never disposes the
  /// wrapper.
  /// </summary>
  ~StorageItem_Vector() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native vector at most once, because swigCMemOwn is cleared before the delete and
  /// the handle is then zeroed, so a second call skips both steps. A non-owning wrapper only drops
  /// its handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_StorageItem_Vector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
    /// <summary>
    /// Starts from a new empty native vector, then appends the elements of c in enumeration order;
    /// an element that is not a StorageItem makes the foreach cast throw InvalidCastException.
    /// </summary>
    public StorageItem_Vector(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (StorageItem element in c) {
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
  /// Both accessors go through getitem and setitem, so an out-of-range index is reported by the
  /// native side and rethrown as a pending exception.
  /// </summary>
  public StorageItem this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

    /// <summary>
    /// The setter refuses values below the current Count, then passes the value to reserve as an
    /// unsigned count.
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
    /// The native size is unsigned and is cast to int on every read.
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

    public void CopyTo(StorageItem[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(StorageItem[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// All arguments are checked before anything is copied; for example index 2 and count 3 on a
    /// 4-item list throws because 2+3 &gt; 4. Each element is then fetched by its own getitemcopy
    /// call and stored with SetValue.
    /// </summary>
    public void CopyTo(int index, StorageItem[] array, int arrayIndex, int count)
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
    System.Collections.Generic.IEnumerator<StorageItem> global::System.Collections.Generic.IEnumerable<StorageItem>.GetEnumerator() {
      return new StorageItem_VectorEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return new StorageItem_VectorEnumerator(this);
    }

    /// <summary>
    /// Each GetEnumerator overload builds a fresh enumerator over this list; foreach on the class
    /// itself picks this typed one.
    /// </summary>
    public StorageItem_VectorEnumerator GetEnumerator() {
      return new StorageItem_VectorEnumerator(this);
    }

    // Type-safe pseudo enumerator
    public sealed class StorageItem_VectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<StorageItem> {
      private StorageItem_Vector collectionRef;
      private int currentIndex;
      /// <summary>
      /// Null before the first MoveNext and after a failed one; Current treats null as a sign that
      /// the list changed.
      /// </summary>
      private object currentObject;
      /// <summary>
      /// Count captured when the enumerator is created; any later change in count ends the walk.
      /// </summary>
      private int currentSize;

      public StorageItem_VectorEnumerator(StorageItem_Vector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      /// <summary>
      /// Checks run in order: not started, past the end, then null currentObject. An element that
      /// reads back as null also makes Current throw "Collection modified."
      /// </summary>
      public StorageItem Current {
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (StorageItem)currentObject;
        }
      }

      Object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      /// <summary>
      /// Advances only if the next index is in range and the count still equals the snapshot.
      /// Example: snapshot 3, then an Add makes the count 4, so the next MoveNext returns false and
      /// clears currentObject. Replacing an item without changing the count is not detected.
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
      /// Rewinds first and only then throws if the count differs from the snapshot, so the position
      /// is reset either way.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Resets position only; the enumerator holds no native resource of its own.
      /// </summary>
      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }

  public void Clear() {
    NORSANEXToolKitPINVOKE.StorageItem_Vector_Clear(swigCPtr);
  }

  /// <summary>
  /// Stores the item's native pointer; a null item is passed as a zero handle.
  /// </summary>
  public void Add(StorageItem x) {
    NORSANEXToolKitPINVOKE.StorageItem_Vector_Add(swigCPtr, StorageItem.getCPtr(x));
  }

  /// <summary>
  /// size, capacity and reserve are private; Count and Capacity expose them as int.
  /// </summary>
  private uint size() {
    uint ret = NORSANEXToolKitPINVOKE.StorageItem_Vector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = NORSANEXToolKitPINVOKE.StorageItem_Vector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    NORSANEXToolKitPINVOKE.StorageItem_Vector_reserve(swigCPtr, n);
  }

  public StorageItem_Vector() : this(NORSANEXToolKitPINVOKE.new_StorageItem_Vector__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a native copy of other; a native error during the copy is rethrown after construction.
  /// </summary>
  public StorageItem_Vector(StorageItem_Vector other) : this(NORSANEXToolKitPINVOKE.new_StorageItem_Vector__SWIG_1(StorageItem_Vector.getCPtr(other)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public StorageItem_Vector(int capacity) : this(NORSANEXToolKitPINVOKE.new_StorageItem_Vector__SWIG_2(capacity), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used only by CopyTo. A zero pointer from the native side becomes null, and the result does not
  /// own its native object.
  /// </summary>
  private StorageItem getitemcopy(int index) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.StorageItem_Vector_getitemcopy(swigCPtr, index);
    StorageItem ret = (cPtr == IntPtr.Zero) ? null : new StorageItem(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper does not own its pointer, so disposing it leaves the element in the
  /// vector.
  /// </summary>
  private StorageItem getitem(int index) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.StorageItem_Vector_getitem(swigCPtr, index);
    StorageItem ret = (cPtr == IntPtr.Zero) ? null : new StorageItem(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, StorageItem val) {
    NORSANEXToolKitPINVOKE.StorageItem_Vector_setitem(swigCPtr, index, StorageItem.getCPtr(val));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(StorageItem_Vector values) {
    NORSANEXToolKitPINVOKE.StorageItem_Vector_AddRange(swigCPtr, StorageItem_Vector.getCPtr(values));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The range comes back as a separate owning vector, so the caller should dispose it; an invalid
  /// range is rethrown as a pending exception.
  /// </summary>
  public StorageItem_Vector GetRange(int index, int count) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.StorageItem_Vector_GetRange(swigCPtr, index, count);
    StorageItem_Vector ret = (cPtr == IntPtr.Zero) ? null : new StorageItem_Vector(cPtr, true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, StorageItem x) {
    NORSANEXToolKitPINVOKE.StorageItem_Vector_Insert(swigCPtr, index, StorageItem.getCPtr(x));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, StorageItem_Vector values) {
    NORSANEXToolKitPINVOKE.StorageItem_Vector_InsertRange(swigCPtr, index, StorageItem_Vector.getCPtr(values));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    NORSANEXToolKitPINVOKE.StorageItem_Vector_RemoveAt(swigCPtr, index);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    NORSANEXToolKitPINVOKE.StorageItem_Vector_RemoveRange(swigCPtr, index, count);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owning vector holding value count times; a bad count is reported natively and
  /// rethrown.
  /// </summary>
  public static StorageItem_Vector Repeat(StorageItem value, int count) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.StorageItem_Vector_Repeat(StorageItem.getCPtr(value), count);
    StorageItem_Vector ret = (cPtr == IntPtr.Zero) ? null : new StorageItem_Vector(cPtr, true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the ranged overload below, this whole-vector reverse does not check for a pending
  /// exception.
  /// </summary>
  public void Reverse() {
    NORSANEXToolKitPINVOKE.StorageItem_Vector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    NORSANEXToolKitPINVOKE.StorageItem_Vector_Reverse__SWIG_1(swigCPtr, index, count);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, StorageItem_Vector values) {
    NORSANEXToolKitPINVOKE.StorageItem_Vector_SetRange(swigCPtr, index, StorageItem_Vector.getCPtr(values));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Contains, IndexOf, LastIndexOf and Remove pass the item's handle and return the native result
  /// directly, without a pending-exception check.
  /// </summary>
  public bool Contains(StorageItem value) {
    bool ret = NORSANEXToolKitPINVOKE.StorageItem_Vector_Contains(swigCPtr, StorageItem.getCPtr(value));
    return ret;
  }

  public int IndexOf(StorageItem value) {
    int ret = NORSANEXToolKitPINVOKE.StorageItem_Vector_IndexOf(swigCPtr, StorageItem.getCPtr(value));
    return ret;
  }

  public int LastIndexOf(StorageItem value) {
    int ret = NORSANEXToolKitPINVOKE.StorageItem_Vector_LastIndexOf(swigCPtr, StorageItem.getCPtr(value));
    return ret;
  }

  public bool Remove(StorageItem value) {
    bool ret = NORSANEXToolKitPINVOKE.StorageItem_Vector_Remove(swigCPtr, StorageItem.getCPtr(value));
    return ret;
  }
}

}
