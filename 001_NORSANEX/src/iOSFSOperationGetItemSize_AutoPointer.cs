/*
 * Wraps one native AutoPointer to an iOSFSOperationGetItemSize behind NORSANEXToolKitPINVOKE. It
 * keeps the native address in a HandleRef, plus a flag saying whether this wrapper must delete
 * that address. Every public constructor makes a new native pointer and takes ownership of it; the
 * pointer can start empty or be built from an operation, another AutoPointer or a SafePointer. The
 * accessors return operation wrappers that do not own the native object, and Dispose or the
 * finalizer frees the native pointer at most once.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class iOSFSOperationGetItemSize_AutoPointer : IDisposable {
  /// <summary>
  /// HandleRef ties the address to this wrapper, so the garbage collector cannot finalize the
  /// wrapper while a native call that uses the address is still running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal iOSFSOperationGetItemSize_AutoPointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(iOSFSOperationGetItemSize_AutoPointer obj) {
    // A null wrapper becomes a zero handle, so the native side receives a null pointer instead of
    // the call throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~iOSFSOperationGetItemSize_AutoPointer() {
    Dispose();
  }

  public virtual void Dispose() {
    // Clearing the flag and zeroing the handle make any later call do nothing, including the
    // finalizer after an explicit Dispose.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_iOSFSOperationGetItemSize_AutoPointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public iOSFSOperationGetItemSize_AutoPointer() : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationGetItemSize_AutoPointer__SWIG_0(), true) {
  }

  public iOSFSOperationGetItemSize_AutoPointer(iOSFSOperationGetItemSize o) : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationGetItemSize_AutoPointer__SWIG_1(iOSFSOperationGetItemSize.getCPtr(o)), true) {
  }

  public iOSFSOperationGetItemSize_AutoPointer(iOSFSOperationGetItemSize_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationGetItemSize_AutoPointer__SWIG_2(iOSFSOperationGetItemSize_AutoPointer.getCPtr(o)), true) {
    // Errors from the native copy come back as a pending exception, which is rethrown once the
    // wrapper has been built.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public iOSFSOperationGetItemSize_AutoPointer(iOSFSOperationGetItemSize_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationGetItemSize_AutoPointer__SWIG_3(iOSFSOperationGetItemSize_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public iOSFSOperationGetItemSize __ref__() {
    // False means disposing the returned wrapper never deletes the operation, and a zero address
    // is wrapped as it is rather than returned as null.
    return new iOSFSOperationGetItemSize(NORSANEXToolKitPINVOKE.iOSFSOperationGetItemSize_AutoPointer___ref__(swigCPtr), false);
  }

  public iOSFSOperationGetItemSize unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSFSOperationGetItemSize_AutoPointer_unsafePointer(swigCPtr);
    // A zero native address gives null instead of a wrapper around nothing.
    return (cPtr == IntPtr.Zero) ? null : new iOSFSOperationGetItemSize(cPtr, false);
  }

  public bool isNull() {
    return NORSANEXToolKitPINVOKE.iOSFSOperationGetItemSize_AutoPointer_isNull(swigCPtr);
  }

  public bool isNotNull() {
    return NORSANEXToolKitPINVOKE.iOSFSOperationGetItemSize_AutoPointer_isNotNull(swigCPtr);
  }

}

}
