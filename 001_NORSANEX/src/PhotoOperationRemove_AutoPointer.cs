/*
 * Holds a native holder object that points at a native PhotoOperationRemove. Managed code can
 * create one empty, from an operation, or as a copy of another holder, and can read its target
 * back. Each public constructor gives this wrapper ownership of the new native holder, which
 * Dispose or the finalizer deletes once. Operations returned by __ref__ and unsafePointer are
 * created without ownership, so disposing them leaves the native operation alive.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class PhotoOperationRemove_AutoPointer : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native holder. It is set false just before the first
  /// delete.
  /// </summary>
  protected bool swigCMemOwn;

  internal PhotoOperationRemove_AutoPointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PhotoOperationRemove_AutoPointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PhotoOperationRemove_AutoPointer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_PhotoOperationRemove_AutoPointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public PhotoOperationRemove_AutoPointer() : this(NORSANEXToolKitPINVOKE.new_PhotoOperationRemove_AutoPointer__SWIG_0(), true) {
  }

  public PhotoOperationRemove_AutoPointer(PhotoOperationRemove o) : this(NORSANEXToolKitPINVOKE.new_PhotoOperationRemove_AutoPointer__SWIG_1(PhotoOperationRemove.getCPtr(o)), true) {
  }

  public PhotoOperationRemove_AutoPointer(PhotoOperationRemove_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_PhotoOperationRemove_AutoPointer__SWIG_2(PhotoOperationRemove_AutoPointer.getCPtr(o)), true) {
    // A native error raised while copying is stored as pending and is thrown here as a managed
    // exception after construction.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public PhotoOperationRemove_AutoPointer(PhotoOperationRemove_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_PhotoOperationRemove_AutoPointer__SWIG_3(PhotoOperationRemove_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public PhotoOperationRemove __ref__() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.PhotoOperationRemove_AutoPointer___ref__(swigCPtr);
    // Unlike unsafePointer, this does not check for zero, so an empty holder yields a wrapper
    // around a null pointer.
    return new PhotoOperationRemove(cPtr, false);
  }

  public PhotoOperationRemove unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.PhotoOperationRemove_AutoPointer_unsafePointer(swigCPtr);
    // A zero pointer returns null instead of a wrapper that points at nothing.
    return (cPtr == IntPtr.Zero) ? null : new PhotoOperationRemove(cPtr, false);
  }

  public bool isNull() {
    // The answer comes from the native holder, not from this wrapper's own handle.
    return NORSANEXToolKitPINVOKE.PhotoOperationRemove_AutoPointer_isNull(swigCPtr);
  }

  public bool isNotNull() {
    return NORSANEXToolKitPINVOKE.PhotoOperationRemove_AutoPointer_isNotNull(swigCPtr);
  }

}

}
