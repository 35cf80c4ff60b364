/*
 * Wraps, through NORSANEXToolKitPINVOKE, a native object that can refer to an
 * iOSFSOperationGetDeviceInfo. It can be built empty, from such an object, from another instance,
 * or from an iOSFSOperationGetDeviceInfo_AutoPointer. Every public constructor passes true, so the
 * wrapper owns its native object and deletes it on the first Dispose, whether user code or the
 * finalizer makes that call.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class iOSFSOperationGetDeviceInfo_SafePointer : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// False for wrappers that only borrow a native object; Dispose then just forgets the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  internal iOSFSOperationGetDeviceInfo_SafePointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(iOSFSOperationGetDeviceInfo_SafePointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~iOSFSOperationGetDeviceInfo_SafePointer() {
    Dispose();
  }

  public virtual void Dispose() {
    // Serializes Dispose calls, so two threads cannot both see a non-zero handle and delete twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_iOSFSOperationGetDeviceInfo_SafePointer(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose a no-op apart from SuppressFinalize.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public iOSFSOperationGetDeviceInfo_SafePointer() : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationGetDeviceInfo_SafePointer__SWIG_0(), true) {
  }

  public iOSFSOperationGetDeviceInfo_SafePointer(iOSFSOperationGetDeviceInfo o) : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationGetDeviceInfo_SafePointer__SWIG_1(iOSFSOperationGetDeviceInfo.getCPtr(o)), true) {
  }

  public iOSFSOperationGetDeviceInfo_SafePointer(iOSFSOperationGetDeviceInfo_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationGetDeviceInfo_SafePointer__SWIG_2(iOSFSOperationGetDeviceInfo_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public iOSFSOperationGetDeviceInfo_SafePointer(iOSFSOperationGetDeviceInfo_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationGetDeviceInfo_SafePointer__SWIG_3(iOSFSOperationGetDeviceInfo_AutoPointer.getCPtr(o)), true) {
    // The native conversion from the AutoPointer kind can fail, and its pending exception is
    // raised here.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public iOSFSOperationGetDeviceInfo __ref__() {
    // The result does not own the native object, so disposing it leaves this wrapper's target
    // intact. Unlike unsafePointer, no zero check is made here.
    return new iOSFSOperationGetDeviceInfo(NORSANEXToolKitPINVOKE.iOSFSOperationGetDeviceInfo_SafePointer___ref__(swigCPtr), false);
  }

  public iOSFSOperationGetDeviceInfo unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSFSOperationGetDeviceInfo_SafePointer_unsafePointer(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new iOSFSOperationGetDeviceInfo(cPtr, false);
  }

  public bool isNull() {
    bool ret = NORSANEXToolKitPINVOKE.iOSFSOperationGetDeviceInfo_SafePointer_isNull(swigCPtr);
    return ret;
  }

  public bool isNotNull() {
    bool ret = NORSANEXToolKitPINVOKE.iOSFSOperationGetDeviceInfo_SafePointer_isNotNull(swigCPtr);
    return ret;
  }

}

}
