/*
 * Wraps one native SafePointer to an iOSFSOperationGetItemSize, called through
 * NORSANEXToolKitPINVOKE. A HandleRef holds the address and swigCMemOwn records whether this
 * wrapper deletes it. Every public constructor builds a new native pointer and owns it; the source
 * can be nothing, an operation, another SafePointer or an AutoPointer. The accessors lend out
 * operation wrappers that do not own the operation, and Dispose releases the native pointer once,
 * whether it is called by hand or from the finalizer.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class iOSFSOperationGetItemSize_SafePointer : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When this is false, Dispose only forgets the address and leaves the native object alive.
  /// </summary>
  protected bool swigCMemOwn;

  internal iOSFSOperationGetItemSize_SafePointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(iOSFSOperationGetItemSize_SafePointer obj) {
    // Null maps to a zero handle, which the native calls receive as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~iOSFSOperationGetItemSize_SafePointer() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock makes concurrent Dispose calls run one at a time, and the zeroed handle turns every
    // call after the first into a no-op.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_iOSFSOperationGetItemSize_SafePointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public iOSFSOperationGetItemSize_SafePointer() : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationGetItemSize_SafePointer__SWIG_0(), true) {
  }

  public iOSFSOperationGetItemSize_SafePointer(iOSFSOperationGetItemSize o) : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationGetItemSize_SafePointer__SWIG_1(iOSFSOperationGetItemSize.getCPtr(o)), true) {
  }

  public iOSFSOperationGetItemSize_SafePointer(iOSFSOperationGetItemSize_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationGetItemSize_SafePointer__SWIG_2(iOSFSOperationGetItemSize_SafePointer.getCPtr(o)), true) {
    // The native copy signals failure through a pending exception, which is checked right after
    // the call and rethrown.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public iOSFSOperationGetItemSize_SafePointer(iOSFSOperationGetItemSize_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationGetItemSize_SafePointer__SWIG_3(iOSFSOperationGetItemSize_AutoPointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public iOSFSOperationGetItemSize __ref__() {
    // The wrapper is created with ownership false, so disposing it frees nothing; a zero address
    // is not turned into null here.
    return new iOSFSOperationGetItemSize(NORSANEXToolKitPINVOKE.iOSFSOperationGetItemSize_SafePointer___ref__(swigCPtr), false);
  }

  public iOSFSOperationGetItemSize unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSFSOperationGetItemSize_SafePointer_unsafePointer(swigCPtr);
    // Zero from the native side means no operation is held, so callers get null.
    return (cPtr == IntPtr.Zero) ? null : new iOSFSOperationGetItemSize(cPtr, false);
  }

  public bool isNull() {
    return NORSANEXToolKitPINVOKE.iOSFSOperationGetItemSize_SafePointer_isNull(swigCPtr);
  }

  public bool isNotNull() {
    return NORSANEXToolKitPINVOKE.iOSFSOperationGetItemSize_SafePointer_isNotNull(swigCPtr);
  }

}

}
