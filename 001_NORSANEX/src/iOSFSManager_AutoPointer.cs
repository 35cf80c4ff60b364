/*
 * Wraps a native auto-pointer to an iOSFSManager in a managed handle and forwards every call to
 * NORSANEXToolKitPINVOKE. The wrapper owns the native pointer that each public constructor
 * creates. A constructor can build it empty, from a manager, or as a copy of another Auto or Safe
 * pointer. Dispose runs directly or from the finalizer. It deletes the native object at most once
 * and then zeroes the handle. The accessors return iOSFSManager wrappers that do not own their
 * target.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class iOSFSManager_AutoPointer : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a native call runs, so the finalizer cannot
  /// delete the object during that call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal iOSFSManager_AutoPointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(iOSFSManager_AutoPointer obj) {
    if (obj != null) {
      return obj.swigCPtr;
    }
    else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~iOSFSManager_AutoPointer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call, so a repeated Dispose, for example the finalizer after
          // an explicit call, skips the delete.
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_iOSFSManager_AutoPointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public iOSFSManager_AutoPointer() : this(NORSANEXToolKitPINVOKE.new_iOSFSManager_AutoPointer__SWIG_0(), true) {
  }

  public iOSFSManager_AutoPointer(iOSFSManager o) : this(NORSANEXToolKitPINVOKE.new_iOSFSManager_AutoPointer__SWIG_1(iOSFSManager.getCPtr(o)), true) {
  }

  public iOSFSManager_AutoPointer(iOSFSManager_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_iOSFSManager_AutoPointer__SWIG_2(iOSFSManager_AutoPointer.getCPtr(o)), true) {
    // If the native copy recorded a pending exception, it is rethrown here, after the handle has
    // already been stored.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public iOSFSManager_AutoPointer(iOSFSManager_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_iOSFSManager_AutoPointer__SWIG_3(iOSFSManager_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public iOSFSManager __ref__() {
    return new iOSFSManager(NORSANEXToolKitPINVOKE.iOSFSManager_AutoPointer___ref__(swigCPtr), false);
  }

  public iOSFSManager unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSFSManager_AutoPointer_unsafePointer(swigCPtr);
    // A zero native pointer gives null here, unlike __ref__, which wraps whatever pointer it
    // receives.
    return (cPtr == IntPtr.Zero) ? null : new iOSFSManager(cPtr, false);
  }

  public bool isNull() {
    return NORSANEXToolKitPINVOKE.iOSFSManager_AutoPointer_isNull(swigCPtr);
  }

  public bool isNotNull() {
    return NORSANEXToolKitPINVOKE.iOSFSManager_AutoPointer_isNotNull(swigCPtr);
  }
}

}
