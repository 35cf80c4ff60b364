/*
 * Manages a native safe-pointer object for a ContactOperationDeleteFromDevice, storing its address
 * in a HandleRef together with an ownership flag. Constructors call NORSANEXToolKitPINVOKE to
 * create it: empty, around a plain object, copied from another safe pointer, or converted from an
 * auto pointer. The wrapper owns every object made this way. Dispose, reached directly or through
 * the finalizer, deletes an owned object once and clears the handle. Null checks and accessors
 * forward the current handle to native calls, and accessors build non-owning
 * ContactOperationDeleteFromDevice wrappers.
 */
namespace NORSANEX {
using System;
using System.Runtime.InteropServices;

public class ContactOperationDeleteFromDevice_SafePointer : IDisposable {
  /// <summary>
  /// HandleRef ties the address to this wrapper so it cannot be collected during a native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose calls the native delete; the internal constructor may set it false for
  /// borrowed addresses.
  /// </summary>
  protected bool swigCMemOwn;

  internal ContactOperationDeleteFromDevice_SafePointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ContactOperationDeleteFromDevice_SafePointer obj) {
    // Null maps to a zero handle, so passing null to the copy or conversion constructor does not
    // throw here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ContactOperationDeleteFromDevice_SafePointer() {
    Dispose();
  }

  public virtual void Dispose() {
    // Because the handle is zeroed inside the lock, repeated or concurrent Dispose calls delete
    // the native object at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_ContactOperationDeleteFromDevice_SafePointer(swigCPtr);
        }
        // Borrowed handles are cleared too, so the wrapper stops referring to memory it never
        // owned.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ContactOperationDeleteFromDevice_SafePointer() : this(NORSANEXToolKitPINVOKE.new_ContactOperationDeleteFromDevice_SafePointer__SWIG_0(), true) {
  }

  public ContactOperationDeleteFromDevice_SafePointer(ContactOperationDeleteFromDevice o) : this(NORSANEXToolKitPINVOKE.new_ContactOperationDeleteFromDevice_SafePointer__SWIG_1(ContactOperationDeleteFromDevice.getCPtr(o)), true) {
  }

  public ContactOperationDeleteFromDevice_SafePointer(ContactOperationDeleteFromDevice_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_ContactOperationDeleteFromDevice_SafePointer__SWIG_2(ContactOperationDeleteFromDevice_SafePointer.getCPtr(o)), true) {
    // Errors raised during the native copy are stored as pending and rethrown here, after the
    // object exists.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public ContactOperationDeleteFromDevice_SafePointer(ContactOperationDeleteFromDevice_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_ContactOperationDeleteFromDevice_SafePointer__SWIG_3(ContactOperationDeleteFromDevice_AutoPointer.getCPtr(o)), true) {
    // The conversion from an auto pointer is checked for a pending exception in the same way.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public ContactOperationDeleteFromDevice __ref__() {
    // The result is never null and never owns its memory.
    return new ContactOperationDeleteFromDevice(NORSANEXToolKitPINVOKE.ContactOperationDeleteFromDevice_SafePointer___ref__(swigCPtr), false);
  }

  public ContactOperationDeleteFromDevice unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.ContactOperationDeleteFromDevice_SafePointer_unsafePointer(swigCPtr);
    // Returns null for a zero address; otherwise returns a non-owning wrapper.
    return (cPtr == IntPtr.Zero) ? null : new ContactOperationDeleteFromDevice(cPtr, false);
  }

  public bool isNull() {
    return NORSANEXToolKitPINVOKE.ContactOperationDeleteFromDevice_SafePointer_isNull(swigCPtr);
  }

  public bool isNotNull() {
    return NORSANEXToolKitPINVOKE.ContactOperationDeleteFromDevice_SafePointer_isNotNull(swigCPtr);
  }

}

}
