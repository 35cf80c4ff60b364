/*
 * Wraps a native SafePointer to an iOSFSOperationReadDirectory behind calls into
 * NORSANEXToolKitPINVOKE. A HandleRef keeps the address, and swigCMemOwn decides whether this
 * wrapper deletes it. All public constructors build a new native pointer and own it; the pointer
 * is empty or taken from an operation, another SafePointer or an AutoPointer. Accessors return
 * operation wrappers that do not own the operation. Dispose frees the native pointer once, whether
 * it is called by hand or from the finalizer.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class iOSFSOperationReadDirectory_SafePointer : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Only when this is true does Dispose call the native delete; otherwise it just drops the
  /// address.
  /// </summary>
  protected bool swigCMemOwn;

  internal iOSFSOperationReadDirectory_SafePointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(iOSFSOperationReadDirectory_SafePointer obj) {
    // A null wrapper becomes a zero handle and reaches the native side as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~iOSFSOperationReadDirectory_SafePointer() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock runs concurrent Dispose calls one at a time, and the zeroed handle makes every call
    // after the first do nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_iOSFSOperationReadDirectory_SafePointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public iOSFSOperationReadDirectory_SafePointer() : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationReadDirectory_SafePointer__SWIG_0(), true) {
  }

  public iOSFSOperationReadDirectory_SafePointer(iOSFSOperationReadDirectory o) : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationReadDirectory_SafePointer__SWIG_1(iOSFSOperationReadDirectory.getCPtr(o)), true) {
  }

  public iOSFSOperationReadDirectory_SafePointer(iOSFSOperationReadDirectory_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationReadDirectory_SafePointer__SWIG_2(iOSFSOperationReadDirectory_SafePointer.getCPtr(o)), true) {
    // A pending exception left by the native copy is checked right away and rethrown.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public iOSFSOperationReadDirectory_SafePointer(iOSFSOperationReadDirectory_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_iOSFSOperationReadDirectory_SafePointer__SWIG_3(iOSFSOperationReadDirectory_AutoPointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public iOSFSOperationReadDirectory __ref__() {
    // The result is built with ownership false, so disposing it leaves the operation alone; a zero
    // address is not turned into null.
    return new iOSFSOperationReadDirectory(NORSANEXToolKitPINVOKE.iOSFSOperationReadDirectory_SafePointer___ref__(swigCPtr), false);
  }

  public iOSFSOperationReadDirectory unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSFSOperationReadDirectory_SafePointer_unsafePointer(swigCPtr);
    // A zero native address yields null instead of an empty wrapper.
    return (cPtr == IntPtr.Zero) ? null : new iOSFSOperationReadDirectory(cPtr, false);
  }

  public bool isNull() {
    return NORSANEXToolKitPINVOKE.iOSFSOperationReadDirectory_SafePointer_isNull(swigCPtr);
  }

  public bool isNotNull() {
    return NORSANEXToolKitPINVOKE.iOSFSOperationReadDirectory_SafePointer_isNotNull(swigCPtr);
  }

}

}
