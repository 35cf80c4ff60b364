namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class Size_ : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Size_(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Size_ obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Size_() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Size_(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public double width {
    get {
      return NORSANEXToolKitPINVOKE.Size__width_get(swigCPtr);
    } 
  }

  public double height {
    get {
      return NORSANEXToolKitPINVOKE.Size__height_get(swigCPtr);
    } 
  }

}

}
