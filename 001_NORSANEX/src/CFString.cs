namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class CFString : CFType {
  private HandleRef swigCPtr;

  internal CFString(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.CFString_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CFString obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFString() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_CFString(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CFString(CFType value) : this(NORSANEXToolKitPINVOKE.new_CFString(CFType.getCPtr(value)), true) {
  }

  public string GetValue() {
    return NORSANEXToolKitPINVOKE.CFString_GetValue(swigCPtr);
  }

}

}
