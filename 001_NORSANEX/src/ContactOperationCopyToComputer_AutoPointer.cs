/*
 * Holds a native pointer object that refers to a ContactOperationCopyToComputer, and manages that
 * object through its own swigCMemOwn flag rather than through a base class. It can be built empty,
 * from an operation, or from another AutoPointer or a SafePointer, and each form uses a separate
 * native constructor. __ref__ and unsafePointer return operation wrappers created without
 * ownership, so disposing those wrappers never deletes anything natively. Dispose deletes the
 * native pointer object once and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

/** Represents an operation for copying contacts to computer
 */

public class ContactOperationCopyToComputer_AutoPointer : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument; every public constructor passes true.
  /// </summary>
  protected bool swigCMemOwn;
  
  internal ContactOperationCopyToComputer_AutoPointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ContactOperationCopyToComputer_AutoPointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ContactOperationCopyToComputer_AutoPointer() {
    Dispose();
  }

  /// <summary>
  /// Virtual, so a subclass can extend the release; a second call finds the handle zeroed and skips
  /// the delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_ContactOperationCopyToComputer_AutoPointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ContactOperationCopyToComputer_AutoPointer() : this(NORSANEXToolKitPINVOKE.new_ContactOperationCopyToComputer_AutoPointer__SWIG_0(), true) {
  }

  /// <summary>
  /// A null operation reaches native code as a zero handle through getCPtr.
  /// </summary>
  public ContactOperationCopyToComputer_AutoPointer(ContactOperationCopyToComputer o) : this(NORSANEXToolKitPINVOKE.new_ContactOperationCopyToComputer_AutoPointer__SWIG_1(ContactOperationCopyToComputer.getCPtr(o)), true) {
  }

  /// <summary>
  /// The copy and conversion constructors check for an error recorded natively during construction
  /// and throw it.
  /// </summary>
  public ContactOperationCopyToComputer_AutoPointer(ContactOperationCopyToComputer_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_ContactOperationCopyToComputer_AutoPointer__SWIG_2(getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public ContactOperationCopyToComputer_AutoPointer(ContactOperationCopyToComputer_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_ContactOperationCopyToComputer_AutoPointer__SWIG_3(ContactOperationCopyToComputer_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps whatever pointer native code returns, with no zero check, unlike unsafePointer.
  /// </summary>
  public ContactOperationCopyToComputer __ref__() {
    return new ContactOperationCopyToComputer(NORSANEXToolKitPINVOKE.ContactOperationCopyToComputer_AutoPointer___ref__(swigCPtr), false);
  }

  /// <summary>
  /// Returns null rather than a wrapper when the native pointer is zero.
  /// </summary>
  public ContactOperationCopyToComputer unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.ContactOperationCopyToComputer_AutoPointer_unsafePointer(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ContactOperationCopyToComputer(cPtr, false);
  }

  public bool isNull() {
    return NORSANEXToolKitPINVOKE.ContactOperationCopyToComputer_AutoPointer_isNull(swigCPtr);
  }

  public bool isNotNull() {
    return NORSANEXToolKitPINVOKE.ContactOperationCopyToComputer_AutoPointer_isNotNull(swigCPtr);
  }

}

}
