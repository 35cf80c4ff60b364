/*
 * Wraps a native operation object for managed code. The constructor keeps the raw handle and hands
 * an upcast handle to DatasetMobileOperation; start forwards to the native side. Dispose frees the
 * native object once, if owned, and then disposes the base.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class ContactOperationDeleteFromDevice : DatasetMobileOperation {
  internal static new 
  HandleRef getCPtr(ContactOperationDeleteFromDevice obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  HandleRef swigCPtr;

  internal ContactOperationDeleteFromDevice(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.ContactOperationDeleteFromDevice_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~ContactOperationDeleteFromDevice() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a later call, such as the
          // finalizer's, finds it false and never deletes the same object twice.
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_ContactOperationDeleteFromDevice(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public new static string ErrorDomain {
    get {
      string ret = NORSANEXToolKitPINVOKE.ContactOperationDeleteFromDevice_ErrorDomain_get();
      return ret;
    } 
  }

  public override void start() {
    NORSANEXToolKitPINVOKE.ContactOperationDeleteFromDevice_start(swigCPtr);
  }

}

}
