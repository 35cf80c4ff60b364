namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class Organization_SafePointer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public static implicit operator Organization(Organization_SafePointer o) {
      return o.unsafePointer();
  }
  
  internal Organization_SafePointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Organization_SafePointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Organization_SafePointer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Organization_SafePointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Organization_SafePointer() : this(NORSANEXToolKitPINVOKE.new_Organization_SafePointer__SWIG_0(), true) {
  }

  public Organization_SafePointer(Organization o) : this(NORSANEXToolKitPINVOKE.new_Organization_SafePointer__SWIG_1(Organization.getCPtr(o)), true) {
  }

  public Organization_SafePointer(Organization_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_Organization_SafePointer__SWIG_2(Organization_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public Organization __ref__() {
    return new Organization(NORSANEXToolKitPINVOKE.Organization_SafePointer___ref__(swigCPtr), false);
  }

  public Organization unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Organization_SafePointer_unsafePointer(swigCPtr);
    Organization ret = (cPtr == IntPtr.Zero) ? null : new Organization(cPtr, false);
    return ret;
  }

  public bool isNull() {
    bool ret = NORSANEXToolKitPINVOKE.Organization_SafePointer_isNull(swigCPtr);
    return ret;
  }

  public bool isNotNull() {
    bool ret = NORSANEXToolKitPINVOKE.Organization_SafePointer_isNotNull(swigCPtr);
    return ret;
  }

}

}
