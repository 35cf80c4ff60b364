/*
 * Wraps a native sequence of MediaPlaylist pointers as an ObjectSequenceBase<MediaPlaylist>, and
 * each method forwards to a matching NORSANEXToolKitPINVOKE call through the handle in swigCPtr.
 * The public constructors own the native object, and Dispose frees it at most once under a lock.
 * Element accessors return new MediaPlaylist wrappers that are not owning, while iterators and the
 * index vector come back as owning wrappers. Members marked override take part in virtual dispatch
 * through the base type. Members marked new only hide base members, so a call made through an
 * ObjectSequenceBase<MediaPlaylist> reference reaches the base version instead.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class MediaPlaylist_Vector_ObjectSequence : ObjectSequenceBase<MediaPlaylist>, IDisposable {
  /// <summary>
  /// Native address of the sequence; set to zero on Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer, and cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  internal MediaPlaylist_Vector_ObjectSequence(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle for native calls.
  /// </summary>
  internal static HandleRef getCPtr(MediaPlaylist_Vector_ObjectSequence obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MediaPlaylist_Vector_ObjectSequence() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native sequence only if this wrapper owns it and the handle is still set, then
  /// zeroes the handle. Later calls only suppress finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_MediaPlaylist_Vector_ObjectSequence(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Static, and read from native code on every access. Its ulong type matches the index values
  /// this class uses.
  /// </summary>
  public static ulong NotFound {
    get {
      return NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_ObjectSequence_NotFound_get();
    } 
  }

  public MediaPlaylist_Vector_ObjectSequence() : this(NORSANEXToolKitPINVOKE.new_MediaPlaylist_Vector_ObjectSequence__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds an owning sequence from a MediaPlaylist_Vector's native handle and rethrows any error
  /// the native call recorded.
  /// </summary>
  public MediaPlaylist_Vector_ObjectSequence(MediaPlaylist_Vector s) : this(NORSANEXToolKitPINVOKE.new_MediaPlaylist_Vector_ObjectSequence__SWIG_1(MediaPlaylist_Vector.getCPtr(s)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owning sequence from another sequence's handle; a null argument is passed as a zero
  /// pointer.
  /// </summary>
  public MediaPlaylist_Vector_ObjectSequence(MediaPlaylist_Vector_ObjectSequence s) : this(NORSANEXToolKitPINVOKE.new_MediaPlaylist_Vector_ObjectSequence__SWIG_2(MediaPlaylist_Vector_ObjectSequence.getCPtr(s)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new wrapper that owns its native iterator, so begin and end give separate
  /// objects.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_NORSANEX__MediaPlaylist_p_t__iterator begin() {
    return new SWIGTYPE_p_std__vectorT_NORSANEX__MediaPlaylist_p_t__iterator(NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_ObjectSequence_begin(swigCPtr), true);
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__MediaPlaylist_p_t__iterator end() {
    return new SWIGTYPE_p_std__vectorT_NORSANEX__MediaPlaylist_p_t__iterator(NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_ObjectSequence_end(swigCPtr), true);
  }

  /// <summary>
  /// Const counterparts of begin and end, also returned as owning wrappers.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_NORSANEX__MediaPlaylist_p_t__const_iterator cbegin() {
    return new SWIGTYPE_p_std__vectorT_NORSANEX__MediaPlaylist_p_t__const_iterator(NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_ObjectSequence_cbegin(swigCPtr), true);
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__MediaPlaylist_p_t__const_iterator cend() {
    return new SWIGTYPE_p_std__vectorT_NORSANEX__MediaPlaylist_p_t__const_iterator(NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_ObjectSequence_cend(swigCPtr), true);
  }

  /// <summary>
  /// Overrides the base member, so a call through an ObjectSequenceBase&lt;MediaPlaylist&gt;
  /// reference also reaches the native count.
  /// </summary>
  public override ulong count() {
    return NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_ObjectSequence_count(swigCPtr);
  }

  public bool containsObject(MediaPlaylist o) {
    return NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_ObjectSequence_containsObject(swigCPtr, MediaPlaylist.getCPtr(o));
  }

  /// <summary>
  /// Hides the base member instead of overriding it, so only calls typed as this class reach the
  /// native lookup.
  /// </summary>
  public new ulong indexOfObject(MediaPlaylist o) {
    return NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_ObjectSequence_indexOfObject(swigCPtr, MediaPlaylist.getCPtr(o));
  }

  /// <summary>
  /// Returns the native result as a new owning UInt64_Vector.
  /// </summary>
  public UInt64_Vector indexesOfObject(MediaPlaylist o) {
    return new UInt64_Vector(NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_ObjectSequence_indexesOfObject(swigCPtr, MediaPlaylist.getCPtr(o)), true);
  }

  /// <summary>
  /// Overrides the base member. It wraps the element with false as the ownership flag and returns
  /// null for a zero pointer.
  /// </summary>
  public override MediaPlaylist objectAtIndex(ulong pos) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_ObjectSequence_objectAtIndex(swigCPtr, pos);
    return (cPtr == IntPtr.Zero) ? null : new MediaPlaylist(cPtr, false);
  }

  /// <summary>
  /// Hides the base member. It returns null when the native call gives a zero pointer.
  /// </summary>
  public new MediaPlaylist firstObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_ObjectSequence_firstObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new MediaPlaylist(cPtr, false);
  }

  public new MediaPlaylist lastObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_ObjectSequence_lastObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new MediaPlaylist(cPtr, false);
  }

  /// <summary>
  /// Overrides the base member, so callers that hold the base type also append through native code.
  /// </summary>
  public override void addObject(MediaPlaylist o) {
    NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_ObjectSequence_addObject(swigCPtr, MediaPlaylist.getCPtr(o));
  }

  /// <summary>
  /// Hides the base member and returns an owning iterator wrapper for the position that the native
  /// call gives back.
  /// </summary>
  public new SWIGTYPE_p_std__vectorT_NORSANEX__MediaPlaylist_p_t__iterator removeObject(MediaPlaylist o) {
    return new SWIGTYPE_p_std__vectorT_NORSANEX__MediaPlaylist_p_t__iterator(NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_ObjectSequence_removeObject(swigCPtr, MediaPlaylist.getCPtr(o)), true);
  }

  public new void removeObjectAtIndex(ulong i) {
    NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_ObjectSequence_removeObjectAtIndex(swigCPtr, i);
  }

  /// <summary>
  /// The object comes first and the position second; a null object is passed as a zero pointer.
  /// </summary>
  public void insertObjectAtIndex(MediaPlaylist o, ulong i) {
    NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_ObjectSequence_insertObjectAtIndex(swigCPtr, MediaPlaylist.getCPtr(o), i);
  }

  public void replaceObjectAtIndex(MediaPlaylist o, ulong i) {
    NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_ObjectSequence_replaceObjectAtIndex(swigCPtr, MediaPlaylist.getCPtr(o), i);
  }

  public new void removeAllObjects() {
    NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_ObjectSequence_removeAllObjects(swigCPtr);
  }

  public void resize(ulong size) {
    NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_ObjectSequence_resize(swigCPtr, size);
  }

  /// <summary>
  /// Takes f only as a native handle through its getCPtr, not as a .NET delegate. Any error the
  /// native call records is rethrown.
  /// </summary>
  public void filter(SWIGTYPE_p_std__functionT_bool_fNORSANEX__MediaPlaylist_pconstF_t f) {
    NORSANEXToolKitPINVOKE.MediaPlaylist_Vector_ObjectSequence_filter(swigCPtr, SWIGTYPE_p_std__functionT_bool_fNORSANEX__MediaPlaylist_pconstF_t.getCPtr(f));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
