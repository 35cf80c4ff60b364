/*
 * Keeps a handle to a native error implementation object. The public constructor creates a new one
 * that this wrapper owns and deletes at most once, through Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class Error_PIMPL : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, Dispose only drops the pointer and leaves the native object alive.
  /// </summary>
  protected bool swigCMemOwn;

  internal Error_PIMPL(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Error_PIMPL obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Error_PIMPL() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Error_PIMPL(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Error_PIMPL() : this(NORSANEXToolKitPINVOKE.new_Error_PIMPL(), true) {
  }
}

}
