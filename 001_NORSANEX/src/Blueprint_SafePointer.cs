namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class Blueprint_SafePointer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public static implicit operator Blueprint(Blueprint_SafePointer o) {
      return o.unsafePointer();
  }

  public static implicit operator Blueprint_SafePointer(Blueprint o) {
      return new Blueprint_SafePointer(o);
  }
  
  internal Blueprint_SafePointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Blueprint_SafePointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Blueprint_SafePointer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Blueprint_SafePointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Blueprint_SafePointer() : this(NORSANEXToolKitPINVOKE.new_Blueprint_SafePointer__SWIG_0(), true) {
  }

  public Blueprint_SafePointer(Blueprint o) : this(NORSANEXToolKitPINVOKE.new_Blueprint_SafePointer__SWIG_1(Blueprint.getCPtr(o)), true) {
  }

  public Blueprint_SafePointer(Blueprint_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_Blueprint_SafePointer__SWIG_2(Blueprint_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public Blueprint __ref__() {
    return new Blueprint(NORSANEXToolKitPINVOKE.Blueprint_SafePointer___ref__(swigCPtr), false);
  }

  public Blueprint unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Blueprint_SafePointer_unsafePointer(swigCPtr);
    Blueprint ret = (cPtr == IntPtr.Zero) ? null : new Blueprint(cPtr, false);
    return ret;
  }

  public bool isNull() {
    bool ret = NORSANEXToolKitPINVOKE.Blueprint_SafePointer_isNull(swigCPtr);
    return ret;
  }

  public bool isNotNull() {
    bool ret = NORSANEXToolKitPINVOKE.Blueprint_SafePointer_isNotNull(swigCPtr);
    return ret;
  }

}

}
