/*
 * Wraps a native smart pointer to a Device in a HandleRef, so managed code can create, copy and
 * release it through the toolkit's P/Invoke calls. Each public constructor makes a new native
 * pointer that this object owns. Dispose or the finalizer deletes it once, and the accessors
 * return Device views that do not own the device.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class Device_SafePointer : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; it is cleared before the delete, so a second
  /// Dispose or the finalizer cannot delete it again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Yields null when the held pointer is empty, and throws NullReferenceException if o itself is
  /// null.
  /// </summary>
  public static implicit operator Device(Device_SafePointer o) {
      return o.unsafePointer();
  }

  /// <summary>
  /// Lets a Device be passed where the toolkit takes a Device_SafePointer, as the native pointer type
  /// converts from a plain pointer.
  /// </summary>
  public static implicit operator Device_SafePointer(Device o) {
      return new Device_SafePointer(o);
  }
  
  internal Device_SafePointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Device_SafePointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Device_SafePointer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Device_SafePointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Device_SafePointer() : this(NORSANEXToolKitPINVOKE.new_Device_SafePointer__SWIG_0(), true) {
  }

  public Device_SafePointer(Device o) : this(NORSANEXToolKitPINVOKE.new_Device_SafePointer__SWIG_1(Device.getCPtr(o)), true) {
  }

  public Device_SafePointer(Device_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_Device_SafePointer__SWIG_2(Device_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public Device_SafePointer(Device_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_Device_SafePointer__SWIG_3(Device_AutoPointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public Device __ref__() {
    // The Device is built with ownership false, so disposing it leaves the device alone; unlike
    // unsafePointer, a zero address is still wrapped rather than returned as null.
    return new Device(NORSANEXToolKitPINVOKE.Device_SafePointer___ref__(swigCPtr), false);
  }

  public Device unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Device_SafePointer_unsafePointer(swigCPtr);
    Device ret = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    return ret;
  }

  public bool isNull() {
    bool ret = NORSANEXToolKitPINVOKE.Device_SafePointer_isNull(swigCPtr);
    return ret;
  }

  public bool isNotNull() {
    bool ret = NORSANEXToolKitPINVOKE.Device_SafePointer_isNotNull(swigCPtr);
    return ret;
  }

}

}
