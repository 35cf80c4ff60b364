namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class CFBoolean : CFType {
  private HandleRef swigCPtr;

  internal CFBoolean(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.CFBoolean_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CFBoolean obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFBoolean() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_CFBoolean(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CFBoolean(CFType value) : this(NORSANEXToolKitPINVOKE.new_CFBoolean__SWIG_0(CFType.getCPtr(value)), true) {
  }

  public CFBoolean(bool value) : this(NORSANEXToolKitPINVOKE.new_CFBoolean__SWIG_1(value), true) {
  }

  public bool GetValue() {
    return NORSANEXToolKitPINVOKE.CFBoolean_GetValue(swigCPtr);
  }

}

}
