/*
 * Wraps a native error object through P/Invoke calls and reads its message and failure state from
 * the Error that the inherited get() returns. Each class layer keeps its own handle, and the
 * constructor upcasts the pointer before passing it to the base.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class ErrorObject : Error_GenericObject {
  private HandleRef swigCPtr;

  internal ErrorObject(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.ErrorObject_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ErrorObject obj) {
    return ((obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr);
  }

  ~ErrorObject() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, and the base Dispose sees it cleared,
          // so the base Dispose calls only reset their handles instead of deleting again.
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_ErrorObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static string NotificationInfoKeyError { get {
    return NORSANEXToolKitPINVOKE.ErrorObject_NotificationInfoKeyError_get();
  } }

  public ErrorObject() : this(NORSANEXToolKitPINVOKE.new_ErrorObject(), true) {
  }

  #region CPP inline members

  public string message() {
    return get().message();
  }

  public bool failure() {
    return get().failure();
  }

  #endregion

}

}
