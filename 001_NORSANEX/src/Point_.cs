namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class Point_ : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Point_(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Point_ obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Point_() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Point_(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public double x {
    get {
      return NORSANEXToolKitPINVOKE.Point__x_get(swigCPtr);
    } 
  }

  public double y {
    get {
      return NORSANEXToolKitPINVOKE.Point__y_get(swigCPtr);
    } 
  }

}

}
