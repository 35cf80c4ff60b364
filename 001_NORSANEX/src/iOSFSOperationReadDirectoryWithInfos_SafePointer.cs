/*
 * Holds one native SafePointer to an iOSFSOperationReadDirectoryWithInfos, and every use of it
 * goes through NORSANEXToolKitPINVOKE. Its address sits in a HandleRef, and swigCMemOwn says
 * whether Dispose must delete it. Every public constructor obtains a fresh native pointer and owns
 * it; the pointer is empty or made from an operation, another SafePointer or an AutoPointer.
 * __ref__ and unsafePointer return operation wrappers without ownership. The native pointer is
 * freed at most once, by an explicit Dispose or by the finalizer, and the handle is zero
 * afterwards.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class iOSFSOperationReadDirectoryWithInfos_SafePointer : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// False for wrappers that only borrow the address; Dispose then drops the handle without
  /// deleting anything.
  /// </summary>
  protected bool swigCMemOwn;

  internal iOSFSOperationReadDirectoryWithInfos_SafePointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(iOSFSOperationReadDirectoryWithInfos_SafePointer obj) {
    // A null argument turns into a zero handle, so the native constructor receives a null source
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~iOSFSOperationReadDirectoryWithInfos_SafePointer() {
    Dispose();
  }

  public virtual void Dispose() {
    // The ownership flag is cleared before the native delete and the handle zeroed afterwards, so
    // a second call finds nothing to do.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_iOSFSOperationReadDirectoryWithInfos_SafePointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public iOSFSOperationReadDirectoryWithInfos_SafePointer() : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationReadDirectoryWithInfos_SafePointer__SWIG_0(), true) {
  }

  public iOSFSOperationReadDirectoryWithInfos_SafePointer(iOSFSOperationReadDirectoryWithInfos o) : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationReadDirectoryWithInfos_SafePointer__SWIG_1(iOSFSOperationReadDirectoryWithInfos.getCPtr(o)), true) {
  }

  public iOSFSOperationReadDirectoryWithInfos_SafePointer(iOSFSOperationReadDirectoryWithInfos_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationReadDirectoryWithInfos_SafePointer__SWIG_2(iOSFSOperationReadDirectoryWithInfos_SafePointer.getCPtr(o)), true) {
    // The native copy may leave a pending exception, which is checked immediately and rethrown to
    // the caller.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public iOSFSOperationReadDirectoryWithInfos_SafePointer(iOSFSOperationReadDirectoryWithInfos_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationReadDirectoryWithInfos_SafePointer__SWIG_3(iOSFSOperationReadDirectoryWithInfos_AutoPointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public iOSFSOperationReadDirectoryWithInfos __ref__() {
    // Built with ownership false, so disposing the result does not delete the operation; a zero
    // address is not mapped to null here.
    return new iOSFSOperationReadDirectoryWithInfos(NORSANEXToolKitPINVOKE.iOSFSOperationReadDirectoryWithInfos_SafePointer___ref__(swigCPtr), false);
  }

  public iOSFSOperationReadDirectoryWithInfos unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSFSOperationReadDirectoryWithInfos_SafePointer_unsafePointer(swigCPtr);
    // A zero address gives null rather than a wrapper around nothing.
    return (cPtr == IntPtr.Zero) ? null : new iOSFSOperationReadDirectoryWithInfos(cPtr, false);
  }

  public bool isNull() {
    return NORSANEXToolKitPINVOKE.iOSFSOperationReadDirectoryWithInfos_SafePointer_isNull(swigCPtr);
  }

  public bool isNotNull() {
    return NORSANEXToolKitPINVOKE.iOSFSOperationReadDirectoryWithInfos_SafePointer_isNotNull(swigCPtr);
  }

}

}
