namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class Contact_SafePointer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Contact_SafePointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Contact_SafePointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Contact_SafePointer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Contact_SafePointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Contact unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Contact_SafePointer_unsafePointer(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Contact(cPtr, false);
  }

  public bool isNotNull() {
    return NORSANEXToolKitPINVOKE.Contact_SafePointer_isNotNull(swigCPtr);
  }

}

}
