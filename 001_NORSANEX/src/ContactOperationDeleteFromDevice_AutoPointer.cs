/*
 * Manages a native auto-pointer object holding a ContactOperationDeleteFromDevice behind a
 * HandleRef and an ownership flag. Public constructors create the native object through
 * NORSANEXToolKitPINVOKE: empty, from a plain object, copied from another auto pointer, or
 * converted from a safe pointer. All of them take ownership. Dispose may be called directly or
 * from the finalizer. It deletes an owned object at most once, then zeroes the handle, so later
 * calls pass a zero pointer. Accessors return ContactOperationDeleteFromDevice wrappers created
 * without ownership.
 */
namespace NORSANEX {
using System;
using System.Runtime.InteropServices;

public class ContactOperationDeleteFromDevice_AutoPointer : IDisposable {
  /// <summary>
  /// The wrapper reference inside HandleRef keeps this object alive across each native call that
  /// uses the address.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete so that a later Dispose cannot delete the same object again.
  /// </summary>
  protected bool swigCMemOwn;

  internal ContactOperationDeleteFromDevice_AutoPointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ContactOperationDeleteFromDevice_AutoPointer obj) {
    // Returns a zero handle for null instead of throwing, so a null argument reaches the native
    // side as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ContactOperationDeleteFromDevice_AutoPointer() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on this means a second caller waits and then finds the handle already zero.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_ContactOperationDeleteFromDevice_AutoPointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path, so an object disposed explicitly is not finalized again.
      GC.SuppressFinalize(this);
    }
  }

  public ContactOperationDeleteFromDevice_AutoPointer() : this(NORSANEXToolKitPINVOKE.new_ContactOperationDeleteFromDevice_AutoPointer__SWIG_0(), true) {
  }

  public ContactOperationDeleteFromDevice_AutoPointer(ContactOperationDeleteFromDevice o) : this(NORSANEXToolKitPINVOKE.new_ContactOperationDeleteFromDevice_AutoPointer__SWIG_1(ContactOperationDeleteFromDevice.getCPtr(o)), true) {
  }

  public ContactOperationDeleteFromDevice_AutoPointer(ContactOperationDeleteFromDevice_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_ContactOperationDeleteFromDevice_AutoPointer__SWIG_2(ContactOperationDeleteFromDevice_AutoPointer.getCPtr(o)), true) {
    // A failure during the native copy is left pending rather than thrown; it is raised here once
    // the wrapper holds ownership.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public ContactOperationDeleteFromDevice_AutoPointer(ContactOperationDeleteFromDevice_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_ContactOperationDeleteFromDevice_AutoPointer__SWIG_3(ContactOperationDeleteFromDevice_SafePointer.getCPtr(o)), true) {
    // Converting from a safe pointer uses the same pending-exception check.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public ContactOperationDeleteFromDevice __ref__() {
    // No zero check is made, so an empty pointer still produces a non-owning wrapper.
    return new ContactOperationDeleteFromDevice(NORSANEXToolKitPINVOKE.ContactOperationDeleteFromDevice_AutoPointer___ref__(swigCPtr), false);
  }

  public ContactOperationDeleteFromDevice unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.ContactOperationDeleteFromDevice_AutoPointer_unsafePointer(swigCPtr);
    // A zero address yields null; any other address yields a wrapper that will not free it.
    return (cPtr == IntPtr.Zero) ? null : new ContactOperationDeleteFromDevice(cPtr, false);
  }

  public bool isNull() {
    // The result is computed by the native side from the current handle, which is zero after
    // Dispose.
    return NORSANEXToolKitPINVOKE.ContactOperationDeleteFromDevice_AutoPointer_isNull(swigCPtr);
  }

  public bool isNotNull() {
    return NORSANEXToolKitPINVOKE.ContactOperationDeleteFromDevice_AutoPointer_isNotNull(swigCPtr);
  }

}

}
