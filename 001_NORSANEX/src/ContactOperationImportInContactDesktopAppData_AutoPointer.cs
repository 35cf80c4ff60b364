/*
 * Holds a native pointer object for an import operation and exposes its null checks and
 * dereference to managed code. It can be made empty, from an operation, or by copying either this
 * kind or the safe-pointer kind, and each public constructor owns the new native pointer. Dispose
 * frees it at most once. Operations obtained through __ref__ or unsafePointer are wrapped with
 * false as their ownership flag.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class ContactOperationImportInContactDesktopAppData_AutoPointer : IDisposable {
  internal static 
  HandleRef getCPtr(ContactOperationImportInContactDesktopAppData_AutoPointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must free the native pointer on Dispose; public constructors always set
  /// it, and only the internal constructor's caller can pass false.
  /// </summary>
  protected bool swigCMemOwn;

  internal ContactOperationImportInContactDesktopAppData_AutoPointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~ContactOperationImportInContactDesktopAppData_AutoPointer() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes an explicit Dispose with the finalizer or another thread, so the delete
    // cannot run twice at once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_ContactOperationImportInContactDesktopAppData_AutoPointer(swigCPtr);
        }
        // The handle is zeroed even when not owned, so later calls pass a zero handle instead of a
        // stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ContactOperationImportInContactDesktopAppData_AutoPointer() : this(NORSANEXToolKitPINVOKE.new_ContactOperationImportInContactDesktopAppData_AutoPointer__SWIG_0(), true) {
  }

  public ContactOperationImportInContactDesktopAppData_AutoPointer(ContactOperationImportInContactDesktopAppData o) : this(NORSANEXToolKitPINVOKE.new_ContactOperationImportInContactDesktopAppData_AutoPointer__SWIG_1(ContactOperationImportInContactDesktopAppData.getCPtr(o)), true) {
  }

  public ContactOperationImportInContactDesktopAppData_AutoPointer(ContactOperationImportInContactDesktopAppData_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_ContactOperationImportInContactDesktopAppData_AutoPointer__SWIG_2(ContactOperationImportInContactDesktopAppData_AutoPointer.getCPtr(o)), true) {
    // The pending-exception check runs after the new wrapper already holds its handle and
    // ownership, so a native copy failure surfaces as a managed exception here.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public ContactOperationImportInContactDesktopAppData_AutoPointer(ContactOperationImportInContactDesktopAppData_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_ContactOperationImportInContactDesktopAppData_AutoPointer__SWIG_3(ContactOperationImportInContactDesktopAppData_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public ContactOperationImportInContactDesktopAppData __ref__() {
    // Unlike unsafePointer, the handle is wrapped without a zero check, and the result passes
    // false as its ownership flag.
    return new ContactOperationImportInContactDesktopAppData(NORSANEXToolKitPINVOKE.ContactOperationImportInContactDesktopAppData_AutoPointer___ref__(swigCPtr), false);
  }

  public ContactOperationImportInContactDesktopAppData unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.ContactOperationImportInContactDesktopAppData_AutoPointer_unsafePointer(swigCPtr);
    // A zero handle gives null, so callers can test the result directly instead of calling isNull
    // first.
    return (cPtr == IntPtr.Zero) ? null : new ContactOperationImportInContactDesktopAppData(cPtr, false);
  }

  public bool isNull() {
    return NORSANEXToolKitPINVOKE.ContactOperationImportInContactDesktopAppData_AutoPointer_isNull(swigCPtr);
  }

  public bool isNotNull() {
    return NORSANEXToolKitPINVOKE.ContactOperationImportInContactDesktopAppData_AutoPointer_isNotNull(swigCPtr);
  }

}

}
