/*
 * Manages, through NORSANEXToolKitPINVOKE, a native object that can hold an
 * iOSFSOperationGetItemInfo. A wrapper made by a public constructor owns its native object, while
 * those made by __ref__ and unsafePointer only borrow one. Conversions from another AutoPointer or
 * from an iOSFSOperationGetItemInfo_SafePointer surface native errors as managed exceptions.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class iOSFSOperationGetItemInfo_AutoPointer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal iOSFSOperationGetItemInfo_AutoPointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Passing this as the HandleRef wrapper keeps the managed object reachable for the duration of
    // each P/Invoke call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(iOSFSOperationGetItemInfo_AutoPointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~iOSFSOperationGetItemInfo_AutoPointer() {
    // Reaches the native delete only when the object was never disposed and still owns its
    // pointer.
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_iOSFSOperationGetItemInfo_AutoPointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public iOSFSOperationGetItemInfo_AutoPointer() : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationGetItemInfo_AutoPointer__SWIG_0(), true) {
  }

  /// <summary>
  /// Unlike the copy and conversion constructors, this one does not check for a pending native
  /// exception.
  /// </summary>
  public iOSFSOperationGetItemInfo_AutoPointer(iOSFSOperationGetItemInfo o) : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationGetItemInfo_AutoPointer__SWIG_1(iOSFSOperationGetItemInfo.getCPtr(o)), true) {
  }

  public iOSFSOperationGetItemInfo_AutoPointer(iOSFSOperationGetItemInfo_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationGetItemInfo_AutoPointer__SWIG_2(iOSFSOperationGetItemInfo_AutoPointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public iOSFSOperationGetItemInfo_AutoPointer(iOSFSOperationGetItemInfo_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationGetItemInfo_AutoPointer__SWIG_3(iOSFSOperationGetItemInfo_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public iOSFSOperationGetItemInfo __ref__() {
    return new iOSFSOperationGetItemInfo(NORSANEXToolKitPINVOKE.iOSFSOperationGetItemInfo_AutoPointer___ref__(swigCPtr), false);
  }

  public iOSFSOperationGetItemInfo unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSFSOperationGetItemInfo_AutoPointer_unsafePointer(swigCPtr);
    // A zero result is returned as null so callers can test it directly.
    return (cPtr == IntPtr.Zero) ? null : new iOSFSOperationGetItemInfo(cPtr, false);
  }

  public bool isNull() {
    bool ret = NORSANEXToolKitPINVOKE.iOSFSOperationGetItemInfo_AutoPointer_isNull(swigCPtr);
    // The result comes from the native side; isNotNull asks the native side separately rather than
    // negating this value.
    return ret;
  }

  public bool isNotNull() {
    bool ret = NORSANEXToolKitPINVOKE.iOSFSOperationGetItemInfo_AutoPointer_isNotNull(swigCPtr);
    return ret;
  }

}

}
