/*
 * Wraps a native object sequence of iOSApp elements and exposes it as an
 * ObjectSequenceBase<iOSApp>, overriding count, objectAtIndex and addObject to call
 * NORSANEXToolKitPINVOKE. The native pointer in swigCPtr comes from one of three constructors: a
 * new sequence, one built from an iOSApp_Vector, or a copy of another sequence. Element getters
 * wrap the returned pointers without ownership and turn a zero pointer into null. Positions are
 * unsigned 64-bit values, and Dispose deletes the native object only when this wrapper owns it.
 */
namespace NORSANEX {
using global::System;
using global::System.Runtime.InteropServices;

public class iOSApp_Vector_ObjectSequence : ObjectSequenceBase<iOSApp>, IDisposable {
  /// <summary>
  /// Native pointer that every instance method passes to its native call; Dispose resets it to a
  /// zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag, cleared before deletion so the native sequence is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal iOSApp_Vector_ObjectSequence(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(iOSApp_Vector_ObjectSequence obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~iOSApp_Vector_ObjectSequence() {
    Dispose();
  }

  /// <summary>
  /// Uses the same locked, delete-once pattern as iOSApp_Vector; the finalizer calls it too.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_iOSApp_Vector_ObjectSequence(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Read from native code on each access rather than cached.
  /// </summary>
  public static ulong NotFound {
    get {
      ulong ret = NORSANEXToolKitPINVOKE.iOSApp_Vector_ObjectSequence_NotFound_get();
      return ret;
    } 
  }

