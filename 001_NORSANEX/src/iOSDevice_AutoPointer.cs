namespace NORSANEX
{
using System;
using System.Runtime.InteropServices;

public class iOSDevice_AutoPointer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal iOSDevice_AutoPointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(iOSDevice_AutoPointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~iOSDevice_AutoPointer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_iOSDevice_AutoPointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public iOSDevice_AutoPointer() : this(NORSANEXToolKitPINVOKE.new_iOSDevice_AutoPointer__SWIG_0(), true) {
  }

  public iOSDevice_AutoPointer(iOSDevice o) : this(NORSANEXToolKitPINVOKE.new_iOSDevice_AutoPointer__SWIG_1(iOSDevice.getCPtr(o)), true) {
  }

  public iOSDevice_AutoPointer(iOSDevice_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_iOSDevice_AutoPointer__SWIG_2(iOSDevice_AutoPointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public iOSDevice_AutoPointer(iOSDevice_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_iOSDevice_AutoPointer__SWIG_3(iOSDevice_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public iOSDevice __ref__() {
    return new iOSDevice(NORSANEXToolKitPINVOKE.iOSDevice_AutoPointer___ref__(swigCPtr), false);
  }

  public iOSDevice unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSDevice_AutoPointer_unsafePointer(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new iOSDevice(cPtr, false);
  }

  public bool isNull() {
    return NORSANEXToolKitPINVOKE.iOSDevice_AutoPointer_isNull(swigCPtr);
  }

  public bool isNotNull() {
    return NORSANEXToolKitPINVOKE.iOSDevice_AutoPointer_isNotNull(swigCPtr);
  }

}

}
