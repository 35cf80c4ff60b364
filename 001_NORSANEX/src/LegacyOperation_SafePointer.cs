/*
 * Holds a native safe pointer to a LegacyOperation. It can be built empty, from a LegacyOperation,
 * or from another safe or auto pointer, and it exposes the pointee only through wrappers that do
 * not own it. Dispose deletes the native safe pointer once, and the finalizer falls back to the
 * same path.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class LegacyOperation_SafePointer : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete so that repeated Dispose calls do nothing further.
  /// </summary>
  protected bool swigCMemOwn;

  internal LegacyOperation_SafePointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LegacyOperation_SafePointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LegacyOperation_SafePointer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_LegacyOperation_SafePointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public LegacyOperation_SafePointer() : this(NORSANEXToolKitPINVOKE.new_LegacyOperation_SafePointer__SWIG_0(), true) {
  }

  public LegacyOperation_SafePointer(LegacyOperation o) : this(NORSANEXToolKitPINVOKE.new_LegacyOperation_SafePointer__SWIG_1(LegacyOperation.getCPtr(o)), true) {
  }

  /// <summary>
  /// The source wrapper's handle is passed as is, so null becomes a zero pointer. A native error is
  /// rethrown after the call.
  /// </summary>
  public LegacyOperation_SafePointer(LegacyOperation_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_LegacyOperation_SafePointer__SWIG_2(LegacyOperation_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Converts from an auto pointer wrapper, with the same null and error handling as the copy
  /// overload.
  /// </summary>
  public LegacyOperation_SafePointer(LegacyOperation_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_LegacyOperation_SafePointer__SWIG_3(LegacyOperation_AutoPointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper never owns the pointee and is created even when the native pointer is
  /// zero.
  /// </summary>
  public LegacyOperation __ref__() {
    return new LegacyOperation(NORSANEXToolKitPINVOKE.LegacyOperation_SafePointer___ref__(swigCPtr), false);
  }

  /// <summary>
  /// Maps a zero native pointer to null, so callers can test the result directly instead of calling
  /// isNull first.
  /// </summary>
  public LegacyOperation unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.LegacyOperation_SafePointer_unsafePointer(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new LegacyOperation(cPtr, false);
  }

  public bool isNull() {
    return NORSANEXToolKitPINVOKE.LegacyOperation_SafePointer_isNull(swigCPtr);
  }

  public bool isNotNull() {
    return NORSANEXToolKitPINVOKE.LegacyOperation_SafePointer_isNotNull(swigCPtr);
  }

}

}
