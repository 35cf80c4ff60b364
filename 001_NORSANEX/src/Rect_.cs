namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A rectangle of the toolkit (the screen area of a device picture): origin and size.
/// </summary>
public class Rect_ : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Rect_(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Rect_ obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Rect_() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Rect_(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Point_ origin {
    get {
      return new Point_(NORSANEXToolKitPINVOKE.Rect__origin_get(swigCPtr), true);
    } 
  }

  public Size_ size {
    get {
      return new Size_(NORSANEXToolKitPINVOKE.Rect__size_get(swigCPtr), true);
    } 
  }

}

}
