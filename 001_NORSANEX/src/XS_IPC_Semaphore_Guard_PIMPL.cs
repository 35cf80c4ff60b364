namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class XS_IPC_Semaphore_Guard_PIMPL : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal XS_IPC_Semaphore_Guard_PIMPL(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(XS_IPC_Semaphore_Guard_PIMPL obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~XS_IPC_Semaphore_Guard_PIMPL() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_XS_IPC_Semaphore_Guard_PIMPL(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

}

}
