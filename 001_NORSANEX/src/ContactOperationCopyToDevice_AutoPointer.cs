/*
 * Wraps a native auto-pointer object that holds a ContactOperationCopyToDevice. The native address
 * is kept in a HandleRef, and a flag says whether this wrapper must free it. The public
 * constructors build the native object through NORSANEXToolKitPINVOKE and take ownership, while
 * the internal constructor attaches to an existing address. Dispose, called directly or from the
 * finalizer, frees an owned object once and zeroes the handle. The accessors hand back
 * ContactOperationCopyToDevice wrappers created without ownership.
 */
namespace NORSANEX {
using System;
using System.Runtime.InteropServices;

public class ContactOperationCopyToDevice_AutoPointer : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object; Dispose clears it before deleting.
  /// </summary>
  protected bool swigCMemOwn;

  internal ContactOperationCopyToDevice_AutoPointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ContactOperationCopyToDevice_AutoPointer obj) {
    // A null wrapper becomes a zero handle instead of throwing, so the native side receives a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ContactOperationCopyToDevice_AutoPointer() {
    Dispose();
  }

  public virtual void Dispose() {
    // After the first Dispose zeroes the handle, a repeated call, or the finalizer, skips the
    // delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_ContactOperationCopyToDevice_AutoPointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so an explicitly disposed wrapper is not
      // finalized later.
      GC.SuppressFinalize(this);
    }
  }

  public ContactOperationCopyToDevice_AutoPointer() : this(NORSANEXToolKitPINVOKE.new_ContactOperationCopyToDevice_AutoPointer__SWIG_0(), true) {
  }

  public ContactOperationCopyToDevice_AutoPointer(ContactOperationCopyToDevice o) : this(NORSANEXToolKitPINVOKE.new_ContactOperationCopyToDevice_AutoPointer__SWIG_1(ContactOperationCopyToDevice.getCPtr(o)), true) {
  }

  public ContactOperationCopyToDevice_AutoPointer(ContactOperationCopyToDevice_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_ContactOperationCopyToDevice_AutoPointer__SWIG_2(ContactOperationCopyToDevice_AutoPointer.getCPtr(o)), true) {
    // A native failure is recorded as a pending exception and rethrown here, after the wrapper has
    // taken ownership.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public ContactOperationCopyToDevice_AutoPointer(ContactOperationCopyToDevice_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_ContactOperationCopyToDevice_AutoPointer__SWIG_3(ContactOperationCopyToDevice_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public ContactOperationCopyToDevice __ref__() {
    // No zero check here, unlike unsafePointer, so a zero address still yields a non-owning
    // wrapper.
    return new ContactOperationCopyToDevice(NORSANEXToolKitPINVOKE.ContactOperationCopyToDevice_AutoPointer___ref__(swigCPtr), false);
  }

  public ContactOperationCopyToDevice unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.ContactOperationCopyToDevice_AutoPointer_unsafePointer(swigCPtr);
    // A zero address maps to null; otherwise the wrapper is created with ownership false.
    return (cPtr == IntPtr.Zero) ? null : new ContactOperationCopyToDevice(cPtr, false);
  }

  public bool isNull() {
    return NORSANEXToolKitPINVOKE.ContactOperationCopyToDevice_AutoPointer_isNull(swigCPtr);
  }

  public bool isNotNull() {
    return NORSANEXToolKitPINVOKE.ContactOperationCopyToDevice_AutoPointer_isNotNull(swigCPtr);
  }

}

}
