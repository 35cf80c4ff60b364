/*
 * Wraps a native vector of MediaPlaylist objects as a .NET IList<MediaPlaylist>, keeping its
 * native address in swigCPtr and sending every read and write through NORSANEXToolKitPINVOKE
 * calls. The swigCMemOwn flag decides whether Dispose, or the finalizer that calls it, deletes the
 * native vector. Wrappers made by the public constructors, GetRange and Repeat own their vector,
 * while the internal constructor lets the caller choose. Indexing, CopyTo and the enumerator fetch
 * elements one at a time as new MediaPlaylist wrappers, so two reads of the same slot give
 * different managed objects. Many calls check for an exception recorded by native code and rethrow
 * it in managed code.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class MediaPlaylist_Vector : IDisposable, IEnumerable, IList<MediaPlaylist>
 {
  /// <summary>
  /// Native address of the wrapped vector. Dispose sets it to zero, so any later call passes a null
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector. It is cleared before the delete, so a
  /// repeated Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn says whether this object takes over freeing
  /// it. The public constructors pass true, as do GetRange and Repeat.
  /// </summary>
  internal MediaPlaylist_Vector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns a wrapper into the handle given to native calls. A null wrapper maps to a zero handle,
  /// so null reaches native code as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(MediaPlaylist_Vector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~MediaPlaylist_Vector() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps two Dispose calls from both freeing the vector. The native vector is deleted
  /// only when the handle is nonzero and this wrapper owns it; a non-owning wrapper just drops the
  /// pointer. A second call finds a zero handle and only suppresses finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_MediaPlaylist_Vector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Builds an empty owning vector through this(), then appends each element of c in order. The
  /// foreach casts each element to MediaPlaylist, so an element of another type throws
  /// InvalidCastException partway through and leaves the earlier elements added.
  /// </summary>
  public MediaPlaylist_Vector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (MediaPlaylist element in c) {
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
  /// Each get builds a new wrapper around the native element, and set writes the value's handle
  /// into the slot. Errors recorded by either native call are rethrown by getitem and setitem.
  /// </summary>
  public MediaPlaylist this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Setting a value below Count throws. The comparison mixes int and uint, so both sides widen to
  /// long. With Count 5, setting 3 or -1 throws, while 10 reaches reserve as 10u.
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
  /// Narrowed to int from the native uint size.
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
  /// Copies all Count elements into array, starting at position 0.
  /// </summary>
  public void CopyTo(MediaPlaylist[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  /// <summary>
  /// Writes from arrayIndex onward; the four-argument overload rejects an array too short to hold
  /// Count elements from there.
  /// </summary>
  public void CopyTo(MediaPlaylist[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Every check runs before any copying, so a rejected call writes nothing. With Count 4, index 1
  /// and count 3 pass because 1+3 equals 4, but count 4 fails because 5 exceeds Count. Elements are
  /// fetched with getitemcopy and stored one by one with SetValue; count 0 copies nothing.
  /// </summary>
  public void CopyTo(int index, MediaPlaylist[] array, int arrayIndex, int count)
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
  /// Generic and non-generic interface callers get the same enumerator type as the public
  /// GetEnumerator.
  /// </summary>
  IEnumerator<MediaPlaylist> System.Collections.Generic.IEnumerable<MediaPlaylist>.GetEnumerator()
  {
    return new MediaPlaylist_VectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator()
  {
    return new MediaPlaylist_VectorEnumerator(this);
  }

  /// <summary>
  /// foreach over a MediaPlaylist_Vector variable binds to this public method and gets the sealed
  /// enumerator type directly.
  /// </summary>
  public MediaPlaylist_VectorEnumerator GetEnumerator()
  {
    return new MediaPlaylist_VectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class MediaPlaylist_VectorEnumerator : System.Collections.IEnumerator, IEnumerator<MediaPlaylist>
  {
    private MediaPlaylist_Vector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Wrapper fetched by the last successful MoveNext. It is null before the first move and after
    /// any failed one, which makes Current throw.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count taken at construction. MoveNext and Reset compare against it to detect size changes.
    /// </summary>
    private int currentSize;

    /// <summary>
    /// Starts before the first element (index -1) and records the collection's Count at this
    /// moment.
    /// </summary>
    public MediaPlaylist_VectorEnumerator(MediaPlaylist_Vector collection)
    {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public MediaPlaylist Current
    {
      get
      {
        // The checks run in order: not started, past the recorded size, then no current object.
        // Once MoveNext returns false at the end, currentIndex stays on the last element, so the
        // third check is the one that throws.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (MediaPlaylist)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current
    {
      get
      {
        return Current;
      }
    }

    /// <summary>
    /// Advances only when another element exists and Count still equals the snapshot. For example,
    /// with a snapshot of 3, an Add that makes Count 4 makes the next call return false instead of
    /// throwing. Each step reads the element through the indexer, which is a native call.
    /// </summary>
    public bool MoveNext()
    {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay)
      {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      }
      else
      {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// The position is cleared before the size check, so even when Reset throws the enumerator is
    /// back at the start. The snapshot is not refreshed, so after a size change every later
    /// MoveNext keeps returning false.
    /// </summary>
    public void Reset()
    {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize)
      {
        throw new InvalidOperationException("Collection modified.");
      }
    }
    /// <summary>
    /// Only resets the position; the collection itself is neither changed nor disposed.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear()
  {
    NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_Clear(swigCPtr);
  }

  /// <summary>
  /// Appends the element's native handle; a null argument is passed as a zero pointer.
  /// </summary>
  public void Add(MediaPlaylist x) {
    NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_Add(swigCPtr, MediaPlaylist.getCPtr(x));
  }

  /// <summary>
  /// Native element count as uint. Count and the Capacity setter both read it.
  /// </summary>
  private uint size() {
    return NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_size(swigCPtr);
  }

  private uint capacity() {
    return NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_capacity(swigCPtr);
  }

  /// <summary>
  /// Called only from the Capacity setter, after its lower-bound check.
  /// </summary>
  private void reserve(uint n) {
    NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns.
  /// </summary>
  public MediaPlaylist_Vector() : this(NORSANEXToolKitPINVOKE.new_MediaPlaylist_Vector__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies other into a new native vector that this wrapper owns. If the native call recorded an
  /// exception, SWIGPendingException.Pending is true and Retrieve returns the exception, which is
  /// thrown here.
  /// </summary>
  public MediaPlaylist_Vector(MediaPlaylist_Vector other) : this(NORSANEXToolKitPINVOKE.new_MediaPlaylist_Vector__SWIG_1(MediaPlaylist_Vector.getCPtr(other)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes capacity to native code unchanged as an int; any error that call records is rethrown.
  /// </summary>
  public MediaPlaylist_Vector(int capacity) : this(NORSANEXToolKitPINVOKE.new_MediaPlaylist_Vector__SWIG_2(capacity), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used by CopyTo. It wraps the native element with false as the ownership flag, returns null for
  /// a zero pointer, and throws any pending native exception after wrapping.
  /// </summary>
  private MediaPlaylist getitemcopy(int index) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_getitemcopy(swigCPtr, index);
    MediaPlaylist ret = (cPtr == IntPtr.Zero) ? null : new MediaPlaylist(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs the indexer getter, and through it the enumerator. Null and exception handling are the
  /// same as in getitemcopy.
  /// </summary>
  private MediaPlaylist getitem(int index) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_getitem(swigCPtr, index);
    MediaPlaylist ret = (cPtr == IntPtr.Zero) ? null : new MediaPlaylist(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs the indexer setter. The value is passed by handle, with null passed as a zero pointer.
  /// </summary>
  private void setitem(int index, MediaPlaylist val) {
    NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_setitem(swigCPtr, index, MediaPlaylist.getCPtr(val));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(MediaPlaylist_Vector values) {
    NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_AddRange(swigCPtr, MediaPlaylist_Vector.getCPtr(values));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned vector owns its native memory, which its own Dispose or finalizer frees. The
  /// result is null if the native call returns a zero pointer.
  /// </summary>
  public MediaPlaylist_Vector GetRange(int index, int count) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_GetRange(swigCPtr, index, count);
    MediaPlaylist_Vector ret = (cPtr == IntPtr.Zero) ? null : new MediaPlaylist_Vector(cPtr, true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, MediaPlaylist x) {
    NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_Insert(swigCPtr, index, MediaPlaylist.getCPtr(x));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, MediaPlaylist_Vector values) {
    NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_InsertRange(swigCPtr, index, MediaPlaylist_Vector.getCPtr(values));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_RemoveAt(swigCPtr, index);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_RemoveRange(swigCPtr, index, count);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static. It wraps the native result as a new owning vector, or returns null when the pointer is
  /// zero.
  /// </summary>
  public static MediaPlaylist_Vector Repeat(MediaPlaylist value, int count) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_Repeat(MediaPlaylist.getCPtr(value), count);
    MediaPlaylist_Vector ret = (cPtr == IntPtr.Zero) ? null : new MediaPlaylist_Vector(cPtr, true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_Reverse__SWIG_1(swigCPtr, index, count);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, MediaPlaylist_Vector values) {
    NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_SetRange(swigCPtr, index, MediaPlaylist_Vector.getCPtr(values));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Contains, IndexOf, LastIndexOf and Remove pass only the element's handle, and native code
  /// decides the match.
  /// </summary>
  public bool Contains(MediaPlaylist value) {
    bool ret = NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_Contains(swigCPtr, MediaPlaylist.getCPtr(value));
    return ret;
  }

  public int IndexOf(MediaPlaylist value) {
    int ret = NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_IndexOf(swigCPtr, MediaPlaylist.getCPtr(value));
    return ret;
  }

  public int LastIndexOf(MediaPlaylist value) {
    int ret = NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_LastIndexOf(swigCPtr, MediaPlaylist.getCPtr(value));
    return ret;
  }

  public bool Remove(MediaPlaylist value) {
    bool ret = NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_Remove(swigCPtr, MediaPlaylist.getCPtr(value));
    return ret;
  }

}

}
