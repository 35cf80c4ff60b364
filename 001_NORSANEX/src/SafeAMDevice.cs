/*
 * Wraps one native device object behind a handle and forwards each accessor and constructor to the
 * PINVOKE class. Objects built through the public constructors own their native object and delete
 * it in Dispose, while the internal constructor lets the caller decide ownership. Pointers handed
 * out by amDevice are wrapped without ownership, so disposing them never deletes the native
 * device.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {
public class SafeAMDevice : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; the flag is cleared before deletion, so a
  /// repeated Dispose or the finalizer cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal SafeAMDevice(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SafeAMDevice obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
    // raising a managed exception here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static string ErrorDomain {
    get {
      return NORSANEXToolKitPINVOKE.SafeAMDevice_ErrorDomain_get();
    } 
  }

  public SWIGTYPE_p_void amDevice() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.SafeAMDevice_amDevice(swigCPtr);
    // A zero result becomes null; any other pointer is wrapped with ownership false.
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
  }

  public Error error() {
    // Ownership true is passed, so the Error wrapper becomes responsible for the native object
    // this call returned.
    return new Error(NORSANEXToolKitPINVOKE.SafeAMDevice_error__SWIG_0(swigCPtr), true);
  }

  public void error(Error value) {
    NORSANEXToolKitPINVOKE.SafeAMDevice_error__SWIG_1(swigCPtr, Error.getCPtr(value));
    // Native errors raised during the set are queued and rethrown here as managed exceptions.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool lockedConnection() {
    return NORSANEXToolKitPINVOKE.SafeAMDevice_lockedConnection__SWIG_0(swigCPtr);
  }

  public void lockedConnection(bool value) {
    NORSANEXToolKitPINVOKE.SafeAMDevice_lockedConnection__SWIG_1(swigCPtr, value);
  }

  public SafeAMDevice() : this(NORSANEXToolKitPINVOKE.new_SafeAMDevice__SWIG_0(), true) {
  }

  public SafeAMDevice(SWIGTYPE_p_void amDevice) : this(NORSANEXToolKitPINVOKE.new_SafeAMDevice__SWIG_1(SWIGTYPE_p_void.getCPtr(amDevice)), true) {
  }

  public bool isValid(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    return NORSANEXToolKitPINVOKE.SafeAMDevice_isValid__SWIG_0(swigCPtr, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
  }

  public bool isValid() {
    return NORSANEXToolKitPINVOKE.SafeAMDevice_isValid__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Read from native once, when the type is initialized, so the numeric value is not fixed in this
  /// code.
  /// </summary>
  public static readonly int ErrorCodeInvalid = NORSANEXToolKitPINVOKE.SafeAMDevice_ErrorCodeInvalid_get();
  public virtual void Dispose() {
    lock(this) {
      // Zeroing the handle below makes every later call skip this block.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_SafeAMDevice(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  ~SafeAMDevice() {
    Dispose();
  }

}

}
