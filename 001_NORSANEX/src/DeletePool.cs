namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Deletes native objects in the background; stopped when the application quits.
/// </summary>
public class DeletePool : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DeletePool(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DeletePool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DeletePool() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_DeletePool(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static DeletePool sharedInstance() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.DeletePool_sharedInstance();
    return (cPtr == IntPtr.Zero) ? null : new DeletePool(cPtr, false);
  }

  public void stop() {
    NORSANEXToolKitPINVOKE.DeletePool_stop(swigCPtr);
  }

}

}
