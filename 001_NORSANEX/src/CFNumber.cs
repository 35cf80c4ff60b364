namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class CFNumber : CFType {
  private HandleRef swigCPtr;

  internal CFNumber(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.CFNumber_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CFNumber obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFNumber() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_CFNumber(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CFNumber(CFType value) : this(NORSANEXToolKitPINVOKE.new_CFNumber(CFType.getCPtr(value)), true) {
  }

  public long GetSignedLongLongValue() {
    return NORSANEXToolKitPINVOKE.CFNumber_GetSignedLongLongValue(swigCPtr);
  }

}

}
