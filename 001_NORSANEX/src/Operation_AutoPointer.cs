namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Owning wrapper around a native smart pointer to an Operation; copies made through the
/// constructors each own their own native pointer object.
/// </summary>
public class Operation_AutoPointer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Operation_AutoPointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Operation_AutoPointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Operation_AutoPointer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Operation_AutoPointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Operation_AutoPointer() : this(NORSANEXToolKitPINVOKE.new_Operation_AutoPointer__SWIG_0(), true) {
  }

  public Operation_AutoPointer(Operation o) : this(NORSANEXToolKitPINVOKE.new_Operation_AutoPointer__SWIG_1(Operation.getCPtr(o)), true) {
  }

  /// <summary>
  /// Null-argument checks on the native side surface here as a pending exception thrown after
  /// construction.
  /// </summary>
  public Operation_AutoPointer(Operation_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_Operation_AutoPointer__SWIG_2(Operation_AutoPointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public Operation_AutoPointer(Operation_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_Operation_AutoPointer__SWIG_3(Operation_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Operation returned does not own its native object; it stays valid only while this pointer
  /// holds it.
  /// </summary>
  public Operation __ref__() {
    Operation ret = new Operation(NORSANEXToolKitPINVOKE.Operation_AutoPointer___ref__(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Returns null when the pointer is empty instead of wrapping a zero handle.
  /// </summary>
  public Operation unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Operation_AutoPointer_unsafePointer(swigCPtr);
    Operation ret = (cPtr == IntPtr.Zero) ? null : new Operation(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Lets callers check for an empty pointer before calling __ref__.
  /// </summary>
  public bool isNull() {
    bool ret = NORSANEXToolKitPINVOKE.Operation_AutoPointer_isNull(swigCPtr);
    return ret;
  }

  public bool isNotNull() {
    bool ret = NORSANEXToolKitPINVOKE.Operation_AutoPointer_isNotNull(swigCPtr);
    return ret;
  }

}

}
