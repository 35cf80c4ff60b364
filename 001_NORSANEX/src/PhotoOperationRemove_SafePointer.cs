namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class PhotoOperationRemove_SafePointer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public static implicit operator PhotoOperationRemove(PhotoOperationRemove_SafePointer o) {
      return o.unsafePointer();
  }
  
  internal PhotoOperationRemove_SafePointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PhotoOperationRemove_SafePointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PhotoOperationRemove_SafePointer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_PhotoOperationRemove_SafePointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public PhotoOperationRemove_SafePointer() : this(NORSANEXToolKitPINVOKE.new_PhotoOperationRemove_SafePointer__SWIG_0(), true) {
  }

  public PhotoOperationRemove_SafePointer(PhotoOperationRemove o) : this(NORSANEXToolKitPINVOKE.new_PhotoOperationRemove_SafePointer__SWIG_1(PhotoOperationRemove.getCPtr(o)), true) {
  }

  public PhotoOperationRemove_SafePointer(PhotoOperationRemove_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_PhotoOperationRemove_SafePointer__SWIG_2(PhotoOperationRemove_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public PhotoOperationRemove_SafePointer(PhotoOperationRemove_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_PhotoOperationRemove_SafePointer__SWIG_3(PhotoOperationRemove_AutoPointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public PhotoOperationRemove __ref__() {
    return new PhotoOperationRemove(NORSANEXToolKitPINVOKE.PhotoOperationRemove_SafePointer___ref__(swigCPtr), false);
  }

  public PhotoOperationRemove unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.PhotoOperationRemove_SafePointer_unsafePointer(swigCPtr);
    PhotoOperationRemove ret = (cPtr == IntPtr.Zero) ? null : new PhotoOperationRemove(cPtr, false);
    return ret;
  }

  public bool isNull() {
    bool ret = NORSANEXToolKitPINVOKE.PhotoOperationRemove_SafePointer_isNull(swigCPtr);
    return ret;
  }

  public bool isNotNull() {
    bool ret = NORSANEXToolKitPINVOKE.PhotoOperationRemove_SafePointer_isNotNull(swigCPtr);
    return ret;
  }

}

}
