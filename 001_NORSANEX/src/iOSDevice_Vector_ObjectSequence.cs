/*
 * Wraps a native sequence of iOSDevice objects in a managed class, sending every operation through
 * NORSANEXToolKitPINVOKE with the stored native handle. The handle is a HandleRef, which keeps
 * this wrapper alive for the length of each native call. The swigCMemOwn flag decides whether
 * Dispose, reached directly or from the finalizer, deletes the native object or only forgets it.
 * Calls that can fail natively check SWIGPendingException afterwards and rethrow it, so errors
 * reach managed callers as exceptions.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class iOSDevice_Vector_ObjectSequence : ObjectSequenceBase<iOSDevice>, IDisposable {
  /// <summary>
  /// Native pointer tied to this wrapper; it is set to zero after disposal, so later Dispose calls
  /// skip native deletion.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before the delete call so
  /// deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal iOSDevice_Vector_ObjectSequence(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(iOSDevice_Vector_ObjectSequence obj) {
    // A null wrapper becomes a zero handle, so null can be passed on to native calls that take a
    // sequence.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same cleanup as Dispose for wrappers that were never disposed
  /// explicitly.
  /// </summary>
  ~iOSDevice_Vector_ObjectSequence() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps an explicit Dispose and the finalizer from both reaching the delete call at
    // the same time.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The native object is deleted only when owned; a borrowed pointer is just dropped
          // below.
          NORSANEXToolKitPINVOKE.delete_iOSDevice_Vector_ObjectSequence(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The finalizer is suppressed even when nothing was owned, because the handle is already
      // cleared.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The value is fetched from native code on each read rather than cached.
  /// </summary>
  public static ulong NotFound {
    get {
      return NORSANEXToolKitPINVOKE.iOSDevice_Vector_ObjectSequence_NotFound_get();
    } 
  }

  /// <summary>
  /// Creates an empty native sequence that this wrapper owns.
  /// </summary>
  public iOSDevice_Vector_ObjectSequence() : this(NORSANEXToolKitPINVOKE.new_iOSDevice_Vector_ObjectSequence__SWIG_0(), true) {
  }

  /// <summary>
  /// The native copy is built from the given vector; a null vector is passed as a zero handle.
  /// </summary>
  public iOSDevice_Vector_ObjectSequence(iOSDevice_Vector s) : this(NORSANEXToolKitPINVOKE.new_iOSDevice_Vector_ObjectSequence__SWIG_1(iOSDevice_Vector.getCPtr(s)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public iOSDevice_Vector_ObjectSequence(iOSDevice_Vector_ObjectSequence s) : this(NORSANEXToolKitPINVOKE.new_iOSDevice_Vector_ObjectSequence__SWIG_2(iOSDevice_Vector_ObjectSequence.getCPtr(s)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned iterator wrapper is created with ownership true, so disposing it releases its
  /// native copy.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_NORSANEX__iOSDevice_p_t__iterator begin() {
    return new SWIGTYPE_p_std__vectorT_NORSANEX__iOSDevice_p_t__iterator(NORSANEXToolKitPINVOKE.iOSDevice_Vector_ObjectSequence_begin(swigCPtr), true);
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__iOSDevice_p_t__iterator end() {
    return new SWIGTYPE_p_std__vectorT_NORSANEX__iOSDevice_p_t__iterator(NORSANEXToolKitPINVOKE.iOSDevice_Vector_ObjectSequence_end(swigCPtr), true);
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__iOSDevice_p_t__const_iterator cbegin() {
    return new SWIGTYPE_p_std__vectorT_NORSANEX__iOSDevice_p_t__const_iterator(NORSANEXToolKitPINVOKE.iOSDevice_Vector_ObjectSequence_cbegin(swigCPtr), true);
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__iOSDevice_p_t__const_iterator cend() {
    return new SWIGTYPE_p_std__vectorT_NORSANEX__iOSDevice_p_t__const_iterator(NORSANEXToolKitPINVOKE.iOSDevice_Vector_ObjectSequence_cend(swigCPtr), true);
  }

  public override ulong count() {
    return NORSANEXToolKitPINVOKE.iOSDevice_Vector_ObjectSequence_count(swigCPtr);
  }

  public bool containsObject(iOSDevice o) {
    return NORSANEXToolKitPINVOKE.iOSDevice_Vector_ObjectSequence_containsObject(swigCPtr, iOSDevice.getCPtr(o));
  }

  public ulong indexOfObject(iOSDevice o) {
    return NORSANEXToolKitPINVOKE.iOSDevice_Vector_ObjectSequence_indexOfObject(swigCPtr, iOSDevice.getCPtr(o));
  }

  public UInt64_Vector indexesOfObject(iOSDevice o) {
    UInt64_Vector ret = new UInt64_Vector(NORSANEXToolKitPINVOKE.iOSDevice_Vector_ObjectSequence_indexesOfObject(swigCPtr, iOSDevice.getCPtr(o)), true);
    return ret;
  }

  public override iOSDevice objectAtIndex(ulong pos) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSDevice_Vector_ObjectSequence_objectAtIndex(swigCPtr, pos);
    // A zero pointer from native code becomes null; other results are wrapped with false as the
    // second argument, unlike the iterators, which get true.
    return (cPtr == IntPtr.Zero) ? null : new iOSDevice(cPtr, false);
  }

  public iOSDevice firstObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSDevice_Vector_ObjectSequence_firstObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new iOSDevice(cPtr, false);
  }

  public iOSDevice lastObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSDevice_Vector_ObjectSequence_lastObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new iOSDevice(cPtr, false);
  }

  public override void addObject(iOSDevice o) {
    NORSANEXToolKitPINVOKE.iOSDevice_Vector_ObjectSequence_addObject(swigCPtr, iOSDevice.getCPtr(o));
  }

  /// <summary>
  /// Returns a native iterator in an owning wrapper instead of a success flag.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_NORSANEX__iOSDevice_p_t__iterator removeObject(iOSDevice o) {
    return new SWIGTYPE_p_std__vectorT_NORSANEX__iOSDevice_p_t__iterator(NORSANEXToolKitPINVOKE.iOSDevice_Vector_ObjectSequence_removeObject(swigCPtr, iOSDevice.getCPtr(o)), true);
  }

  public void removeObjectAtIndex(ulong i) {
    NORSANEXToolKitPINVOKE.iOSDevice_Vector_ObjectSequence_removeObjectAtIndex(swigCPtr, i);
  }

  public void insertObjectAtIndex(iOSDevice o, ulong i) {
    NORSANEXToolKitPINVOKE.iOSDevice_Vector_ObjectSequence_insertObjectAtIndex(swigCPtr, iOSDevice.getCPtr(o), i);
  }

  public void replaceObjectAtIndex(iOSDevice o, ulong i) {
    NORSANEXToolKitPINVOKE.iOSDevice_Vector_ObjectSequence_replaceObjectAtIndex(swigCPtr, iOSDevice.getCPtr(o), i);
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.iOSDevice_Vector_ObjectSequence_removeAllObjects(swigCPtr);
  }

  public void resize(ulong size) {
    NORSANEXToolKitPINVOKE.iOSDevice_Vector_ObjectSequence_resize(swigCPtr, size);
  }

  public void filter(SWIGTYPE_p_std__functionT_bool_fNORSANEX__iOSDevice_pconstF_t f) {
    NORSANEXToolKitPINVOKE.iOSDevice_Vector_ObjectSequence_filter(swigCPtr, SWIGTYPE_p_std__functionT_bool_fNORSANEX__iOSDevice_pconstF_t.getCPtr(f));
    // Exceptions raised while the native filter runs the predicate are rethrown here.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
