/*
 * Gives managed code a disposable handle to a native smart pointer to an iOSDevice, mirroring the
 * generic Device wrapper. Construction, copying and deletion all go through the toolkit's P/Invoke
 * calls on the stored HandleRef. Every public constructor creates and owns a fresh native pointer,
 * while the accessors only lend out non-owning iOSDevice objects.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class iOSDevice_SafePointer : IDisposable {
  /// <summary>
  /// Zeroed by Dispose; getCPtr hands it to every native call, and a zero handle there means the
  /// pointer is already released.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public static implicit operator iOSDevice(iOSDevice_SafePointer o) {
      return o.unsafePointer();
  }

  /// <summary>
  /// Lets a iOSDevice be passed where the toolkit takes a iOSDevice_SafePointer, as the native pointer type
  /// converts from a plain pointer.
  /// </summary>
  public static implicit operator iOSDevice_SafePointer(iOSDevice o) {
      return new iOSDevice_SafePointer(o);
  }
  
  internal iOSDevice_SafePointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so a native copy built from null gets an empty pointer
  /// instead of a managed exception.
  /// </summary>
  internal static HandleRef getCPtr(iOSDevice_SafePointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~iOSDevice_SafePointer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_iOSDevice_SafePointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public iOSDevice_SafePointer() : this(NORSANEXToolKitPINVOKE.new_iOSDevice_SafePointer__SWIG_0(), true) {
  }

  public iOSDevice_SafePointer(iOSDevice o) : this(NORSANEXToolKitPINVOKE.new_iOSDevice_SafePointer__SWIG_1(iOSDevice.getCPtr(o)), true) {
  }

  public iOSDevice_SafePointer(iOSDevice_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_iOSDevice_SafePointer__SWIG_2(iOSDevice_SafePointer.getCPtr(o)), true) {
    // The native copy reports failure through a pending exception rather than a return value, so
    // it is rethrown here before the new wrapper is used.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public iOSDevice_SafePointer(iOSDevice_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_iOSDevice_SafePointer__SWIG_3(iOSDevice_AutoPointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public iOSDevice __ref__() {
    return new iOSDevice(NORSANEXToolKitPINVOKE.iOSDevice_SafePointer___ref__(swigCPtr), false);
  }

  public iOSDevice unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSDevice_SafePointer_unsafePointer(swigCPtr);
    // A zero address maps to null, and the wrapper gets ownership false, so the device outlives
    // neither more nor less than this smart pointer decides.
    iOSDevice ret = (cPtr == IntPtr.Zero) ? null : new iOSDevice(cPtr, false);
    return ret;
  }

  public bool isNull() {
    bool ret = NORSANEXToolKitPINVOKE.iOSDevice_SafePointer_isNull(swigCPtr);
    return ret;
  }

  public bool isNotNull() {
    bool ret = NORSANEXToolKitPINVOKE.iOSDevice_SafePointer_isNotNull(swigCPtr);
    return ret;
  }

}

}
