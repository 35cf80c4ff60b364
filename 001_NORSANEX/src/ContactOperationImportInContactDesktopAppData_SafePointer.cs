/*
 * Holds a second kind of native pointer object for an import operation, with the same surface as
 * the auto-pointer kind. It can be built empty, from an operation, or by copying either pointer
 * kind. Every public constructor passes true for ownership, so Dispose deletes the native pointer
 * once and then zeroes the handle. Dereferenced operations come back as wrappers that do not own
 * the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class ContactOperationImportInContactDesktopAppData_SafePointer : IDisposable {
  internal static 
  HandleRef getCPtr(ContactOperationImportInContactDesktopAppData_SafePointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose calls the native delete; it is cleared before that call so repeated
  /// disposal skips it.
  /// </summary>
  protected bool swigCMemOwn;

  internal ContactOperationImportInContactDesktopAppData_SafePointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~ContactOperationImportInContactDesktopAppData_SafePointer() {
    // The finalizer reuses Dispose, and Dispose suppresses finalization, so explicit disposal
    // stops this from running again.
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the wrapper was already disposed or never held a pointer, and nothing
      // is deleted.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_ContactOperationImportInContactDesktopAppData_SafePointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ContactOperationImportInContactDesktopAppData_SafePointer() : this(NORSANEXToolKitPINVOKE.new_ContactOperationImportInContactDesktopAppData_SafePointer__SWIG_0(), true) {
  }

  /// <summary>
  /// Ownership is true here as well: the wrapper frees the new native pointer object, not the
  /// operation passed in.
  /// </summary>
  public ContactOperationImportInContactDesktopAppData_SafePointer(ContactOperationImportInContactDesktopAppData o) : this(NORSANEXToolKitPINVOKE.new_ContactOperationImportInContactDesktopAppData_SafePointer__SWIG_1(ContactOperationImportInContactDesktopAppData.getCPtr(o)), true) {
  }

  public ContactOperationImportInContactDesktopAppData_SafePointer(ContactOperationImportInContactDesktopAppData_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_ContactOperationImportInContactDesktopAppData_SafePointer__SWIG_2(ContactOperationImportInContactDesktopAppData_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public ContactOperationImportInContactDesktopAppData_SafePointer(ContactOperationImportInContactDesktopAppData_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_ContactOperationImportInContactDesktopAppData_SafePointer__SWIG_3(ContactOperationImportInContactDesktopAppData_AutoPointer.getCPtr(o)), true) {
    // Converting from the auto-pointer kind can fail natively; that failure is rethrown here after
    // construction.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public ContactOperationImportInContactDesktopAppData __ref__() {
    // The result carries false as its ownership flag and gets no zero check, unlike unsafePointer.
    return new ContactOperationImportInContactDesktopAppData(NORSANEXToolKitPINVOKE.ContactOperationImportInContactDesktopAppData_SafePointer___ref__(swigCPtr), false);
  }

  public ContactOperationImportInContactDesktopAppData unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.ContactOperationImportInContactDesktopAppData_SafePointer_unsafePointer(swigCPtr);
    // Returns null for a zero handle; otherwise a wrapper with false as its ownership flag.
    return (cPtr == IntPtr.Zero) ? null : new ContactOperationImportInContactDesktopAppData(cPtr, false);
  }

  public bool isNull() {
    return NORSANEXToolKitPINVOKE.ContactOperationImportInContactDesktopAppData_SafePointer_isNull(swigCPtr);
  }

  public bool isNotNull() {
    return NORSANEXToolKitPINVOKE.ContactOperationImportInContactDesktopAppData_SafePointer_isNotNull(swigCPtr);
  }

}

}
