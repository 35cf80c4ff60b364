/*
 * Holds a native object, reached only through NORSANEXToolKitPINVOKE, that can point at an
 * iOSFSOperationGetDeviceInfo. It can be built empty, from such an object, as a copy of itself, or
 * from an iOSFSOperationGetDeviceInfo_SafePointer. swigCMemOwn decides whether Dispose, called
 * directly or by the finalizer, deletes that native object. Objects returned by __ref__ and
 * unsafePointer never own it.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class iOSFSOperationGetDeviceInfo_AutoPointer : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper from being collected while a native call that was given the
  /// pointer is still running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal iOSFSOperationGetDeviceInfo_AutoPointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(iOSFSOperationGetDeviceInfo_AutoPointer obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of this
    // line throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~iOSFSOperationGetDeviceInfo_AutoPointer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete, so a second Dispose cannot free the same native object
          // twice.
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_iOSFSOperationGetDeviceInfo_AutoPointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public iOSFSOperationGetDeviceInfo_AutoPointer() : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationGetDeviceInfo_AutoPointer__SWIG_0(), true) {
  }

  public iOSFSOperationGetDeviceInfo_AutoPointer(iOSFSOperationGetDeviceInfo o) : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationGetDeviceInfo_AutoPointer__SWIG_1(iOSFSOperationGetDeviceInfo.getCPtr(o)), true) {
  }

  public iOSFSOperationGetDeviceInfo_AutoPointer(iOSFSOperationGetDeviceInfo_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationGetDeviceInfo_AutoPointer__SWIG_2(iOSFSOperationGetDeviceInfo_AutoPointer.getCPtr(o)), true) {
    // Rethrows any error that the native copy recorded.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public iOSFSOperationGetDeviceInfo_AutoPointer(iOSFSOperationGetDeviceInfo_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationGetDeviceInfo_AutoPointer__SWIG_3(iOSFSOperationGetDeviceInfo_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public iOSFSOperationGetDeviceInfo __ref__() {
    return new iOSFSOperationGetDeviceInfo(NORSANEXToolKitPINVOKE.iOSFSOperationGetDeviceInfo_AutoPointer___ref__(swigCPtr), false);
  }

  public iOSFSOperationGetDeviceInfo unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSFSOperationGetDeviceInfo_AutoPointer_unsafePointer(swigCPtr);
    // A zero native pointer comes back as null rather than as a wrapper around zero.
    return (cPtr == IntPtr.Zero) ? null : new iOSFSOperationGetDeviceInfo(cPtr, false);
  }

  public bool isNull() {
    bool ret = NORSANEXToolKitPINVOKE.iOSFSOperationGetDeviceInfo_AutoPointer_isNull(swigCPtr);
    return ret;
  }

  public bool isNotNull() {
    bool ret = NORSANEXToolKitPINVOKE.iOSFSOperationGetDeviceInfo_AutoPointer_isNotNull(swigCPtr);
    return ret;
  }

}

}
