using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class PhotoAlbum_Vector_ObjectSequence : ObjectSequenceBase<PhotoAlbum>, IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PhotoAlbum_Vector_ObjectSequence(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(PhotoAlbum_Vector_ObjectSequence obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~PhotoAlbum_Vector_ObjectSequence() {
    Dispose();
  }
  public static ulong NotFound {
    get {
      ulong ret = NORSANEXToolKitPINVOKE.PhotoAlbum_Vector_ObjectSequence_NotFound_get();
      return ret;
    } 
  }

  public PhotoAlbum_Vector_ObjectSequence() : this(NORSANEXToolKitPINVOKE.new_PhotoAlbum_Vector_ObjectSequence__SWIG_0(), true) {
  }

  public PhotoAlbum_Vector_ObjectSequence(PhotoAlbum_Vector_ObjectSequence s) : this(NORSANEXToolKitPINVOKE.new_PhotoAlbum_Vector_ObjectSequence__SWIG_1(PhotoAlbum_Vector_ObjectSequence.getCPtr(s)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__PhotoAlbum_p_t__iterator begin() {
    SWIGTYPE_p_std__vectorT_NORSANEX__PhotoAlbum_p_t__iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__PhotoAlbum_p_t__iterator(NORSANEXToolKitPINVOKE.PhotoAlbum_Vector_ObjectSequence_begin(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__PhotoAlbum_p_t__iterator end() {
    SWIGTYPE_p_std__vectorT_NORSANEX__PhotoAlbum_p_t__iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__PhotoAlbum_p_t__iterator(NORSANEXToolKitPINVOKE.PhotoAlbum_Vector_ObjectSequence_end(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__PhotoAlbum_p_t__const_iterator cbegin() {
    SWIGTYPE_p_std__vectorT_NORSANEX__PhotoAlbum_p_t__const_iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__PhotoAlbum_p_t__const_iterator(NORSANEXToolKitPINVOKE.PhotoAlbum_Vector_ObjectSequence_cbegin(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__PhotoAlbum_p_t__const_iterator cend() {
    SWIGTYPE_p_std__vectorT_NORSANEX__PhotoAlbum_p_t__const_iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__PhotoAlbum_p_t__const_iterator(NORSANEXToolKitPINVOKE.PhotoAlbum_Vector_ObjectSequence_cend(swigCPtr), true);
    return ret;
  }

  public override ulong count() {
    ulong ret = NORSANEXToolKitPINVOKE.PhotoAlbum_Vector_ObjectSequence_count(swigCPtr);
    return ret;
  }

  public bool containsObject(PhotoAlbum o) {
    bool ret = NORSANEXToolKitPINVOKE.PhotoAlbum_Vector_ObjectSequence_containsObject(swigCPtr, PhotoAlbum.getCPtr(o));
    return ret;
  }

  public ulong indexOfObject(PhotoAlbum o) {
    ulong ret = NORSANEXToolKitPINVOKE.PhotoAlbum_Vector_ObjectSequence_indexOfObject(swigCPtr, PhotoAlbum.getCPtr(o));
    return ret;
  }

  public UInt64_Vector indexesOfObject(PhotoAlbum o) {
    UInt64_Vector ret = new UInt64_Vector(NORSANEXToolKitPINVOKE.PhotoAlbum_Vector_ObjectSequence_indexesOfObject(swigCPtr, PhotoAlbum.getCPtr(o)), true);
    return ret;
  }

  public override PhotoAlbum objectAtIndex(ulong pos) {
    global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.PhotoAlbum_Vector_ObjectSequence_objectAtIndex(swigCPtr, pos);
    PhotoAlbum ret = (cPtr == global::System.IntPtr.Zero) ? null : new PhotoAlbum(cPtr, false);
    return ret;
  }

  public PhotoAlbum firstObject() {
    global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.PhotoAlbum_Vector_ObjectSequence_firstObject(swigCPtr);
    PhotoAlbum ret = (cPtr == global::System.IntPtr.Zero) ? null : new PhotoAlbum(cPtr, false);
    return ret;
  }

  public PhotoAlbum lastObject() {
    global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.PhotoAlbum_Vector_ObjectSequence_lastObject(swigCPtr);
    PhotoAlbum ret = (cPtr == global::System.IntPtr.Zero) ? null : new PhotoAlbum(cPtr, false);
    return ret;
  }

  public override void addObject(PhotoAlbum o) {
    NORSANEXToolKitPINVOKE.PhotoAlbum_Vector_ObjectSequence_addObject(swigCPtr, PhotoAlbum.getCPtr(o));
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__PhotoAlbum_p_t__iterator removeObject(PhotoAlbum o) {
    SWIGTYPE_p_std__vectorT_NORSANEX__PhotoAlbum_p_t__iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__PhotoAlbum_p_t__iterator(NORSANEXToolKitPINVOKE.PhotoAlbum_Vector_ObjectSequence_removeObject(swigCPtr, PhotoAlbum.getCPtr(o)), true);
    return ret;
  }

  public void removeObjectAtIndex(ulong i) {
    NORSANEXToolKitPINVOKE.PhotoAlbum_Vector_ObjectSequence_removeObjectAtIndex(swigCPtr, i);
  }

  public void insertObjectAtIndex(PhotoAlbum o, ulong i) {
    NORSANEXToolKitPINVOKE.PhotoAlbum_Vector_ObjectSequence_insertObjectAtIndex(swigCPtr, PhotoAlbum.getCPtr(o), i);
  }

  public void replaceObjectAtIndex(PhotoAlbum o, ulong i) {
    NORSANEXToolKitPINVOKE.PhotoAlbum_Vector_ObjectSequence_replaceObjectAtIndex(swigCPtr, PhotoAlbum.getCPtr(o), i);
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.PhotoAlbum_Vector_ObjectSequence_removeAllObjects(swigCPtr);
  }

  public void resize(ulong size) {
    NORSANEXToolKitPINVOKE.PhotoAlbum_Vector_ObjectSequence_resize(swigCPtr, size);
  }

  public void filter(SWIGTYPE_p_std__functionT_bool_fNORSANEX__PhotoAlbum_pconstF_t f) {
    NORSANEXToolKitPINVOKE.PhotoAlbum_Vector_ObjectSequence_filter(swigCPtr, SWIGTYPE_p_std__functionT_bool_fNORSANEX__PhotoAlbum_pconstF_t.getCPtr(f));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NORSANEXToolKitPINVOKE.delete_PhotoAlbum_Vector_ObjectSequence(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
    }
  }

}

}
