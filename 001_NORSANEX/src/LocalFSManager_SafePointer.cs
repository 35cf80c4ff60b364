/*
 * Mirrors the auto pointer wrapper for a native safe pointer to a LocalFSManager, keeping one
 * HandleRef and an ownership flag. Every operation passes that handle to a NORSANEXToolKitPINVOKE
 * entry point. Construction from another safe pointer, or from an auto pointer, asks native code
 * for a new owned handle. Dispose deletes that handle only once and clears it afterwards.
 */
namespace NORSANEX {
using System;
using System.Runtime.InteropServices;

public class LocalFSManager_SafePointer : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LocalFSManager_SafePointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns IntPtr.Zero for a null argument, so the converting constructors pass a zero handle
  /// through rather than failing in managed code.
  /// </summary>
  internal static HandleRef getCPtr(LocalFSManager_SafePointer obj) {
    if (obj != null) {
      return obj.swigCPtr;
    }
    else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~LocalFSManager_SafePointer() {
    Dispose();
  }

  public virtual void Dispose() {
    // The whole check-delete-clear sequence runs under one lock, so concurrent Dispose calls
    // cannot both delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_LocalFSManager_SafePointer(swigCPtr);
        }
        // Non-owned handles are also zeroed here, so this wrapper cannot reach the native object
        // after Dispose.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public LocalFSManager_SafePointer() : this(NORSANEXToolKitPINVOKE.new_LocalFSManager_SafePointer__SWIG_0(), true) {
    }

  public LocalFSManager_SafePointer(LocalFSManager o) : this(NORSANEXToolKitPINVOKE.new_LocalFSManager_SafePointer__SWIG_1(LocalFSManager.getCPtr(o)), true) {
    }

  public LocalFSManager_SafePointer(LocalFSManager_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_LocalFSManager_SafePointer__SWIG_2(LocalFSManager_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public LocalFSManager_SafePointer(LocalFSManager_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_LocalFSManager_SafePointer__SWIG_3(LocalFSManager_AutoPointer.getCPtr(o)), true) {
    // Errors recorded by the native conversion are surfaced as managed exceptions right after
    // construction.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public LocalFSManager __ref__() {
    return new LocalFSManager(NORSANEXToolKitPINVOKE.LocalFSManager_SafePointer___ref__(swigCPtr), false);
  }

  public LocalFSManager unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.LocalFSManager_SafePointer_unsafePointer(swigCPtr);
    // Returns null for a zero pointer, and otherwise a non-owning LocalFSManager.
    LocalFSManager ret = (cPtr == IntPtr.Zero) ? null : new LocalFSManager(cPtr, false);
    return ret;
  }

  public bool isNull() {
    return NORSANEXToolKitPINVOKE.LocalFSManager_SafePointer_isNull(swigCPtr);
  }

  public bool isNotNull() {
    return NORSANEXToolKitPINVOKE.LocalFSManager_SafePointer_isNotNull(swigCPtr);
  }

}

}
