/*
 * Wraps a native sequence of SafariBookmark pointers behind the ObjectSequenceBase interface and
 * forwards every query and edit through NORSANEXToolKitPINVOKE to the object held in swigCPtr. The
 * public constructors create and own a new native sequence, while the internal constructor can
 * borrow one owned elsewhere. Dispose, called directly or from the finalizer, deletes the native
 * object only when it is owned, then zeroes the handle. Elements returned by index, first or last
 * do not own their native memory, while returned iterators and index vectors are created as
 * owners.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class SafariBookmark_Vector_ObjectSequence : ObjectSequenceBase<SafariBookmark>, IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until a P/Invoke call that receives the handle has
  /// returned, so the finalizer cannot run during the native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native sequence. It is protected so subclasses can read
  /// and clear the same flag in their own Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. Pass cMemoryOwn false for a pointer owned elsewhere, or
  /// Dispose will delete it.
  /// </summary>
  internal SafariBookmark_Vector_ObjectSequence(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SafariBookmark_Vector_ObjectSequence obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer and no managed
    // NullReferenceException is raised.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~SafariBookmark_Vector_ObjectSequence() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a repeated or re-entrant Dispose
          // cannot delete the same object twice.
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_SafariBookmark_Vector_ObjectSequence(swigCPtr);
        }
        // With the handle zeroed, any later Dispose skips this whole block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The value is read from native code on each access rather than cached.
  /// </summary>
  public static ulong NotFound {
    get {
      return NORSANEXToolKitPINVOKE.SafariBookmark_Vector_ObjectSequence_NotFound_get();
    } 
  }

  /// <summary>
  /// Allocates an empty native sequence and takes ownership of it.
  /// </summary>
  public SafariBookmark_Vector_ObjectSequence() : this(NORSANEXToolKitPINVOKE.new_SafariBookmark_Vector_ObjectSequence__SWIG_0(), true) {
  }

  /// <summary>
  /// If native code reports an error while copying from s, it is queued as a pending exception and
  /// rethrown here, after the constructor chain has run.
  /// </summary>
  public SafariBookmark_Vector_ObjectSequence(SafariBookmark_Vector s) : this(NORSANEXToolKitPINVOKE.new_SafariBookmark_Vector_ObjectSequence__SWIG_1(SafariBookmark_Vector.getCPtr(s)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public SafariBookmark_Vector_ObjectSequence(SafariBookmark_Vector_ObjectSequence s) : this(NORSANEXToolKitPINVOKE.new_SafariBookmark_Vector_ObjectSequence__SWIG_2(SafariBookmark_Vector_ObjectSequence.getCPtr(s)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The iterator wrapper owns its native iterator object, so each one should be disposed or left
  /// to its finalizer.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_NORSANEX__SafariBookmark_p_t__iterator begin() {
    return new SWIGTYPE_p_std__vectorT_NORSANEX__SafariBookmark_p_t__iterator(NORSANEXToolKitPINVOKE.SafariBookmark_Vector_ObjectSequence_begin(swigCPtr), true);
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__SafariBookmark_p_t__iterator end() {
    return new SWIGTYPE_p_std__vectorT_NORSANEX__SafariBookmark_p_t__iterator(NORSANEXToolKitPINVOKE.SafariBookmark_Vector_ObjectSequence_end(swigCPtr), true);
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__SafariBookmark_p_t__const_iterator cbegin() {
    return new SWIGTYPE_p_std__vectorT_NORSANEX__SafariBookmark_p_t__const_iterator(NORSANEXToolKitPINVOKE.SafariBookmark_Vector_ObjectSequence_cbegin(swigCPtr), true);
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__SafariBookmark_p_t__const_iterator cend() {
    return new SWIGTYPE_p_std__vectorT_NORSANEX__SafariBookmark_p_t__const_iterator(NORSANEXToolKitPINVOKE.SafariBookmark_Vector_ObjectSequence_cend(swigCPtr), true);
  }

  /// <summary>
  /// Overrides the base count with the native element count.
  /// </summary>
  public override ulong count() {
    return NORSANEXToolKitPINVOKE.SafariBookmark_Vector_ObjectSequence_count(swigCPtr);
  }

  public bool containsObject(SafariBookmark o) {
    return NORSANEXToolKitPINVOKE.SafariBookmark_Vector_ObjectSequence_containsObject(swigCPtr, SafariBookmark.getCPtr(o));
  }

  public ulong indexOfObject(SafariBookmark o) {
    return NORSANEXToolKitPINVOKE.SafariBookmark_Vector_ObjectSequence_indexOfObject(swigCPtr, SafariBookmark.getCPtr(o));
  }

  public UInt64_Vector indexesOfObject(SafariBookmark o) {
    return new UInt64_Vector(NORSANEXToolKitPINVOKE.SafariBookmark_Vector_ObjectSequence_indexesOfObject(swigCPtr, SafariBookmark.getCPtr(o)), true);
  }

  /// <summary>
  /// The element is wrapped with ownership false, so disposing the returned SafariBookmark never
  /// deletes the element. A zero pointer from native code becomes null.
  /// </summary>
  public override SafariBookmark objectAtIndex(ulong pos) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.SafariBookmark_Vector_ObjectSequence_objectAtIndex(swigCPtr, pos);
    return (cPtr == IntPtr.Zero) ? null : new SafariBookmark(cPtr, false);
  }

  /// <summary>
  /// Follows the same non-owning wrap and zero-to-null rule as objectAtIndex.
  /// </summary>
  public SafariBookmark firstObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.SafariBookmark_Vector_ObjectSequence_firstObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SafariBookmark(cPtr, false);
  }

  public SafariBookmark lastObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.SafariBookmark_Vector_ObjectSequence_lastObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SafariBookmark(cPtr, false);
  }

  /// <summary>
  /// Passes the bookmark's handle, so the sequence stores the native pointer and the managed
  /// wrapper itself is not stored.
  /// </summary>
  public override void addObject(SafariBookmark o) {
    NORSANEXToolKitPINVOKE.SafariBookmark_Vector_ObjectSequence_addObject(swigCPtr, SafariBookmark.getCPtr(o));
  }

  /// <summary>
  /// Returns an owning iterator produced by the native removal.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_NORSANEX__SafariBookmark_p_t__iterator removeObject(SafariBookmark o) {
    return new SWIGTYPE_p_std__vectorT_NORSANEX__SafariBookmark_p_t__iterator(NORSANEXToolKitPINVOKE.SafariBookmark_Vector_ObjectSequence_removeObject(swigCPtr, SafariBookmark.getCPtr(o)), true);
  }

  public void removeObjectAtIndex(ulong i) {
    NORSANEXToolKitPINVOKE.SafariBookmark_Vector_ObjectSequence_removeObjectAtIndex(swigCPtr, i);
  }

  public void insertObjectAtIndex(SafariBookmark o, ulong i) {
    NORSANEXToolKitPINVOKE.SafariBookmark_Vector_ObjectSequence_insertObjectAtIndex(swigCPtr, SafariBookmark.getCPtr(o), i);
  }

  public void replaceObjectAtIndex(SafariBookmark o, ulong i) {
    NORSANEXToolKitPINVOKE.SafariBookmark_Vector_ObjectSequence_replaceObjectAtIndex(swigCPtr, SafariBookmark.getCPtr(o), i);
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.SafariBookmark_Vector_ObjectSequence_removeAllObjects(swigCPtr);
  }

  public void resize(ulong size) {
    NORSANEXToolKitPINVOKE.SafariBookmark_Vector_ObjectSequence_resize(swigCPtr, size);
  }

  /// <summary>
  /// The predicate is a native function object passed by handle. Errors raised during filtering
  /// surface through the pending-exception check after the call.
  /// </summary>
  public void filter(SWIGTYPE_p_std__functionT_bool_fNORSANEX__SafariBookmark_pconstF_t f) {
    NORSANEXToolKitPINVOKE.SafariBookmark_Vector_ObjectSequence_filter(swigCPtr, SWIGTYPE_p_std__functionT_bool_fNORSANEX__SafariBookmark_pconstF_t.getCPtr(f));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
