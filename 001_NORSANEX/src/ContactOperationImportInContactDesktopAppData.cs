/*
 * Wraps a native import operation that holds a contact and an error value and exposes both to
 * managed code. The public constructor builds the native object from a Contact and owns it. The
 * internal constructor takes a raw handle, keeps it for its own calls and gives the base
 * CoreObject the upcast handle. Dispose frees the native object only when owned, then disposes the
 * base.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class ContactOperationImportInContactDesktopAppData : CoreObject {
  internal static new 
  HandleRef getCPtr(ContactOperationImportInContactDesktopAppData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  HandleRef swigCPtr;

  internal ContactOperationImportInContactDesktopAppData(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.ContactOperationImportInContactDesktopAppData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~ContactOperationImportInContactDesktopAppData() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_ContactOperationImportInContactDesktopAppData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public new static string ErrorDomain {
    get {
      string ret = NORSANEXToolKitPINVOKE.ContactOperationImportInContactDesktopAppData_ErrorDomain_get();
      return ret;
    } 
  }

  public Contact contact() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.ContactOperationImportInContactDesktopAppData_contact(swigCPtr);
    // A zero handle becomes null; otherwise the Contact is wrapped with false as its ownership
    // flag.
    return (cPtr == IntPtr.Zero) ? null : new Contact(cPtr, false);
  }

  public Error error() {
    // The returned Error is created with ownership true, so that wrapper answers for the native
    // value this call hands back.
    Error ret = new Error(NORSANEXToolKitPINVOKE.ContactOperationImportInContactDesktopAppData_error__SWIG_0(swigCPtr), true);
    return ret;
  }

  public void error(Error value) {
    NORSANEXToolKitPINVOKE.ContactOperationImportInContactDesktopAppData_error__SWIG_1(swigCPtr, Error.getCPtr(value));
    // An error raised on the native side during the set is held as pending and rethrown here as a
    // managed exception.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native object is built from the contact's handle; a null contact passes a zero handle.
  /// </summary>
  public ContactOperationImportInContactDesktopAppData(Contact contact) : this(NORSANEXToolKitPINVOKE.new_ContactOperationImportInContactDesktopAppData(Contact.getCPtr(contact)), true) {
  }

}

}
