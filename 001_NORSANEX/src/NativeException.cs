/*
 * Wraps a native exception object reached through a pointer, and forwards each getter and setter
 * to a native call through NORSANEXToolKitPINVOKE. An ownership flag set at construction decides
 * whether Dispose deletes the native object or only forgets the pointer. Calls that pass strings
 * or another wrapper check SWIGPendingException afterwards and rethrow whatever managed exception
 * was recorded during the native call. Static members store or fetch a last exception and register
 * a callback on the native side.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class NativeException : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper, so the wrapper stays reachable while a native call
  /// uses the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on Dispose. Every public constructor and
  /// lastException() pass true.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, Dispose only clears the pointer and leaves the native object alive.
  /// </summary>
  internal NativeException(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(NativeException obj) {
    // A null wrapper becomes a zero handle, so the native side receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NativeException() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zeroed handle makes repeat Dispose calls skip the delete.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a second pass cannot free the same object
          // twice.
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_NativeException(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the finalizer does not call Dispose again.
      GC.SuppressFinalize(this);
    }
  }

  public NativeException() : this(NORSANEXToolKitPINVOKE.new_NativeException__SWIG_0(), true) {
  }

  public NativeException(int code) : this(NORSANEXToolKitPINVOKE.new_NativeException__SWIG_1(code), true) {
  }

  public NativeException(int code, string title) : this(NORSANEXToolKitPINVOKE.new_NativeException__SWIG_2(code, title), true) {
    // The native constructor may record a pending managed exception. It is rethrown here, after
    // the wrapper already holds the returned pointer.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public NativeException(string title) : this(NORSANEXToolKitPINVOKE.new_NativeException__SWIG_3(title), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public NativeException(int code, string title, string reason) : this(NORSANEXToolKitPINVOKE.new_NativeException__SWIG_4(code, title, reason), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public NativeException(string title, string reason) : this(NORSANEXToolKitPINVOKE.new_NativeException__SWIG_5(title, reason), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies the native object behind o. A null o passes a zero handle.
  /// </summary>
  public NativeException(NativeException o) : this(NORSANEXToolKitPINVOKE.new_NativeException__SWIG_6(NativeException.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string what() {
    return NORSANEXToolKitPINVOKE.NativeException_what(swigCPtr);
  }

  public int code() {
    return NORSANEXToolKitPINVOKE.NativeException_code__SWIG_0(swigCPtr);
  }

  public string title() {
    return NORSANEXToolKitPINVOKE.NativeException_title__SWIG_0(swigCPtr);
  }

  public string reason() {
    return NORSANEXToolKitPINVOKE.NativeException_reason__SWIG_0(swigCPtr);
  }

  public string report() {
    return NORSANEXToolKitPINVOKE.NativeException_report__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// The parameterless overloads read a field, and these single-argument overloads write it.
  /// </summary>
  public void code(int code) {
    NORSANEXToolKitPINVOKE.NativeException_code__SWIG_1(swigCPtr, code);
  }

  public void title(string title) {
    NORSANEXToolKitPINVOKE.NativeException_title__SWIG_1(swigCPtr, title);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reason(string reason) {
    NORSANEXToolKitPINVOKE.NativeException_reason__SWIG_1(swigCPtr, reason);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void report(string report) {
    NORSANEXToolKitPINVOKE.NativeException_report__SWIG_1(swigCPtr, report);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void lastException(NativeException e) {
    NORSANEXToolKitPINVOKE.NativeException_lastException__SWIG_0(NativeException.getCPtr(e));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public static NativeException lastException() {
    // Wrapped with ownership true, so disposing the result deletes the native object it points to.
    return new NativeException(NORSANEXToolKitPINVOKE.NativeException_lastException__SWIG_1(), true);
  }

  /// <summary>
  /// No pending-exception check follows this call, unlike the other static members.
  /// </summary>
  public static void setExceptionDelegate(ExceptionDelegate callback) {
    NORSANEXToolKitPINVOKE.NativeException_setExceptionDelegate(callback);
  }

  public static void reportExceptionToManagedCode(NativeException e) {
    NORSANEXToolKitPINVOKE.NativeException_reportExceptionToManagedCode(NativeException.getCPtr(e));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
