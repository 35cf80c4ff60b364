/*
 * Holds one native AutoPointer to an iOSFSOperationReadDirectoryWithInfos and reaches it only
 * through NORSANEXToolKitPINVOKE calls. The HandleRef stores the address, and swigCMemOwn decides
 * whether this wrapper is the one that deletes it. Each public constructor asks the native side
 * for a new pointer, which is empty, built from an operation, copied from another AutoPointer or
 * converted from a SafePointer, and marks it as owned. __ref__ and unsafePointer hand back
 * operation wrappers that never own the operation. Dispose, run by hand or by the finalizer,
 * deletes the native pointer once and then zeroes the handle.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class iOSFSOperationReadDirectoryWithInfos_AutoPointer : IDisposable {
  /// <summary>
  /// Passing this into HandleRef keeps the wrapper reachable until each native call that receives
  /// the address returns.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal iOSFSOperationReadDirectoryWithInfos_AutoPointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(iOSFSOperationReadDirectoryWithInfos_AutoPointer obj) {
    // A null argument becomes a zero handle instead of throwing, so constructors that take another
    // wrapper pass a null pointer to the native side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~iOSFSOperationReadDirectoryWithInfos_AutoPointer() {
    Dispose();
  }

  public virtual void Dispose() {
    // Dispose deletes only when it owns the pointer, clears the flag before deleting, and zeroes
    // the handle afterwards, so a repeated call or the later finalizer does nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_iOSFSOperationReadDirectoryWithInfos_AutoPointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public iOSFSOperationReadDirectoryWithInfos_AutoPointer() : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationReadDirectoryWithInfos_AutoPointer__SWIG_0(), true) {
  }

  public iOSFSOperationReadDirectoryWithInfos_AutoPointer(iOSFSOperationReadDirectoryWithInfos o) : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationReadDirectoryWithInfos_AutoPointer__SWIG_1(iOSFSOperationReadDirectoryWithInfos.getCPtr(o)), true) {
  }

  public iOSFSOperationReadDirectoryWithInfos_AutoPointer(iOSFSOperationReadDirectoryWithInfos_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationReadDirectoryWithInfos_AutoPointer__SWIG_2(iOSFSOperationReadDirectoryWithInfos_AutoPointer.getCPtr(o)), true) {
    // After the native copy, any exception it left pending is rethrown; the managed wrapper
    // already exists at that point.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public iOSFSOperationReadDirectoryWithInfos_AutoPointer(iOSFSOperationReadDirectoryWithInfos_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationReadDirectoryWithInfos_AutoPointer__SWIG_3(iOSFSOperationReadDirectoryWithInfos_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public iOSFSOperationReadDirectoryWithInfos __ref__() {
    // Ownership false means the caller's wrapper never deletes the operation; unlike
    // unsafePointer, a zero address is still wrapped.
    return new iOSFSOperationReadDirectoryWithInfos(NORSANEXToolKitPINVOKE.iOSFSOperationReadDirectoryWithInfos_AutoPointer___ref__(swigCPtr), false);
  }

  public iOSFSOperationReadDirectoryWithInfos unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSFSOperationReadDirectoryWithInfos_AutoPointer_unsafePointer(swigCPtr);
    // A zero address returns null, so callers can test the result directly.
    return (cPtr == IntPtr.Zero) ? null : new iOSFSOperationReadDirectoryWithInfos(cPtr, false);
  }

  public bool isNull() {
    return NORSANEXToolKitPINVOKE.iOSFSOperationReadDirectoryWithInfos_AutoPointer_isNull(swigCPtr);
  }

  public bool isNotNull() {
    return NORSANEXToolKitPINVOKE.iOSFSOperationReadDirectoryWithInfos_AutoPointer_isNotNull(swigCPtr);
  }

}

}
