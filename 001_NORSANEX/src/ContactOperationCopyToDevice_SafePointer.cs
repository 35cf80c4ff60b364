/*
 * Wraps a native safe-pointer object for a ContactOperationCopyToDevice, tracking its address and
 * whether this wrapper owns it. New instances come from NORSANEXToolKitPINVOKE: empty, around a
 * plain object, copied from another safe pointer, or converted from an auto pointer. Dispose
 * deletes an owned native object once, clears the handle and suppresses finalization. The query
 * methods pass the current handle to the native side, and the accessors return wrappers that do
 * not own the pointee.
 */
namespace NORSANEX {
using System;
using System.Runtime.InteropServices;

public class ContactOperationCopyToDevice_SafePointer : IDisposable {
  /// <summary>
  /// Passing this inside HandleRef stops the collector from finalizing the wrapper while a native
  /// call still uses the address.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when the native object must be deleted by this wrapper; the internal constructor lets
  /// callers attach without ownership.
  /// </summary>
  protected bool swigCMemOwn;

  internal ContactOperationCopyToDevice_SafePointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ContactOperationCopyToDevice_SafePointer obj) {
    // Null input gives a zero handle, which lets the copy and conversion constructors accept a
    // null argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ContactOperationCopyToDevice_SafePointer() {
    Dispose();
  }

  public virtual void Dispose() {
    // The handle check makes Dispose idempotent: once zeroed, the native delete is skipped.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_ContactOperationCopyToDevice_SafePointer(swigCPtr);
        }
        // Zeroing is done for borrowed handles too, so a disposed wrapper never passes the old
        // address on.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ContactOperationCopyToDevice_SafePointer() : this(NORSANEXToolKitPINVOKE.new_ContactOperationCopyToDevice_SafePointer__SWIG_0(), true) {
  }

  public ContactOperationCopyToDevice_SafePointer(ContactOperationCopyToDevice o) : this(NORSANEXToolKitPINVOKE.new_ContactOperationCopyToDevice_SafePointer__SWIG_1(ContactOperationCopyToDevice.getCPtr(o)), true) {
  }

  public ContactOperationCopyToDevice_SafePointer(ContactOperationCopyToDevice_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_ContactOperationCopyToDevice_SafePointer__SWIG_2(ContactOperationCopyToDevice_SafePointer.getCPtr(o)), true) {
    // The native copy reports failures through the pending-exception slot, which is checked and
    // rethrown here.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public ContactOperationCopyToDevice_SafePointer(ContactOperationCopyToDevice_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_ContactOperationCopyToDevice_SafePointer__SWIG_3(ContactOperationCopyToDevice_AutoPointer.getCPtr(o)), true) {
    // Conversion from an auto pointer follows the same rethrow rule as the copy above.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public ContactOperationCopyToDevice __ref__() {
    // The returned wrapper is constructed with ownership false.
    return new ContactOperationCopyToDevice(NORSANEXToolKitPINVOKE.ContactOperationCopyToDevice_SafePointer___ref__(swigCPtr), false);
  }

  public ContactOperationCopyToDevice unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.ContactOperationCopyToDevice_SafePointer_unsafePointer(swigCPtr);
    // Unlike __ref__, this maps a zero address to null.
    return (cPtr == IntPtr.Zero) ? null : new ContactOperationCopyToDevice(cPtr, false);
  }

  public bool isNull() {
    return NORSANEXToolKitPINVOKE.ContactOperationCopyToDevice_SafePointer_isNull(swigCPtr);
  }

  public bool isNotNull() {
    return NORSANEXToolKitPINVOKE.ContactOperationCopyToDevice_SafePointer_isNotNull(swigCPtr);
  }

}

}
