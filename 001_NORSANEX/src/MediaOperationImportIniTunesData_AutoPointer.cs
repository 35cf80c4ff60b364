/*
 * Holds a native smart pointer to a MediaOperationImportIniTunesData and exposes it to managed
 * code. It can be built empty, from a raw wrapper, or by converting another AutoPointer or a
 * SafePointer, and each public constructor yields a native pointer object that this wrapper owns.
 * __ref__ and unsafePointer return wrappers of the pointee created without ownership, so disposing
 * them never frees the pointee. isNull and isNotNull ask the native side whether anything is held.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class MediaOperationImportIniTunesData_AutoPointer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MediaOperationImportIniTunesData_AutoPointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MediaOperationImportIniTunesData_AutoPointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MediaOperationImportIniTunesData_AutoPointer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The delete runs only for an owned, non-zero handle, and the handle is zeroed afterwards. A
      // second Dispose, for example from the finalizer after an explicit call, therefore does
      // nothing natively.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_MediaOperationImportIniTunesData_AutoPointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public MediaOperationImportIniTunesData_AutoPointer() : this(NORSANEXToolKitPINVOKE.new_MediaOperationImportIniTunesData_AutoPointer__SWIG_0(), true) {
  }

  public MediaOperationImportIniTunesData_AutoPointer(MediaOperationImportIniTunesData o) : this(NORSANEXToolKitPINVOKE.new_MediaOperationImportIniTunesData_AutoPointer__SWIG_1(MediaOperationImportIniTunesData.getCPtr(o)), true) {
  }

  public MediaOperationImportIniTunesData_AutoPointer(MediaOperationImportIniTunesData_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_MediaOperationImportIniTunesData_AutoPointer__SWIG_2(MediaOperationImportIniTunesData_AutoPointer.getCPtr(o)), true) {
    // Copying or converting can fail on the native side. The pending exception is rethrown before
    // the caller receives the new pointer.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public MediaOperationImportIniTunesData_AutoPointer(MediaOperationImportIniTunesData_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_MediaOperationImportIniTunesData_AutoPointer__SWIG_3(MediaOperationImportIniTunesData_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public MediaOperationImportIniTunesData __ref__() {
    // Unlike unsafePointer there is no zero check here, so a wrapper object is always returned,
    // and it never owns the pointee.
    return new MediaOperationImportIniTunesData(NORSANEXToolKitPINVOKE.MediaOperationImportIniTunesData_AutoPointer___ref__(swigCPtr), false);
  }

  public MediaOperationImportIniTunesData unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.MediaOperationImportIniTunesData_AutoPointer_unsafePointer(swigCPtr);
    // A held null becomes a managed null rather than a wrapper around a zero pointer.
    return (cPtr == IntPtr.Zero) ? null : new MediaOperationImportIniTunesData(cPtr, false);
  }

  public bool isNull() {
    return NORSANEXToolKitPINVOKE.MediaOperationImportIniTunesData_AutoPointer_isNull(swigCPtr);
  }

  public bool isNotNull() {
    return NORSANEXToolKitPINVOKE.MediaOperationImportIniTunesData_AutoPointer_isNotNull(swigCPtr);
  }

}

}
