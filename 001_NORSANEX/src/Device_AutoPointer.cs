/*
 * Wraps a native object in a HandleRef and passes that handle to NORSANEXToolKitPINVOKE calls.
 * Dispose deletes the native object only when this wrapper owns it. Public constructors build it
 * from nothing, from a Device, from another Device_AutoPointer or from a Device_SafePointer, and
 * always take ownership. Accessors hand back Device wrappers created without ownership.
 */
namespace NORSANEX
{
using System;
using System.Runtime.InteropServices;

public class Device_AutoPointer : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper must delete the native object. Dispose clears it before deleting, so the
  /// native delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal Device_AutoPointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Device_AutoPointer obj) {
    // A null wrapper becomes a zero handle, so the native side receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Device_AutoPointer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // After the first Dispose the handle is zero, so later calls, including the finalizer, skip
      // the delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Device_AutoPointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Device_AutoPointer() : this(NORSANEXToolKitPINVOKE.new_Device_AutoPointer__SWIG_0(), true) {
  }

  public Device_AutoPointer(Device o) : this(NORSANEXToolKitPINVOKE.new_Device_AutoPointer__SWIG_1(Device.getCPtr(o)), true) {
  }

  public Device_AutoPointer(Device_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_Device_AutoPointer__SWIG_2(Device_AutoPointer.getCPtr(o)), true) {
    // The native copy can record an error instead of throwing, so it is checked and rethrown here.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public Device_AutoPointer(Device_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_Device_AutoPointer__SWIG_3(Device_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public Device __ref__() {
    return new Device(NORSANEXToolKitPINVOKE.Device_AutoPointer___ref__(swigCPtr), false);
  }

  public Device unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Device_AutoPointer_unsafePointer(swigCPtr);
    // A zero native pointer yields null rather than a Device around nothing.
    return (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
  }

  public bool isNull() {
    return NORSANEXToolKitPINVOKE.Device_AutoPointer_isNull(swigCPtr);
  }

  public bool isNotNull() {
    return NORSANEXToolKitPINVOKE.Device_AutoPointer_isNotNull(swigCPtr);
  }

}

}
