namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class CPPMediaPlaylist : CoreObject {
  private HandleRef swigCPtr;

  internal CPPMediaPlaylist(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.CPPMediaPlaylist_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CPPMediaPlaylist obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CPPMediaPlaylist() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_CPPMediaPlaylist(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public enum Kind {
    KindNormal,
    KindSmart,
    KindFolder
  }

  public Kind kind() {
    return (Kind)NORSANEXToolKitPINVOKE.CPPMediaPlaylist_kind(swigCPtr);
  }

  public string name() {
    return NORSANEXToolKitPINVOKE.CPPMediaPlaylist_name(swigCPtr);
  }

}

}
