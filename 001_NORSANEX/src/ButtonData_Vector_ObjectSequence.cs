/*
 * Wraps a native object sequence of ButtonData and plugs it into ObjectSequenceBase<ButtonData> by
 * overriding count, objectAtIndex and addObject with native calls. All operations pass swigCPtr to
 * NORSANEXToolKitPINVOKE, and positions and counts are unsigned 64-bit values. Elements come back
 * as ButtonData wrappers that do not own their native memory, while iterators and index lists come
 * back as owned wrappers that free their native objects themselves. Instances can be built empty,
 * from a ButtonData_Vector, or from another sequence.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class ButtonData_Vector_ObjectSequence : ObjectSequenceBase<NORSANEX.ButtonData>, IDisposable {
  /// <summary>
  /// Native handle of the sequence, zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native sequence.
  /// </summary>
  protected bool swigCMemOwn;

  internal ButtonData_Vector_ObjectSequence(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ButtonData_Vector_ObjectSequence obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ButtonData_Vector_ObjectSequence() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native sequence only if owned, then zeroes the handle so repeated calls and the
  /// finalizer do nothing further.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_ButtonData_Vector_ObjectSequence(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Read from the native side on every access rather than cached in managed code.
  /// </summary>
  public static ulong NotFound {
    get {
      return NORSANEXToolKitPINVOKE.ButtonData_Vector_ObjectSequence_NotFound_get();
    }
  } 

  public ButtonData_Vector_ObjectSequence() : this(NORSANEXToolKitPINVOKE.new_ButtonData_Vector_ObjectSequence__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds an owned native sequence from the vector's handle; a null vector passes a zero handle,
  /// and any native error is rethrown.
  /// </summary>
  public ButtonData_Vector_ObjectSequence(ButtonData_Vector s) : this(NORSANEXToolKitPINVOKE.new_ButtonData_Vector_ObjectSequence__SWIG_1(NORSANEX.ButtonData_Vector.getCPtr(s)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public ButtonData_Vector_ObjectSequence(ButtonData_Vector_ObjectSequence s) : this(NORSANEXToolKitPINVOKE.new_ButtonData_Vector_ObjectSequence__SWIG_2(ButtonData_Vector_ObjectSequence.getCPtr(s)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps a fresh native iterator object that the returned wrapper owns; begin/end and
  /// cbegin/cend give mutable and const forms.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_NORSANEX__ButtonData_p_t__iterator begin() {
    return new SWIGTYPE_p_std__vectorT_NORSANEX__ButtonData_p_t__iterator(NORSANEXToolKitPINVOKE.ButtonData_Vector_ObjectSequence_begin(swigCPtr), true);
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__ButtonData_p_t__iterator end() {
    return new SWIGTYPE_p_std__vectorT_NORSANEX__ButtonData_p_t__iterator(NORSANEXToolKitPINVOKE.ButtonData_Vector_ObjectSequence_end(swigCPtr), true);
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__ButtonData_p_t__const_iterator cbegin() {
    return new SWIGTYPE_p_std__vectorT_NORSANEX__ButtonData_p_t__const_iterator(NORSANEXToolKitPINVOKE.ButtonData_Vector_ObjectSequence_cbegin(swigCPtr), true);
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__ButtonData_p_t__const_iterator cend() {
    return new SWIGTYPE_p_std__vectorT_NORSANEX__ButtonData_p_t__const_iterator(NORSANEXToolKitPINVOKE.ButtonData_Vector_ObjectSequence_cend(swigCPtr), true);
  }

  public override ulong count() {
    return NORSANEXToolKitPINVOKE.ButtonData_Vector_ObjectSequence_count(swigCPtr);
  }

  public bool containsObject(ButtonData o) {
    bool ret = NORSANEXToolKitPINVOKE.ButtonData_Vector_ObjectSequence_containsObject(swigCPtr, ButtonData.getCPtr(o));
    return ret;
  }

  public ulong indexOfObject(ButtonData o) {
    ulong ret = NORSANEXToolKitPINVOKE.ButtonData_Vector_ObjectSequence_indexOfObject(swigCPtr, ButtonData.getCPtr(o));
    return ret;
  }

  /// <summary>
  /// The returned UInt64_Vector owns its native memory and must be disposed by the caller.
  /// </summary>
  public UInt64_Vector indexesOfObject(ButtonData o) {
    UInt64_Vector ret = new UInt64_Vector(NORSANEXToolKitPINVOKE.ButtonData_Vector_ObjectSequence_indexesOfObject(swigCPtr, ButtonData.getCPtr(o)), true);
    return ret;
  }

  /// <summary>
  /// A zero pointer from the native side becomes null; otherwise the wrapper does not own the
  /// element.
  /// </summary>
  public override ButtonData objectAtIndex(ulong pos) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.ButtonData_Vector_ObjectSequence_objectAtIndex(swigCPtr, pos);
    return (cPtr == IntPtr.Zero) ? null : new ButtonData(cPtr, false);
  }

  /// <summary>
  /// firstObject and lastObject map a zero native pointer to null, so an empty sequence or a null
  /// element both give null here.
  /// </summary>
  public NORSANEX.ButtonData firstObject() {
	IntPtr cPtr = NORSANEXToolKitPINVOKE.ButtonData_Vector_ObjectSequence_firstObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new NORSANEX.ButtonData(cPtr, false);
  }

  public NORSANEX.ButtonData lastObject() {
	IntPtr cPtr = NORSANEXToolKitPINVOKE.ButtonData_Vector_ObjectSequence_lastObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new NORSANEX.ButtonData(cPtr, false);
  }

  public override void addObject(ButtonData o) {
    NORSANEXToolKitPINVOKE.ButtonData_Vector_ObjectSequence_addObject(swigCPtr, ButtonData.getCPtr(o));
  }

  /// <summary>
  /// Returns an owned iterator wrapper produced by the native removal.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_NORSANEX__ButtonData_p_t__iterator removeObject(NORSANEX.ButtonData o) {
	return new SWIGTYPE_p_std__vectorT_NORSANEX__ButtonData_p_t__iterator(NORSANEXToolKitPINVOKE.ButtonData_Vector_ObjectSequence_removeObject(swigCPtr, NORSANEX.ButtonData.getCPtr(o)), true);
  }

  public void removeObjectAtIndex(ulong i) {
    NORSANEXToolKitPINVOKE.ButtonData_Vector_ObjectSequence_removeObjectAtIndex(swigCPtr, i);
  }

  public void insertObjectAtIndex(NORSANEX.ButtonData o, ulong i) {
    NORSANEXToolKitPINVOKE.ButtonData_Vector_ObjectSequence_insertObjectAtIndex(swigCPtr, ButtonData.getCPtr(o), i);
  }

  public void replaceObjectAtIndex(NORSANEX.ButtonData o, ulong i) {
    NORSANEXToolKitPINVOKE.ButtonData_Vector_ObjectSequence_replaceObjectAtIndex(swigCPtr, ButtonData.getCPtr(o), i);
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.ButtonData_Vector_ObjectSequence_removeAllObjects(swigCPtr);
  }

  public void resize(ulong size) {
    NORSANEXToolKitPINVOKE.ButtonData_Vector_ObjectSequence_resize(swigCPtr, size);
  }

  /// <summary>
  /// The predicate is an opaque native function object, passed by handle; unlike most calls here,
  /// native errors are checked afterwards.
  /// </summary>
  public void filter(SWIGTYPE_p_std__functionT_bool_fNORSANEX__ButtonData_pconstF_t f) {
    NORSANEXToolKitPINVOKE.ButtonData_Vector_ObjectSequence_filter(swigCPtr, SWIGTYPE_p_std__functionT_bool_fNORSANEX__ButtonData_pconstF_t.getCPtr(f));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
