namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Counterpart of Operation_AutoPointer; the two convert into each other through the constructors.
/// </summary>
public class Operation_SafePointer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Operation_SafePointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Operation_SafePointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Operation_SafePointer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Operation_SafePointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Operation_SafePointer() : this(NORSANEXToolKitPINVOKE.new_Operation_SafePointer__SWIG_0(), true) {
  }

  public Operation_SafePointer(Operation o) : this(NORSANEXToolKitPINVOKE.new_Operation_SafePointer__SWIG_1(Operation.getCPtr(o)), true) {
  }

  public Operation_SafePointer(Operation_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_Operation_SafePointer__SWIG_2(Operation_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public Operation_SafePointer(Operation_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_Operation_SafePointer__SWIG_3(Operation_AutoPointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Operation returned is non-owning and must not outlive this pointer.
  /// </summary>
  public Operation __ref__() {
    Operation ret = new Operation(NORSANEXToolKitPINVOKE.Operation_SafePointer___ref__(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Returns null for an empty pointer; the result does not own the operation.
  /// </summary>
  public Operation unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Operation_SafePointer_unsafePointer(swigCPtr);
    Operation ret = (cPtr == IntPtr.Zero) ? null : new Operation(cPtr, false);
    return ret;
  }

  public bool isNull() {
    bool ret = NORSANEXToolKitPINVOKE.Operation_SafePointer_isNull(swigCPtr);
    return ret;
  }

  public bool isNotNull() {
    bool ret = NORSANEXToolKitPINVOKE.Operation_SafePointer_isNotNull(swigCPtr);
    return ret;
  }

}

}
