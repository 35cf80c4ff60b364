/*
 * Wraps a native auto-pointer to a BackupVersioningManager behind a HandleRef, and routes
 * construction, dereference, null checks and deletion through NORSANEXToolKitPINVOKE. Each public
 * constructor asks native code to build the pointer and gives this wrapper ownership. Dispose,
 * called directly or from the finalizer, deletes an owned native object once and then zeroes the
 * handle. Managers returned by __ref__ and unsafePointer are wrapped with ownership false.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class BackupVersioningManager_AutoPointer : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. It is cleared before the delete call.
  /// </summary>
  protected bool swigCMemOwn;

  internal BackupVersioningManager_AutoPointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BackupVersioningManager_AutoPointer obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BackupVersioningManager_AutoPointer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The zero-handle check plus the reset below make repeated Dispose calls do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_BackupVersioningManager_AutoPointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public BackupVersioningManager_AutoPointer() : this(NORSANEXToolKitPINVOKE.new_BackupVersioningManager_AutoPointer__SWIG_0(), true) {
  }

  public BackupVersioningManager_AutoPointer(BackupVersioningManager o) : this(NORSANEXToolKitPINVOKE.new_BackupVersioningManager_AutoPointer__SWIG_1(BackupVersioningManager.getCPtr(o)), true) {
  }

  public BackupVersioningManager_AutoPointer(BackupVersioningManager_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_BackupVersioningManager_AutoPointer__SWIG_2(BackupVersioningManager_AutoPointer.getCPtr(o)), true) {
    // A native failure is recorded as pending and rethrown here as a managed exception.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public BackupVersioningManager_AutoPointer(BackupVersioningManager_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_BackupVersioningManager_AutoPointer__SWIG_3(BackupVersioningManager_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public BackupVersioningManager __ref__() {
    return new BackupVersioningManager(NORSANEXToolKitPINVOKE.BackupVersioningManager_AutoPointer___ref__(swigCPtr), false);
  }

  public BackupVersioningManager unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.BackupVersioningManager_AutoPointer_unsafePointer(swigCPtr);
    // A zero native pointer yields null instead of a wrapper around address zero.
    BackupVersioningManager ret = (cPtr == IntPtr.Zero) ? null : new BackupVersioningManager(cPtr, false);
    return ret;
  }

  public bool isNull() {
    bool ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_AutoPointer_isNull(swigCPtr);
    return ret;
  }

  public bool isNotNull() {
    bool ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_AutoPointer_isNotNull(swigCPtr);
    return ret;
  }

}

}
