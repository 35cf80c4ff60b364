/*
 * Wraps a native AutoPointer to an iOSFSOperationReadDirectory, and each member forwards to a
 * NORSANEXToolKitPINVOKE function. The address is kept in a HandleRef, and swigCMemOwn marks
 * whether this wrapper deletes it on Dispose. Every public constructor creates a new native
 * pointer and owns it; the pointer starts empty or comes from an operation, another AutoPointer or
 * a SafePointer. The accessors give back operation wrappers without ownership, and the finalizer
 * calls Dispose so an undisposed owner is still freed once.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class iOSFSOperationReadDirectory_AutoPointer : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper alive for the whole of each native call that receives the
  /// address.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal iOSFSOperationReadDirectory_AutoPointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(iOSFSOperationReadDirectory_AutoPointer obj) {
    // Null yields a zero handle, so passing null to a copy or convert constructor sends a null
    // pointer to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~iOSFSOperationReadDirectory_AutoPointer() {
    Dispose();
  }

  public virtual void Dispose() {
    // Only an owning wrapper deletes the native pointer, and zeroing the handle afterwards makes
    // any repeat call, including the finalizer's, a no-op.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_iOSFSOperationReadDirectory_AutoPointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public iOSFSOperationReadDirectory_AutoPointer() : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationReadDirectory_AutoPointer__SWIG_0(), true) {
  }

  public iOSFSOperationReadDirectory_AutoPointer(iOSFSOperationReadDirectory o) : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationReadDirectory_AutoPointer__SWIG_1(iOSFSOperationReadDirectory.getCPtr(o)), true) {
  }

  public iOSFSOperationReadDirectory_AutoPointer(iOSFSOperationReadDirectory_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationReadDirectory_AutoPointer__SWIG_2(iOSFSOperationReadDirectory_AutoPointer.getCPtr(o)), true) {
    // A failure in the native copy is left as a pending exception, which is rethrown here after
    // construction.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public iOSFSOperationReadDirectory_AutoPointer(iOSFSOperationReadDirectory_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationReadDirectory_AutoPointer__SWIG_3(iOSFSOperationReadDirectory_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public iOSFSOperationReadDirectory __ref__() {
    // The returned wrapper is non-owning, so its Dispose frees nothing; unlike unsafePointer, a
    // zero address is still wrapped.
    return new iOSFSOperationReadDirectory(NORSANEXToolKitPINVOKE.iOSFSOperationReadDirectory_AutoPointer___ref__(swigCPtr), false);
  }

  public iOSFSOperationReadDirectory unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSFSOperationReadDirectory_AutoPointer_unsafePointer(swigCPtr);
    // A zero address returns null, so an empty pointer reads as null to callers.
    return (cPtr == IntPtr.Zero) ? null : new iOSFSOperationReadDirectory(cPtr, false);
  }

  public bool isNull() {
    return NORSANEXToolKitPINVOKE.iOSFSOperationReadDirectory_AutoPointer_isNull(swigCPtr);
  }

  public bool isNotNull() {
    return NORSANEXToolKitPINVOKE.iOSFSOperationReadDirectory_AutoPointer_isNotNull(swigCPtr);
  }

}

}
