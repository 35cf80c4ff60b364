/*
 * Wraps a native smart pointer to a storage item in a disposable object, so managed code can
 * create one, copy it from another pointer kind, read the item it points at and test it for null.
 * Every call passes the held handle to the native entry points. Dispose releases the native object
 * once, and only when this wrapper owns it.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class StorageItem_AutoPointer : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is cleared before deletion, so a
  /// second Dispose or the finalizer cannot delete it again.
  /// </summary>
  protected bool swigCMemOwn;

  internal StorageItem_AutoPointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StorageItem_AutoPointer obj) {
    // A null wrapper maps to a zero handle, which reaches the native call as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StorageItem_AutoPointer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Zeroing the handle afterwards turns repeated calls into no-ops, whether they come from
      // user code or from the finalizer.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_StorageItem_AutoPointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public StorageItem_AutoPointer() : this(NORSANEXToolKitPINVOKE.new_StorageItem_AutoPointer__SWIG_0(), true) {
  }

  public StorageItem_AutoPointer(StorageItem o) : this(NORSANEXToolKitPINVOKE.new_StorageItem_AutoPointer__SWIG_1(StorageItem.getCPtr(o)), true) {
  }

  public StorageItem_AutoPointer(StorageItem_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_StorageItem_AutoPointer__SWIG_2(StorageItem_AutoPointer.getCPtr(o)), true) {
    // The native copy can record an error instead of returning one, and that error is rethrown
    // here as a managed exception.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public StorageItem_AutoPointer(StorageItem_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_StorageItem_AutoPointer__SWIG_3(StorageItem_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public StorageItem __ref__() {
    // The result is built with ownership false, so disposing it never frees the native item.
    return new StorageItem(NORSANEXToolKitPINVOKE.StorageItem_AutoPointer___ref__(swigCPtr), false);
  }

  public StorageItem unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.StorageItem_AutoPointer_unsafePointer(swigCPtr);
    // A zero pointer yields null rather than a wrapper around address zero.
    return (cPtr == IntPtr.Zero) ? null : new StorageItem(cPtr, false);
  }

  public bool isNull() {
    return NORSANEXToolKitPINVOKE.StorageItem_AutoPointer_isNull(swigCPtr);
  }

  public bool isNotNull() {
    return NORSANEXToolKitPINVOKE.StorageItem_AutoPointer_isNotNull(swigCPtr);
  }

}

}
