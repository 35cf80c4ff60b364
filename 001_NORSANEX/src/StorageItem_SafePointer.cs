namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class StorageItem_SafePointer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public static implicit operator StorageItem(StorageItem_SafePointer o) {
      return o.unsafePointer();
  }
  
  internal StorageItem_SafePointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StorageItem_SafePointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StorageItem_SafePointer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_StorageItem_SafePointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public StorageItem_SafePointer() : this(NORSANEXToolKitPINVOKE.new_StorageItem_SafePointer__SWIG_0(), true) {
  }

  public StorageItem_SafePointer(StorageItem o) : this(NORSANEXToolKitPINVOKE.new_StorageItem_SafePointer__SWIG_1(StorageItem.getCPtr(o)), true) {
  }

  public StorageItem_SafePointer(StorageItem_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_StorageItem_SafePointer__SWIG_2(StorageItem_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public StorageItem_SafePointer(StorageItem_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_StorageItem_SafePointer__SWIG_3(StorageItem_AutoPointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public StorageItem __ref__() {
    return new StorageItem(NORSANEXToolKitPINVOKE.StorageItem_SafePointer___ref__(swigCPtr), false);
  }

  public StorageItem unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.StorageItem_SafePointer_unsafePointer(swigCPtr);
    StorageItem ret = (cPtr == IntPtr.Zero) ? null : new StorageItem(cPtr, false);
    return ret;
  }

  public bool isNull() {
    bool ret = NORSANEXToolKitPINVOKE.StorageItem_SafePointer_isNull(swigCPtr);
    return ret;
  }

  public bool isNotNull() {
    bool ret = NORSANEXToolKitPINVOKE.StorageItem_SafePointer_isNotNull(swigCPtr);
    return ret;
  }

}

}
