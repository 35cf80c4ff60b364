namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class CPPMediaTrack : CoreObject {
  private HandleRef swigCPtr;

  internal CPPMediaTrack(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.CPPMediaTrack_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CPPMediaTrack obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CPPMediaTrack() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_CPPMediaTrack(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public string title() {
    return NORSANEXToolKitPINVOKE.CPPMediaTrack_title(swigCPtr);
  }

}

}
