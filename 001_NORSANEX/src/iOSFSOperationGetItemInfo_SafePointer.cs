/*
 * Exposes, through NORSANEXToolKitPINVOKE, a native object able to refer to an
 * iOSFSOperationGetItemInfo. It can be created empty, from such an object, from another
 * SafePointer, or from an iOSFSOperationGetItemInfo_AutoPointer. The handle in swigCPtr is passed
 * to every native call, and Dispose releases it once, deleting the native object only when
 * swigCMemOwn is set.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class iOSFSOperationGetItemInfo_SafePointer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal iOSFSOperationGetItemInfo_SafePointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(iOSFSOperationGetItemInfo_SafePointer obj) {
    // Lets a null argument, as in the copy and conversion constructors, reach native code as a
    // null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~iOSFSOperationGetItemInfo_SafePointer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Reset before the native delete so a repeat call, even from the finalizer, skips the
          // delete.
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_iOSFSOperationGetItemInfo_SafePointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every Dispose, including repeats on an already cleared handle.
      GC.SuppressFinalize(this);
    }
  }

  public iOSFSOperationGetItemInfo_SafePointer() : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationGetItemInfo_SafePointer__SWIG_0(), true) {
  }

  public iOSFSOperationGetItemInfo_SafePointer(iOSFSOperationGetItemInfo o) : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationGetItemInfo_SafePointer__SWIG_1(iOSFSOperationGetItemInfo.getCPtr(o)), true) {
  }

  public iOSFSOperationGetItemInfo_SafePointer(iOSFSOperationGetItemInfo_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationGetItemInfo_SafePointer__SWIG_2(iOSFSOperationGetItemInfo_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public iOSFSOperationGetItemInfo_SafePointer(iOSFSOperationGetItemInfo_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationGetItemInfo_SafePointer__SWIG_3(iOSFSOperationGetItemInfo_AutoPointer.getCPtr(o)), true) {
    // Raises any error the native conversion recorded; by then the object has already taken
    // ownership of the returned pointer.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public iOSFSOperationGetItemInfo __ref__() {
    // This is a borrowing wrapper: ownership is false, so the caller's Dispose on it never deletes
    // the native object.
    return new iOSFSOperationGetItemInfo(NORSANEXToolKitPINVOKE.iOSFSOperationGetItemInfo_SafePointer___ref__(swigCPtr), false);
  }

  public iOSFSOperationGetItemInfo unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSFSOperationGetItemInfo_SafePointer_unsafePointer(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new iOSFSOperationGetItemInfo(cPtr, false);
  }

  public bool isNull() {
    bool ret = NORSANEXToolKitPINVOKE.iOSFSOperationGetItemInfo_SafePointer_isNull(swigCPtr);
    return ret;
  }

  public bool isNotNull() {
    bool ret = NORSANEXToolKitPINVOKE.iOSFSOperationGetItemInfo_SafePointer_isNotNull(swigCPtr);
    // The native side answers this independently of isNull.
    return ret;
  }

}

}
