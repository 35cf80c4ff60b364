namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class Profile_SafePointer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public static implicit operator Profile(Profile_SafePointer o) {
      return o.unsafePointer();
  }
  
  internal Profile_SafePointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Profile_SafePointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Profile_SafePointer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Profile_SafePointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Profile_SafePointer() : this(NORSANEXToolKitPINVOKE.new_Profile_SafePointer__SWIG_0(), true) {
  }

  public Profile_SafePointer(Profile o) : this(NORSANEXToolKitPINVOKE.new_Profile_SafePointer__SWIG_1(Profile.getCPtr(o)), true) {
  }

  public Profile_SafePointer(Profile_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_Profile_SafePointer__SWIG_2(Profile_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public Profile __ref__() {
    return new Profile(NORSANEXToolKitPINVOKE.Profile_SafePointer___ref__(swigCPtr), false);
  }

  public Profile unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Profile_SafePointer_unsafePointer(swigCPtr);
    Profile ret = (cPtr == IntPtr.Zero) ? null : new Profile(cPtr, false);
    return ret;
  }

  public bool isNull() {
    bool ret = NORSANEXToolKitPINVOKE.Profile_SafePointer_isNull(swigCPtr);
    return ret;
  }

  public bool isNotNull() {
    bool ret = NORSANEXToolKitPINVOKE.Profile_SafePointer_isNotNull(swigCPtr);
    return ret;
  }

}

}
