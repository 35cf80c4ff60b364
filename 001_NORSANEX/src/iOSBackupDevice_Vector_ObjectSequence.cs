using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class iOSBackupDevice_Vector_ObjectSequence : ObjectSequenceBase<iOSBackupDevice>, IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal iOSBackupDevice_Vector_ObjectSequence(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(iOSBackupDevice_Vector_ObjectSequence obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~iOSBackupDevice_Vector_ObjectSequence() {
    Dispose();
  }
  public static ulong NotFound {
    get {
      ulong ret = NORSANEXToolKitPINVOKE.iOSBackupDevice_Vector_ObjectSequence_NotFound_get();
      return ret;
    } 
  }

  public iOSBackupDevice_Vector_ObjectSequence() : this(NORSANEXToolKitPINVOKE.new_iOSBackupDevice_Vector_ObjectSequence__SWIG_0(), true) {
  }

  public iOSBackupDevice_Vector_ObjectSequence(iOSBackupDevice_Vector_ObjectSequence s) : this(NORSANEXToolKitPINVOKE.new_iOSBackupDevice_Vector_ObjectSequence__SWIG_1(iOSBackupDevice_Vector_ObjectSequence.getCPtr(s)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__iOSBackupDevice_p_t__iterator begin() {
    SWIGTYPE_p_std__vectorT_NORSANEX__iOSBackupDevice_p_t__iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__iOSBackupDevice_p_t__iterator(NORSANEXToolKitPINVOKE.iOSBackupDevice_Vector_ObjectSequence_begin(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__iOSBackupDevice_p_t__iterator end() {
    SWIGTYPE_p_std__vectorT_NORSANEX__iOSBackupDevice_p_t__iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__iOSBackupDevice_p_t__iterator(NORSANEXToolKitPINVOKE.iOSBackupDevice_Vector_ObjectSequence_end(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__iOSBackupDevice_p_t__const_iterator cbegin() {
    SWIGTYPE_p_std__vectorT_NORSANEX__iOSBackupDevice_p_t__const_iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__iOSBackupDevice_p_t__const_iterator(NORSANEXToolKitPINVOKE.iOSBackupDevice_Vector_ObjectSequence_cbegin(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__iOSBackupDevice_p_t__const_iterator cend() {
    SWIGTYPE_p_std__vectorT_NORSANEX__iOSBackupDevice_p_t__const_iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__iOSBackupDevice_p_t__const_iterator(NORSANEXToolKitPINVOKE.iOSBackupDevice_Vector_ObjectSequence_cend(swigCPtr), true);
    return ret;
  }

  public override ulong count() {
    ulong ret = NORSANEXToolKitPINVOKE.iOSBackupDevice_Vector_ObjectSequence_count(swigCPtr);
    return ret;
  }

  public bool containsObject(iOSBackupDevice o) {
    bool ret = NORSANEXToolKitPINVOKE.iOSBackupDevice_Vector_ObjectSequence_containsObject(swigCPtr, iOSBackupDevice.getCPtr(o));
    return ret;
  }

  public ulong indexOfObject(iOSBackupDevice o) {
    ulong ret = NORSANEXToolKitPINVOKE.iOSBackupDevice_Vector_ObjectSequence_indexOfObject(swigCPtr, iOSBackupDevice.getCPtr(o));
    return ret;
  }

  public UInt64_Vector indexesOfObject(iOSBackupDevice o) {
    UInt64_Vector ret = new UInt64_Vector(NORSANEXToolKitPINVOKE.iOSBackupDevice_Vector_ObjectSequence_indexesOfObject(swigCPtr, iOSBackupDevice.getCPtr(o)), true);
    return ret;
  }

  public override iOSBackupDevice objectAtIndex(ulong pos) {
    global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSBackupDevice_Vector_ObjectSequence_objectAtIndex(swigCPtr, pos);
    iOSBackupDevice ret = (cPtr == global::System.IntPtr.Zero) ? null : new iOSBackupDevice(cPtr, false);
    return ret;
  }

  public iOSBackupDevice firstObject() {
    global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSBackupDevice_Vector_ObjectSequence_firstObject(swigCPtr);
    iOSBackupDevice ret = (cPtr == global::System.IntPtr.Zero) ? null : new iOSBackupDevice(cPtr, false);
    return ret;
  }

  public iOSBackupDevice lastObject() {
    global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSBackupDevice_Vector_ObjectSequence_lastObject(swigCPtr);
    iOSBackupDevice ret = (cPtr == global::System.IntPtr.Zero) ? null : new iOSBackupDevice(cPtr, false);
    return ret;
  }

  public override void addObject(iOSBackupDevice o) {
    NORSANEXToolKitPINVOKE.iOSBackupDevice_Vector_ObjectSequence_addObject(swigCPtr, iOSBackupDevice.getCPtr(o));
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__iOSBackupDevice_p_t__iterator removeObject(iOSBackupDevice o) {
    SWIGTYPE_p_std__vectorT_NORSANEX__iOSBackupDevice_p_t__iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__iOSBackupDevice_p_t__iterator(NORSANEXToolKitPINVOKE.iOSBackupDevice_Vector_ObjectSequence_removeObject(swigCPtr, iOSBackupDevice.getCPtr(o)), true);
    return ret;
  }

  public void removeObjectAtIndex(ulong i) {
    NORSANEXToolKitPINVOKE.iOSBackupDevice_Vector_ObjectSequence_removeObjectAtIndex(swigCPtr, i);
  }

  public void insertObjectAtIndex(iOSBackupDevice o, ulong i) {
    NORSANEXToolKitPINVOKE.iOSBackupDevice_Vector_ObjectSequence_insertObjectAtIndex(swigCPtr, iOSBackupDevice.getCPtr(o), i);
  }

  public void replaceObjectAtIndex(iOSBackupDevice o, ulong i) {
    NORSANEXToolKitPINVOKE.iOSBackupDevice_Vector_ObjectSequence_replaceObjectAtIndex(swigCPtr, iOSBackupDevice.getCPtr(o), i);
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.iOSBackupDevice_Vector_ObjectSequence_removeAllObjects(swigCPtr);
  }

  public void resize(ulong size) {
    NORSANEXToolKitPINVOKE.iOSBackupDevice_Vector_ObjectSequence_resize(swigCPtr, size);
  }

  public void filter(SWIGTYPE_p_std__functionT_bool_fNORSANEX__iOSBackupDevice_pconstF_t f) {
    NORSANEXToolKitPINVOKE.iOSBackupDevice_Vector_ObjectSequence_filter(swigCPtr, SWIGTYPE_p_std__functionT_bool_fNORSANEX__iOSBackupDevice_pconstF_t.getCPtr(f));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NORSANEXToolKitPINVOKE.delete_iOSBackupDevice_Vector_ObjectSequence(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
    }
  }

}

}
