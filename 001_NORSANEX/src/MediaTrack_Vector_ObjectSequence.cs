using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class MediaTrack_Vector_ObjectSequence : ObjectSequenceBase<MediaTrack>, IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MediaTrack_Vector_ObjectSequence(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(MediaTrack_Vector_ObjectSequence obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~MediaTrack_Vector_ObjectSequence() {
    Dispose();
  }
  public static ulong NotFound {
    get {
      ulong ret = NORSANEXToolKitPINVOKE.MediaTrack_Vector_ObjectSequence_NotFound_get();
      return ret;
    } 
  }

  public MediaTrack_Vector_ObjectSequence() : this(NORSANEXToolKitPINVOKE.new_MediaTrack_Vector_ObjectSequence__SWIG_0(), true) {
  }

  public MediaTrack_Vector_ObjectSequence(MediaTrack_Vector s) : this(NORSANEXToolKitPINVOKE.new_MediaTrack_Vector_ObjectSequence__SWIG_1(MediaTrack_Vector.getCPtr(s)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public MediaTrack_Vector_ObjectSequence(MediaTrack_Vector_ObjectSequence s) : this(NORSANEXToolKitPINVOKE.new_MediaTrack_Vector_ObjectSequence__SWIG_2(MediaTrack_Vector_ObjectSequence.getCPtr(s)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__iterator begin() {
    SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__iterator(NORSANEXToolKitPINVOKE.MediaTrack_Vector_ObjectSequence_begin(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__iterator end() {
    SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__iterator(NORSANEXToolKitPINVOKE.MediaTrack_Vector_ObjectSequence_end(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__const_iterator cbegin() {
    SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__const_iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__const_iterator(NORSANEXToolKitPINVOKE.MediaTrack_Vector_ObjectSequence_cbegin(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__const_iterator cend() {
    SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__const_iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__const_iterator(NORSANEXToolKitPINVOKE.MediaTrack_Vector_ObjectSequence_cend(swigCPtr), true);
    return ret;
  }

  public override ulong count() {
    ulong ret = NORSANEXToolKitPINVOKE.MediaTrack_Vector_ObjectSequence_count(swigCPtr);
    return ret;
  }

  public bool containsObject(MediaTrack o) {
    bool ret = NORSANEXToolKitPINVOKE.MediaTrack_Vector_ObjectSequence_containsObject(swigCPtr, MediaTrack.getCPtr(o));
    return ret;
  }

  public ulong indexOfObject(MediaTrack o) {
    ulong ret = NORSANEXToolKitPINVOKE.MediaTrack_Vector_ObjectSequence_indexOfObject(swigCPtr, MediaTrack.getCPtr(o));
    return ret;
  }

  public UInt64_Vector indexesOfObject(MediaTrack o) {
    UInt64_Vector ret = new UInt64_Vector(NORSANEXToolKitPINVOKE.MediaTrack_Vector_ObjectSequence_indexesOfObject(swigCPtr, MediaTrack.getCPtr(o)), true);
    return ret;
  }

  public override MediaTrack objectAtIndex(ulong pos) {
    global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.MediaTrack_Vector_ObjectSequence_objectAtIndex(swigCPtr, pos);
    MediaTrack ret = (cPtr == global::System.IntPtr.Zero) ? null : new MediaTrack(cPtr, false);
    return ret;
  }

  public MediaTrack firstObject() {
    global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.MediaTrack_Vector_ObjectSequence_firstObject(swigCPtr);
    MediaTrack ret = (cPtr == global::System.IntPtr.Zero) ? null : new MediaTrack(cPtr, false);
    return ret;
  }

  public MediaTrack lastObject() {
    global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.MediaTrack_Vector_ObjectSequence_lastObject(swigCPtr);
    MediaTrack ret = (cPtr == global::System.IntPtr.Zero) ? null : new MediaTrack(cPtr, false);
    return ret;
  }

  public override void addObject(MediaTrack o) {
    NORSANEXToolKitPINVOKE.MediaTrack_Vector_ObjectSequence_addObject(swigCPtr, MediaTrack.getCPtr(o));
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__iterator removeObject(MediaTrack o) {
    SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__iterator(NORSANEXToolKitPINVOKE.MediaTrack_Vector_ObjectSequence_removeObject(swigCPtr, MediaTrack.getCPtr(o)), true);
    return ret;
  }

  public void removeObjectAtIndex(ulong i) {
    NORSANEXToolKitPINVOKE.MediaTrack_Vector_ObjectSequence_removeObjectAtIndex(swigCPtr, i);
  }

  public void insertObjectAtIndex(MediaTrack o, ulong i) {
    NORSANEXToolKitPINVOKE.MediaTrack_Vector_ObjectSequence_insertObjectAtIndex(swigCPtr, MediaTrack.getCPtr(o), i);
  }

  public void replaceObjectAtIndex(MediaTrack o, ulong i) {
    NORSANEXToolKitPINVOKE.MediaTrack_Vector_ObjectSequence_replaceObjectAtIndex(swigCPtr, MediaTrack.getCPtr(o), i);
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.MediaTrack_Vector_ObjectSequence_removeAllObjects(swigCPtr);
  }

  public void resize(ulong size) {
    NORSANEXToolKitPINVOKE.MediaTrack_Vector_ObjectSequence_resize(swigCPtr, size);
  }

  public void filter(SWIGTYPE_p_std__functionT_bool_fNORSANEX__MediaTrack_pconstF_t f) {
    NORSANEXToolKitPINVOKE.MediaTrack_Vector_ObjectSequence_filter(swigCPtr, SWIGTYPE_p_std__functionT_bool_fNORSANEX__MediaTrack_pconstF_t.getCPtr(f));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NORSANEXToolKitPINVOKE.delete_MediaTrack_Vector_ObjectSequence(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
    }
  }

}

}
