using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class Device_Vector_ObjectSequence : ObjectSequenceBase<Device>, IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Device_Vector_ObjectSequence(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Device_Vector_ObjectSequence obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Device_Vector_ObjectSequence() {
    Dispose();
  }
  public static ulong NotFound {
    get {
      ulong ret = NORSANEXToolKitPINVOKE.Device_Vector_ObjectSequence_NotFound_get();
      return ret;
    } 
  }

  public Device_Vector_ObjectSequence() : this(NORSANEXToolKitPINVOKE.new_Device_Vector_ObjectSequence__SWIG_0(), true) {
  }

  public Device_Vector_ObjectSequence(Device_Vector_ObjectSequence s) : this(NORSANEXToolKitPINVOKE.new_Device_Vector_ObjectSequence__SWIG_1(Device_Vector_ObjectSequence.getCPtr(s)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__Device_p_t__iterator begin() {
    SWIGTYPE_p_std__vectorT_NORSANEX__Device_p_t__iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__Device_p_t__iterator(NORSANEXToolKitPINVOKE.Device_Vector_ObjectSequence_begin(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__Device_p_t__iterator end() {
    SWIGTYPE_p_std__vectorT_NORSANEX__Device_p_t__iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__Device_p_t__iterator(NORSANEXToolKitPINVOKE.Device_Vector_ObjectSequence_end(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__Device_p_t__const_iterator cbegin() {
    SWIGTYPE_p_std__vectorT_NORSANEX__Device_p_t__const_iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__Device_p_t__const_iterator(NORSANEXToolKitPINVOKE.Device_Vector_ObjectSequence_cbegin(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__Device_p_t__const_iterator cend() {
    SWIGTYPE_p_std__vectorT_NORSANEX__Device_p_t__const_iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__Device_p_t__const_iterator(NORSANEXToolKitPINVOKE.Device_Vector_ObjectSequence_cend(swigCPtr), true);
    return ret;
  }

  public override ulong count() {
    ulong ret = NORSANEXToolKitPINVOKE.Device_Vector_ObjectSequence_count(swigCPtr);
    return ret;
  }

  public bool containsObject(Device o) {
    bool ret = NORSANEXToolKitPINVOKE.Device_Vector_ObjectSequence_containsObject(swigCPtr, Device.getCPtr(o));
    return ret;
  }

  public ulong indexOfObject(Device o) {
    ulong ret = NORSANEXToolKitPINVOKE.Device_Vector_ObjectSequence_indexOfObject(swigCPtr, Device.getCPtr(o));
    return ret;
  }

  public UInt64_Vector indexesOfObject(Device o) {
    UInt64_Vector ret = new UInt64_Vector(NORSANEXToolKitPINVOKE.Device_Vector_ObjectSequence_indexesOfObject(swigCPtr, Device.getCPtr(o)), true);
    return ret;
  }

  public override Device objectAtIndex(ulong pos) {
    global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.Device_Vector_ObjectSequence_objectAtIndex(swigCPtr, pos);
    Device ret = (cPtr == global::System.IntPtr.Zero) ? null : new Device(cPtr, false);
    return ret;
  }

  public Device firstObject() {
    global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.Device_Vector_ObjectSequence_firstObject(swigCPtr);
    Device ret = (cPtr == global::System.IntPtr.Zero) ? null : new Device(cPtr, false);
    return ret;
  }

  public Device lastObject() {
    global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.Device_Vector_ObjectSequence_lastObject(swigCPtr);
    Device ret = (cPtr == global::System.IntPtr.Zero) ? null : new Device(cPtr, false);
    return ret;
  }

  public override void addObject(Device o) {
    NORSANEXToolKitPINVOKE.Device_Vector_ObjectSequence_addObject(swigCPtr, Device.getCPtr(o));
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__Device_p_t__iterator removeObject(Device o) {
    SWIGTYPE_p_std__vectorT_NORSANEX__Device_p_t__iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__Device_p_t__iterator(NORSANEXToolKitPINVOKE.Device_Vector_ObjectSequence_removeObject(swigCPtr, Device.getCPtr(o)), true);
    return ret;
  }

  public void removeObjectAtIndex(ulong i) {
    NORSANEXToolKitPINVOKE.Device_Vector_ObjectSequence_removeObjectAtIndex(swigCPtr, i);
  }

  public void insertObjectAtIndex(Device o, ulong i) {
    NORSANEXToolKitPINVOKE.Device_Vector_ObjectSequence_insertObjectAtIndex(swigCPtr, Device.getCPtr(o), i);
  }

  public void replaceObjectAtIndex(Device o, ulong i) {
    NORSANEXToolKitPINVOKE.Device_Vector_ObjectSequence_replaceObjectAtIndex(swigCPtr, Device.getCPtr(o), i);
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.Device_Vector_ObjectSequence_removeAllObjects(swigCPtr);
  }

  public void resize(ulong size) {
    NORSANEXToolKitPINVOKE.Device_Vector_ObjectSequence_resize(swigCPtr, size);
  }

  public void filter(SWIGTYPE_p_std__functionT_bool_fNORSANEX__Device_pconstF_t f) {
    NORSANEXToolKitPINVOKE.Device_Vector_ObjectSequence_filter(swigCPtr, SWIGTYPE_p_std__functionT_bool_fNORSANEX__Device_pconstF_t.getCPtr(f));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NORSANEXToolKitPINVOKE.delete_Device_Vector_ObjectSequence(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
    }
  }

}

}
