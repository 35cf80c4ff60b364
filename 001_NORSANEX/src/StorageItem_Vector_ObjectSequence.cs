/*
 * Wraps a native object sequence of StorageItem pointers as an ObjectSequenceBase<StorageItem>,
 * and each call is passed through NORSANEXToolKitPINVOKE on swigCPtr. A sequence is built empty,
 * from a StorageItem_Vector, or copied from another sequence. Positions are unsigned 64-bit
 * values, and items come back as StorageItem wrappers that do not own their pointer, while
 * iterators and index vectors come back as owning wrappers. Dispose deletes the native object
 * once, and only when swigCMemOwn is set.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class StorageItem_Vector_ObjectSequence : ObjectSequenceBase<StorageItem>, global::System.IDisposable {
  /// <summary>
  /// Native handle, zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper must delete the native sequence.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose will delete the wrapped pointer.
  /// </summary>
  internal StorageItem_Vector_ObjectSequence(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle for the native calls.
  /// </summary>
  internal static HandleRef getCPtr(StorageItem_Vector_ObjectSequence obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StorageItem_Vector_ObjectSequence() {
    Dispose();
  }

  /// <summary>
  /// Clears swigCMemOwn before the delete and zeroes the handle, so repeated calls and the
  /// finalizer do not delete twice.
  /// </summary>
  virtual public void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_StorageItem_Vector_ObjectSequence(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Read from the native side on every access; it has the same ulong type that indexOfObject
  /// returns.
  /// </summary>
  public static ulong NotFound {
    get {
      ulong ret = NORSANEXToolKitPINVOKE.StorageItem_Vector_ObjectSequence_NotFound_get();
      return ret;
    } 
  }

  public StorageItem_Vector_ObjectSequence() : this(NORSANEXToolKitPINVOKE.new_StorageItem_Vector_ObjectSequence__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds the sequence from a native vector; a native error is rethrown after construction.
  /// </summary>
  public StorageItem_Vector_ObjectSequence(StorageItem_Vector s) : this(NORSANEXToolKitPINVOKE.new_StorageItem_Vector_ObjectSequence__SWIG_1(StorageItem_Vector.getCPtr(s)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies another sequence natively, with the same pending-exception check.
  /// </summary>
  public StorageItem_Vector_ObjectSequence(StorageItem_Vector_ObjectSequence s) : this(NORSANEXToolKitPINVOKE.new_StorageItem_Vector_ObjectSequence__SWIG_2(StorageItem_Vector_ObjectSequence.getCPtr(s)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// begin, end, cbegin and cend each wrap the returned pointer in an owning iterator wrapper, so
  /// disposing it deletes that native iterator.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_NORSANEX__StorageItem_p_t__iterator begin() {
    SWIGTYPE_p_std__vectorT_NORSANEX__StorageItem_p_t__iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__StorageItem_p_t__iterator(NORSANEXToolKitPINVOKE.StorageItem_Vector_ObjectSequence_begin(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__StorageItem_p_t__iterator end() {
    SWIGTYPE_p_std__vectorT_NORSANEX__StorageItem_p_t__iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__StorageItem_p_t__iterator(NORSANEXToolKitPINVOKE.StorageItem_Vector_ObjectSequence_end(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__StorageItem_p_t__const_iterator cbegin() {
    SWIGTYPE_p_std__vectorT_NORSANEX__StorageItem_p_t__const_iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__StorageItem_p_t__const_iterator(NORSANEXToolKitPINVOKE.StorageItem_Vector_ObjectSequence_cbegin(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__StorageItem_p_t__const_iterator cend() {
    SWIGTYPE_p_std__vectorT_NORSANEX__StorageItem_p_t__const_iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__StorageItem_p_t__const_iterator(NORSANEXToolKitPINVOKE.StorageItem_Vector_ObjectSequence_cend(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Overrides the base class count with the native element count.
  /// </summary>
  public override ulong count() {
    ulong ret = NORSANEXToolKitPINVOKE.StorageItem_Vector_ObjectSequence_count(swigCPtr);
    return ret;
  }

  public bool containsObject(StorageItem o) {
    bool ret = NORSANEXToolKitPINVOKE.StorageItem_Vector_ObjectSequence_containsObject(swigCPtr, StorageItem.getCPtr(o));
    return ret;
  }

  public ulong indexOfObject(StorageItem o) {
    ulong ret = NORSANEXToolKitPINVOKE.StorageItem_Vector_ObjectSequence_indexOfObject(swigCPtr, StorageItem.getCPtr(o));
    return ret;
  }

  /// <summary>
  /// Returns every matching position as an owning UInt64_Vector the caller should dispose.
  /// </summary>
  public UInt64_Vector indexesOfObject(StorageItem o) {
    UInt64_Vector ret = new UInt64_Vector(NORSANEXToolKitPINVOKE.StorageItem_Vector_ObjectSequence_indexesOfObject(swigCPtr, StorageItem.getCPtr(o)), true);
    return ret;
  }

  /// <summary>
  /// A zero pointer becomes null; the native call is not followed by a pending-exception check, so
  /// a bad pos is not rethrown here.
  /// </summary>
  public override StorageItem objectAtIndex(ulong pos) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.StorageItem_Vector_ObjectSequence_objectAtIndex(swigCPtr, pos);
    StorageItem ret = (cPtr == IntPtr.Zero) ? null : new StorageItem(cPtr, false);
    return ret;
  }

  /// <summary>
  /// firstObject and lastObject map a zero pointer to null and return non-owning wrappers.
  /// </summary>
  public StorageItem firstObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.StorageItem_Vector_ObjectSequence_firstObject(swigCPtr);
    StorageItem ret = (cPtr == IntPtr.Zero) ? null : new StorageItem(cPtr, false);
    return ret;
  }

  public StorageItem lastObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.StorageItem_Vector_ObjectSequence_lastObject(swigCPtr);
    StorageItem ret = (cPtr == IntPtr.Zero) ? null : new StorageItem(cPtr, false);
    return ret;
  }

  public override void addObject(StorageItem o) {
    NORSANEXToolKitPINVOKE.StorageItem_Vector_ObjectSequence_addObject(swigCPtr, StorageItem.getCPtr(o));
  }

  /// <summary>
  /// Returns an owning iterator wrapper for the position handed back by the native remove.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_NORSANEX__StorageItem_p_t__iterator removeObject(StorageItem o) {
    SWIGTYPE_p_std__vectorT_NORSANEX__StorageItem_p_t__iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__StorageItem_p_t__iterator(NORSANEXToolKitPINVOKE.StorageItem_Vector_ObjectSequence_removeObject(swigCPtr, StorageItem.getCPtr(o)), true);
    return ret;
  }

  /// <summary>
  /// Index-based edits, removeAllObjects and resize call the native side without any
  /// pending-exception check.
  /// </summary>
  public void removeObjectAtIndex(ulong i) {
    NORSANEXToolKitPINVOKE.StorageItem_Vector_ObjectSequence_removeObjectAtIndex(swigCPtr, i);
  }

  public void insertObjectAtIndex(StorageItem o, ulong i) {
    NORSANEXToolKitPINVOKE.StorageItem_Vector_ObjectSequence_insertObjectAtIndex(swigCPtr, StorageItem.getCPtr(o), i);
  }

  public void replaceObjectAtIndex(StorageItem o, ulong i) {
    NORSANEXToolKitPINVOKE.StorageItem_Vector_ObjectSequence_replaceObjectAtIndex(swigCPtr, StorageItem.getCPtr(o), i);
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.StorageItem_Vector_ObjectSequence_removeAllObjects(swigCPtr);
  }

  public void resize(ulong size) {
    NORSANEXToolKitPINVOKE.StorageItem_Vector_ObjectSequence_resize(swigCPtr, size);
  }

  /// <summary>
  /// The predicate is passed as a native function handle; this is the only non-constructor method
  /// here that rethrows a pending native exception.
  /// </summary>
  public void filter(SWIGTYPE_p_std__functionT_bool_fNORSANEX__StorageItem_pconstF_t f) {
    NORSANEXToolKitPINVOKE.StorageItem_Vector_ObjectSequence_filter(swigCPtr, SWIGTYPE_p_std__functionT_bool_fNORSANEX__StorageItem_pconstF_t.getCPtr(f));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
