/*
 * Wraps a native runtime_error object so it can be created from managed code with a message and
 * released through Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class runtime_error : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal runtime_error(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(runtime_error obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~runtime_error() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object only when this wrapper owns it, then zeroes the handle so repeated
  /// calls do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_runtime_error(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The message is marshaled to native code as arg0, and the new object is owned by this wrapper.
  /// A native failure is rethrown as a pending exception.
  /// </summary>
  public runtime_error(string arg0) : this(NORSANEXToolKitPINVOKE.new_runtime_error(arg0), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
