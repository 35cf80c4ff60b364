/*
 * Holds a native smart-pointer object for a MediaOperationCopyToComputer. Every public constructor
 * creates a new native holder, either empty, from an operation, copied from another holder or from
 * a SafePointer, and owns it, so Dispose or the finalizer deletes it. The held operation is
 * reached through __ref__ or unsafePointer, which both return wrappers that do not own the native
 * operation. Operation adds a handle check and returns null once this holder has been disposed.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class MediaOperationCopyToComputer_AutoPointer : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete, so a later Dispose or finalizer never deletes the same
  /// holder twice.
  /// </summary>
  protected bool swigCMemOwn;
  
  internal MediaOperationCopyToComputer_AutoPointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef getCPtr(MediaOperationCopyToComputer_AutoPointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MediaOperationCopyToComputer_AutoPointer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_MediaOperationCopyToComputer_AutoPointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public MediaOperationCopyToComputer_AutoPointer() : this(NORSANEXToolKitPINVOKE.new_MediaOperationCopyToComputer_AutoPointer__SWIG_0(), true) {
  }

  public MediaOperationCopyToComputer_AutoPointer(MediaOperationCopyToComputer o) : this(NORSANEXToolKitPINVOKE.new_MediaOperationCopyToComputer_AutoPointer__SWIG_1(MediaOperationCopyToComputer.getCPtr(o)), true) {
  }

  public MediaOperationCopyToComputer_AutoPointer(MediaOperationCopyToComputer_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_MediaOperationCopyToComputer_AutoPointer__SWIG_2(MediaOperationCopyToComputer_AutoPointer.getCPtr(o)), true) {
    // Copying can fail on the native side; the recorded exception is rethrown here after
    // construction.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public MediaOperationCopyToComputer_AutoPointer(MediaOperationCopyToComputer_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_MediaOperationCopyToComputer_AutoPointer__SWIG_3(MediaOperationCopyToComputer_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public MediaOperationCopyToComputer __ref__() {
    // Unlike unsafePointer, this does not check for a zero pointer, so an empty holder still
    // yields a wrapper around a null address.
    return new MediaOperationCopyToComputer(NORSANEXToolKitPINVOKE.MediaOperationCopyToComputer_AutoPointer___ref__(swigCPtr), false);
  }

  public MediaOperationCopyToComputer unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.MediaOperationCopyToComputer_AutoPointer_unsafePointer(swigCPtr);
    // An empty holder yields null, which isNull() and isNotNull() also report.
    return (cPtr == IntPtr.Zero) ? null : new MediaOperationCopyToComputer(cPtr, false);
  }

  public bool isNull() {
    return NORSANEXToolKitPINVOKE.MediaOperationCopyToComputer_AutoPointer_isNull(swigCPtr);
  }

  public bool isNotNull() {
    return NORSANEXToolKitPINVOKE.MediaOperationCopyToComputer_AutoPointer_isNotNull(swigCPtr);
  }
  
  public MediaOperationCopyToComputer Operation { get {
    // A disposed holder has a zero handle and returns null here without calling native.
    if(!_HasSwigHandle()) return null;  
  return unsafePointer(); } }
  private bool _HasSwigHandle() {
    return (swigCPtr.Handle != IntPtr.Zero);
  }
}

}
