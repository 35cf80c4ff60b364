/*
 * Keeps a handle to a native exception implementation object. An instance built with the public
 * constructor owns that object and deletes it once, either in Dispose or from the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class Exception_PIMPL : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Exception_PIMPL(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Exception_PIMPL obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Exception_PIMPL() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Objects wrapped without ownership skip the delete, but their handle is still zeroed.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Exception_PIMPL(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Exception_PIMPL() : this(NORSANEXToolKitPINVOKE.new_Exception_PIMPL(), true) {
  }
}

}
