/*
 * Wraps a native sequence of INoteDocument pointers behind the ObjectSequenceBase<INoteDocument>
 * API. It overrides count, objectAtIndex and addObject with native calls and adds search,
 * insertion, removal, resizing and filtering. Positions and counts are ulong here, unlike the
 * int-based INoteDocument_Vector. A sequence can be built empty, from an INoteDocument_Vector or
 * from another sequence, and the begin/end methods return opaque native iterator handles.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class INoteDocument_Vector_ObjectSequence : ObjectSequenceBase< INoteDocument >, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from cMemoryOwn. When true, Dispose deletes the native sequence and clears this flag
  /// first.
  /// </summary>
  protected bool swigCMemOwn;

  internal INoteDocument_Vector_ObjectSequence(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(INoteDocument_Vector_ObjectSequence obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~INoteDocument_Vector_ObjectSequence() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock and the zeroed handle make repeated Dispose calls, including the finalizer's, skip
    // deletion after the first.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_INoteDocument_Vector_ObjectSequence(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Read from native code each time the property is accessed.
  /// </summary>
  public static ulong NotFound { get {
    return NORSANEXToolKitPINVOKE.INoteDocument_Vector_ObjectSequence_NotFound_get();
  } 
  }

  public INoteDocument_Vector_ObjectSequence() : this(NORSANEXToolKitPINVOKE.new_INoteDocument_Vector_ObjectSequence__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new owned native sequence from the vector's handle. A null vector maps to a zero
  /// handle, and any pending native error is rethrown here.
  /// </summary>
  public INoteDocument_Vector_ObjectSequence(INoteDocument_Vector s) : this(NORSANEXToolKitPINVOKE.new_INoteDocument_Vector_ObjectSequence__SWIG_1(INoteDocument_Vector.getCPtr(s)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public INoteDocument_Vector_ObjectSequence(INoteDocument_Vector_ObjectSequence s) : this(NORSANEXToolKitPINVOKE.new_INoteDocument_Vector_ObjectSequence__SWIG_2(INoteDocument_Vector_ObjectSequence.getCPtr(s)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__INoteDocument_p_t__iterator begin() {
    // Iterator handles are wrapped as owned (true), so each returned wrapper releases its own
    // native iterator.
    return new SWIGTYPE_p_std__vectorT_NORSANEX__INoteDocument_p_t__iterator(NORSANEXToolKitPINVOKE.INoteDocument_Vector_ObjectSequence_begin(swigCPtr), true);
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__INoteDocument_p_t__iterator end() {
    return new SWIGTYPE_p_std__vectorT_NORSANEX__INoteDocument_p_t__iterator(NORSANEXToolKitPINVOKE.INoteDocument_Vector_ObjectSequence_end(swigCPtr), true);
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__INoteDocument_p_t__const_iterator cbegin() {
    return new SWIGTYPE_p_std__vectorT_NORSANEX__INoteDocument_p_t__const_iterator(NORSANEXToolKitPINVOKE.INoteDocument_Vector_ObjectSequence_cbegin(swigCPtr), true);
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__INoteDocument_p_t__const_iterator cend() {
    return new SWIGTYPE_p_std__vectorT_NORSANEX__INoteDocument_p_t__const_iterator(NORSANEXToolKitPINVOKE.INoteDocument_Vector_ObjectSequence_cend(swigCPtr), true);
  }

  public override ulong count() {
    // The native count is converted to ulong to match the base-class signature.
    ulong ret = (ulong)NORSANEXToolKitPINVOKE.INoteDocument_Vector_ObjectSequence_count(swigCPtr);
    return ret;
  }

  public bool containsObject(INoteDocument o) {
    bool ret = NORSANEXToolKitPINVOKE.INoteDocument_Vector_ObjectSequence_containsObject(swigCPtr, INoteDocument.getCPtr(o));
    return ret;
  }

  public ulong indexOfObject(INoteDocument o) {
    ulong ret = (ulong)NORSANEXToolKitPINVOKE.INoteDocument_Vector_ObjectSequence_indexOfObject(swigCPtr, INoteDocument.getCPtr(o));
    return ret;
  }

  public UInt64_Vector indexesOfObject(INoteDocument o) {
    // The result is a new UInt64_Vector whose wrapper owns it (true).
    UInt64_Vector ret = new UInt64_Vector(NORSANEXToolKitPINVOKE.INoteDocument_Vector_ObjectSequence_indexesOfObject(swigCPtr, INoteDocument.getCPtr(o)), true);
    return ret;
  }

  public override INoteDocument objectAtIndex(ulong pos) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.INoteDocument_Vector_ObjectSequence_objectAtIndex(swigCPtr, pos);
    // Element wrappers do not own the native object (false), and a zero pointer becomes null;
    // firstObject and lastObject follow the same rule.
    INoteDocument ret = (cPtr == IntPtr.Zero) ? null : new INoteDocument(cPtr, false);
    return ret;
  }

  public INoteDocument firstObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.INoteDocument_Vector_ObjectSequence_firstObject(swigCPtr);
    INoteDocument ret = (cPtr == IntPtr.Zero) ? null : new INoteDocument(cPtr, false);
    return ret;
  }

  public INoteDocument lastObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.INoteDocument_Vector_ObjectSequence_lastObject(swigCPtr);
    INoteDocument ret = (cPtr == IntPtr.Zero) ? null : new INoteDocument(cPtr, false);
    return ret;
  }

  public override void addObject(INoteDocument o) {
    NORSANEXToolKitPINVOKE.INoteDocument_Vector_ObjectSequence_addObject(swigCPtr, INoteDocument.getCPtr(o));
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__INoteDocument_p_t__iterator removeObject(INoteDocument o) {
    // Removal returns a native iterator, wrapped as owned like those from begin and end.
    return new SWIGTYPE_p_std__vectorT_NORSANEX__INoteDocument_p_t__iterator(NORSANEXToolKitPINVOKE.INoteDocument_Vector_ObjectSequence_removeObject(swigCPtr, INoteDocument.getCPtr(o)), true);
  }

  public void removeObjectAtIndex(ulong i) {
    NORSANEXToolKitPINVOKE.INoteDocument_Vector_ObjectSequence_removeObjectAtIndex(swigCPtr, i);
  }

  /// <summary>
  /// The object comes first and the position second, the same order as in replaceObjectAtIndex.
  /// </summary>
  public void insertObjectAtIndex(INoteDocument o, ulong i) {
    NORSANEXToolKitPINVOKE.INoteDocument_Vector_ObjectSequence_insertObjectAtIndex(swigCPtr, INoteDocument.getCPtr(o), i);
  }

  public void replaceObjectAtIndex(INoteDocument o, ulong i) {
    NORSANEXToolKitPINVOKE.INoteDocument_Vector_ObjectSequence_replaceObjectAtIndex(swigCPtr, INoteDocument.getCPtr(o), i);
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.INoteDocument_Vector_ObjectSequence_removeAllObjects(swigCPtr);
  }

  public void resize(ulong size) {
    NORSANEXToolKitPINVOKE.INoteDocument_Vector_ObjectSequence_resize(swigCPtr, size);
  }

  /// <summary>
  /// The predicate is an opaque native function handle. In this class, only filter and the two
  /// copying constructors check for a pending native exception afterwards.
  /// </summary>
  public void filter(SWIGTYPE_p_std__functionT_bool_fNORSANEX__INoteDocument_pconstF_t f) {
    NORSANEXToolKitPINVOKE.INoteDocument_Vector_ObjectSequence_filter(swigCPtr, SWIGTYPE_p_std__functionT_bool_fNORSANEX__INoteDocument_pconstF_t.getCPtr(f));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
