/*
 * Wraps a native safe-pointer to an iOSFSManager using the same ownership scheme as the
 * auto-pointer wrapper. The public constructors create and own a new native pointer. It can be
 * empty, taken from a manager, or copied from a Safe or Auto pointer, so either kind converts to
 * the other. Under a lock, Dispose calls the native delete only while the wrapper still owns the
 * pointer, then resets the handle to zero. This makes later Dispose and finalizer calls harmless.
 * Managers handed out by __ref__ and unsafePointer are non-owning views.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class iOSFSManager_SafePointer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal iOSFSManager_SafePointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(iOSFSManager_SafePointer obj) {
    if (obj != null) {
      return obj.swigCPtr;
    }
    else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~iOSFSManager_SafePointer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_iOSFSManager_SafePointer(swigCPtr);
        }
        // Zeroed even when the wrapper never owned the pointer, so later calls through this
        // wrapper pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public iOSFSManager_SafePointer() : this(NORSANEXToolKitPINVOKE.new_iOSFSManager_SafePointer__SWIG_0(), true) {
  }

  public iOSFSManager_SafePointer(iOSFSManager o) : this(NORSANEXToolKitPINVOKE.new_iOSFSManager_SafePointer__SWIG_1(iOSFSManager.getCPtr(o)), true) {
  }

  public iOSFSManager_SafePointer(iOSFSManager_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_iOSFSManager_SafePointer__SWIG_2(iOSFSManager_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public iOSFSManager_SafePointer(iOSFSManager_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_iOSFSManager_SafePointer__SWIG_3(iOSFSManager_AutoPointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public iOSFSManager __ref__() {
    // Always wraps the returned pointer, even a zero one, and the false flag means disposing the
    // result never deletes the manager.
    return new iOSFSManager(NORSANEXToolKitPINVOKE.iOSFSManager_SafePointer___ref__(swigCPtr), false);
  }

  public iOSFSManager unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSFSManager_SafePointer_unsafePointer(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new iOSFSManager(cPtr, false);
  }

  public bool isNull() {
    return NORSANEXToolKitPINVOKE.iOSFSManager_SafePointer_isNull(swigCPtr);
  }

  public bool isNotNull() {
    return NORSANEXToolKitPINVOKE.iOSFSManager_SafePointer_isNotNull(swigCPtr);
  }
}

}
