namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class BackupVersioningManager_SafePointer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public static implicit operator BackupVersioningManager(BackupVersioningManager_SafePointer o) {
      return o.unsafePointer();
  }
  
  internal BackupVersioningManager_SafePointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BackupVersioningManager_SafePointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BackupVersioningManager_SafePointer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_BackupVersioningManager_SafePointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public BackupVersioningManager_SafePointer() : this(NORSANEXToolKitPINVOKE.new_BackupVersioningManager_SafePointer__SWIG_0(), true) {
  }

  public BackupVersioningManager_SafePointer(BackupVersioningManager o) : this(NORSANEXToolKitPINVOKE.new_BackupVersioningManager_SafePointer__SWIG_1(BackupVersioningManager.getCPtr(o)), true) {
  }

  public BackupVersioningManager_SafePointer(BackupVersioningManager_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_BackupVersioningManager_SafePointer__SWIG_2(BackupVersioningManager_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public BackupVersioningManager_SafePointer(BackupVersioningManager_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_BackupVersioningManager_SafePointer__SWIG_3(BackupVersioningManager_AutoPointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public BackupVersioningManager __ref__() {
    return new BackupVersioningManager(NORSANEXToolKitPINVOKE.BackupVersioningManager_SafePointer___ref__(swigCPtr), false);
  }

  public BackupVersioningManager unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.BackupVersioningManager_SafePointer_unsafePointer(swigCPtr);
    BackupVersioningManager ret = (cPtr == IntPtr.Zero) ? null : new BackupVersioningManager(cPtr, false);
    return ret;
  }

  public bool isNull() {
    bool ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_SafePointer_isNull(swigCPtr);
    return ret;
  }

  public bool isNotNull() {
    bool ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_SafePointer_isNotNull(swigCPtr);
    return ret;
  }

}

}
