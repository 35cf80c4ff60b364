namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class Backup_SafePointer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public static implicit operator Backup(Backup_SafePointer o) {
      return o.unsafePointer();
  }

  /// <summary>
  /// Lets a Backup be passed where the toolkit takes a Backup_SafePointer, as the native pointer type
  /// converts from a plain pointer.
  /// </summary>
  public static implicit operator Backup_SafePointer(Backup o) {
      return new Backup_SafePointer(o);
  }
  
  internal Backup_SafePointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Backup_SafePointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Backup_SafePointer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Backup_SafePointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Backup_SafePointer() : this(NORSANEXToolKitPINVOKE.new_Backup_SafePointer__SWIG_0(), true) {
  }

  public Backup_SafePointer(Backup o) : this(NORSANEXToolKitPINVOKE.new_Backup_SafePointer__SWIG_1(Backup.getCPtr(o)), true) {
  }

  public Backup_SafePointer(Backup_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_Backup_SafePointer__SWIG_2(Backup_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public Backup __ref__() {
    return new Backup(NORSANEXToolKitPINVOKE.Backup_SafePointer___ref__(swigCPtr), false);
  }

  public Backup unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Backup_SafePointer_unsafePointer(swigCPtr);
    Backup ret = (cPtr == IntPtr.Zero) ? null : new Backup(cPtr, false);
    return ret;
  }

  public bool isNull() {
    bool ret = NORSANEXToolKitPINVOKE.Backup_SafePointer_isNull(swigCPtr);
    return ret;
  }

  public bool isNotNull() {
    bool ret = NORSANEXToolKitPINVOKE.Backup_SafePointer_isNotNull(swigCPtr);
    return ret;
  }

}

}
