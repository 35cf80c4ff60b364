namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class Caller : CoreObject {
  private HandleRef swigCPtr;

  internal Caller(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.Caller_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Caller obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Caller() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Caller(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public string name() {
    return NORSANEXToolKitPINVOKE.Caller_name(swigCPtr);
  }

  public string imageNamed() {
    return NORSANEXToolKitPINVOKE.Caller_imageNamed(swigCPtr);
  }

}

}
