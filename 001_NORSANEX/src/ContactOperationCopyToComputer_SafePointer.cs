/*
 * Holds a native pointer object that refers to a ContactOperationCopyToComputer and tracks its
 * ownership in swigCMemOwn. It has the same shape as the AutoPointer variant: it can be built
 * empty, from an operation, or from another SafePointer or an AutoPointer. The copy and conversion
 * forms rethrow any pending native error. Operation wrappers returned by __ref__ and unsafePointer
 * are created with ownership false, so only Dispose on this object triggers a native delete.
 * Dispose runs once under a lock and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

/** Represents an operation for copying contacts to computer
 */

public class ContactOperationCopyToComputer_SafePointer : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Every public constructor passes true, so this object frees its native pointer on Dispose or
  /// finalization.
  /// </summary>
  protected bool swigCMemOwn;
  
  internal ContactOperationCopyToComputer_SafePointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ContactOperationCopyToComputer_SafePointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ContactOperationCopyToComputer_SafePointer() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete and zeroing the handle afterwards make any later
  /// Dispose call do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_ContactOperationCopyToComputer_SafePointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ContactOperationCopyToComputer_SafePointer() : this(NORSANEXToolKitPINVOKE.new_ContactOperationCopyToComputer_SafePointer__SWIG_0(), true) {
  }

  /// <summary>
  /// Passing null sends a zero handle to the native constructor.
  /// </summary>
  public ContactOperationCopyToComputer_SafePointer(ContactOperationCopyToComputer o) : this(NORSANEXToolKitPINVOKE.new_ContactOperationCopyToComputer_SafePointer__SWIG_1(ContactOperationCopyToComputer.getCPtr(o)), true) {
  }

  /// <summary>
  /// An error recorded during native construction is thrown after this object already holds its
  /// handle.
  /// </summary>
  public ContactOperationCopyToComputer_SafePointer(ContactOperationCopyToComputer_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_ContactOperationCopyToComputer_SafePointer__SWIG_2(getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public ContactOperationCopyToComputer_SafePointer(ContactOperationCopyToComputer_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_ContactOperationCopyToComputer_SafePointer__SWIG_3(ContactOperationCopyToComputer_AutoPointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Performs no zero check on the returned pointer; use unsafePointer or isNull when the pointer
  /// may be empty.
  /// </summary>
  public ContactOperationCopyToComputer __ref__() {
    return new ContactOperationCopyToComputer(NORSANEXToolKitPINVOKE.ContactOperationCopyToComputer_SafePointer___ref__(swigCPtr), false);
  }

  /// <summary>
  /// A zero native pointer maps to null instead of a wrapper around a zero handle.
  /// </summary>
  public ContactOperationCopyToComputer unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.ContactOperationCopyToComputer_SafePointer_unsafePointer(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ContactOperationCopyToComputer(cPtr, false);
  }

  public bool isNull() {
    return NORSANEXToolKitPINVOKE.ContactOperationCopyToComputer_SafePointer_isNull(swigCPtr);
  }

  public bool isNotNull() {
    return NORSANEXToolKitPINVOKE.ContactOperationCopyToComputer_SafePointer_isNotNull(swigCPtr);
  }

}

}