  public iOSApp_Vector_ObjectSequence() : this(NORSANEXToolKitPINVOKE.new_iOSApp_Vector_ObjectSequence__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds the sequence from the native pointer of s, so a null s arrives as a zero pointer; any
  /// native exception is rethrown.
  /// </summary>
  public iOSApp_Vector_ObjectSequence(iOSApp_Vector s) : this(NORSANEXToolKitPINVOKE.new_iOSApp_Vector_ObjectSequence__SWIG_1(iOSApp_Vector.getCPtr(s)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies another sequence through its native pointer; any native exception is rethrown.
  /// </summary>
  public iOSApp_Vector_ObjectSequence(iOSApp_Vector_ObjectSequence s) : this(NORSANEXToolKitPINVOKE.new_iOSApp_Vector_ObjectSequence__SWIG_2(iOSApp_Vector_ObjectSequence.getCPtr(s)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new wrapper around a native iterator.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_NORSANEX__iOSApp_p_t__iterator begin() {
    SWIGTYPE_p_std__vectorT_NORSANEX__iOSApp_p_t__iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__iOSApp_p_t__iterator(NORSANEXToolKitPINVOKE.iOSApp_Vector_ObjectSequence_begin(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__iOSApp_p_t__iterator end() {
    SWIGTYPE_p_std__vectorT_NORSANEX__iOSApp_p_t__iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__iOSApp_p_t__iterator(NORSANEXToolKitPINVOKE.iOSApp_Vector_ObjectSequence_end(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Const-iterator counterparts of begin and end.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_NORSANEX__iOSApp_p_t__const_iterator cbegin() {
    SWIGTYPE_p_std__vectorT_NORSANEX__iOSApp_p_t__const_iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__iOSApp_p_t__const_iterator(NORSANEXToolKitPINVOKE.iOSApp_Vector_ObjectSequence_cbegin(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__iOSApp_p_t__const_iterator cend() {
    SWIGTYPE_p_std__vectorT_NORSANEX__iOSApp_p_t__const_iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__iOSApp_p_t__const_iterator(NORSANEXToolKitPINVOKE.iOSApp_Vector_ObjectSequence_cend(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Overrides the base count and forwards every call, with no cached value.
  /// </summary>
  public override ulong count() {
    ulong ret = NORSANEXToolKitPINVOKE.iOSApp_Vector_ObjectSequence_count(swigCPtr);
    return ret;
  }

  public bool containsObject(iOSApp o) {
    bool ret = NORSANEXToolKitPINVOKE.iOSApp_Vector_ObjectSequence_containsObject(swigCPtr, iOSApp.getCPtr(o));
    return ret;
  }

  /// <summary>
  /// Position is returned as an unsigned 64-bit value straight from native code.
  /// </summary>
  public ulong indexOfObject(iOSApp o) {
    ulong ret = NORSANEXToolKitPINVOKE.iOSApp_Vector_ObjectSequence_indexOfObject(swigCPtr, iOSApp.getCPtr(o));
    return ret;
  }

  /// <summary>
  /// Result is a new UInt64_Vector that owns its native memory.
  /// </summary>
  public UInt64_Vector indexesOfObject(iOSApp o) {
    UInt64_Vector ret = new UInt64_Vector(NORSANEXToolKitPINVOKE.iOSApp_Vector_ObjectSequence_indexesOfObject(swigCPtr, iOSApp.getCPtr(o)), true);
    return ret;
  }

  /// <summary>
  /// Overrides the base accessor; the returned wrapper does not own its native memory, and a zero
  /// pointer gives null.
  /// </summary>
  public override iOSApp objectAtIndex(ulong pos) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSApp_Vector_ObjectSequence_objectAtIndex(swigCPtr, pos);
    iOSApp ret = (cPtr == IntPtr.Zero) ? null : new iOSApp(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same wrapping rule as objectAtIndex: no ownership, and null for a zero pointer.
  /// </summary>
  public iOSApp firstObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSApp_Vector_ObjectSequence_firstObject(swigCPtr);
    iOSApp ret = (cPtr == IntPtr.Zero) ? null : new iOSApp(cPtr, false);
    return ret;
  }

  public iOSApp lastObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSApp_Vector_ObjectSequence_lastObject(swigCPtr);
    iOSApp ret = (cPtr == IntPtr.Zero) ? null : new iOSApp(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Overrides the base addObject; a null o is passed as a zero pointer.
  /// </summary>
  public override void addObject(iOSApp o) {
    NORSANEXToolKitPINVOKE.iOSApp_Vector_ObjectSequence_addObject(swigCPtr, iOSApp.getCPtr(o));
  }

  /// <summary>
  /// Returns a wrapper around a native iterator instead of a success flag.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_NORSANEX__iOSApp_p_t__iterator removeObject(iOSApp o) {
    SWIGTYPE_p_std__vectorT_NORSANEX__iOSApp_p_t__iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__iOSApp_p_t__iterator(NORSANEXToolKitPINVOKE.iOSApp_Vector_ObjectSequence_removeObject(swigCPtr, iOSApp.getCPtr(o)), true);
    return ret;
  }

  public void removeObjectAtIndex(ulong i) {
    NORSANEXToolKitPINVOKE.iOSApp_Vector_ObjectSequence_removeObjectAtIndex(swigCPtr, i);
  }

  /// <summary>
  /// The object comes first and the unsigned position second, the reverse of the iOSApp_Vector
  /// Insert order.
  /// </summary>
  public void insertObjectAtIndex(iOSApp o, ulong i) {
    NORSANEXToolKitPINVOKE.iOSApp_Vector_ObjectSequence_insertObjectAtIndex(swigCPtr, iOSApp.getCPtr(o), i);
  }

  public void replaceObjectAtIndex(iOSApp o, ulong i) {
    NORSANEXToolKitPINVOKE.iOSApp_Vector_ObjectSequence_replaceObjectAtIndex(swigCPtr, iOSApp.getCPtr(o), i);
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.iOSApp_Vector_ObjectSequence_removeAllObjects(swigCPtr);
  }

  /// <summary>
  /// size is unsigned 64-bit and goes straight to native code.
  /// </summary>
  public void resize(ulong size) {
    NORSANEXToolKitPINVOKE.iOSApp_Vector_ObjectSequence_resize(swigCPtr, size);
  }

  /// <summary>
  /// Passes the native pointer of f; any native exception raised during the call is rethrown.
  /// </summary>
  public void filter(SWIGTYPE_p_std__functionT_bool_fNORSANEX__iOSApp_pconstF_t f) {
    NORSANEXToolKitPINVOKE.iOSApp_Vector_ObjectSequence_filter(swigCPtr, SWIGTYPE_p_std__functionT_bool_fNORSANEX__iOSApp_pconstF_t.getCPtr(f));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
