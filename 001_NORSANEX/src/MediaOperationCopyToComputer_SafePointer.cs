namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class MediaOperationCopyToComputer_SafePointer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public static implicit operator MediaOperationCopyToComputer(MediaOperationCopyToComputer_SafePointer o) {
      return o.unsafePointer();
  }
  
  internal MediaOperationCopyToComputer_SafePointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MediaOperationCopyToComputer_SafePointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MediaOperationCopyToComputer_SafePointer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_MediaOperationCopyToComputer_SafePointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public MediaOperationCopyToComputer_SafePointer() : this(NORSANEXToolKitPINVOKE.new_MediaOperationCopyToComputer_SafePointer__SWIG_0(), true) {
  }

  public MediaOperationCopyToComputer_SafePointer(MediaOperationCopyToComputer o) : this(NORSANEXToolKitPINVOKE.new_MediaOperationCopyToComputer_SafePointer__SWIG_1(MediaOperationCopyToComputer.getCPtr(o)), true) {
  }

  public MediaOperationCopyToComputer_SafePointer(MediaOperationCopyToComputer_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_MediaOperationCopyToComputer_SafePointer__SWIG_2(MediaOperationCopyToComputer_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public MediaOperationCopyToComputer_SafePointer(MediaOperationCopyToComputer_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_MediaOperationCopyToComputer_SafePointer__SWIG_3(MediaOperationCopyToComputer_AutoPointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public MediaOperationCopyToComputer __ref__() {
    return new MediaOperationCopyToComputer(NORSANEXToolKitPINVOKE.MediaOperationCopyToComputer_SafePointer___ref__(swigCPtr), false);
  }

  public MediaOperationCopyToComputer unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.MediaOperationCopyToComputer_SafePointer_unsafePointer(swigCPtr);
    MediaOperationCopyToComputer ret = (cPtr == IntPtr.Zero) ? null : new MediaOperationCopyToComputer(cPtr, false);
    return ret;
  }

  public bool isNull() {
    bool ret = NORSANEXToolKitPINVOKE.MediaOperationCopyToComputer_SafePointer_isNull(swigCPtr);
    return ret;
  }

  public bool isNotNull() {
    bool ret = NORSANEXToolKitPINVOKE.MediaOperationCopyToComputer_SafePointer_isNotNull(swigCPtr);
    return ret;
  }

}

}
