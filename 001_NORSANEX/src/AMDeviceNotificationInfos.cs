/*
 * Wraps a native notification-info record behind a pointer, and its device, message and
 * subscription properties read and write that record's fields through NORSANEXToolKitPINVOKE
 * calls. The public constructor allocates a record it owns, while the internal one wraps an
 * existing pointer and owns it only if told to. Dispose, or the finalizer, frees owned memory.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class AMDeviceNotificationInfos : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AMDeviceNotificationInfos(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AMDeviceNotificationInfos obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AMDeviceNotificationInfos() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before deleting, so a later Dispose or finalizer run cannot free
          // the record twice.
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_AMDeviceNotificationInfos(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SWIGTYPE_p_void device {
    set {
      NORSANEXToolKitPINVOKE.AMDeviceNotificationInfos_device_set(swigCPtr, SWIGTYPE_p_void.getCPtr(value));
    } 
    get {
      IntPtr cPtr = NORSANEXToolKitPINVOKE.AMDeviceNotificationInfos_device_get(swigCPtr);
      // The returned wrapper does not own the pointer, so disposing it leaves the device memory
      // alone.
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
    } 
  }

  public AMDeviceNotificationMessage message {
    set {
      NORSANEXToolKitPINVOKE.AMDeviceNotificationInfos_message_set(swigCPtr, (int)value);
    } 
    get {
      return (AMDeviceNotificationMessage)NORSANEXToolKitPINVOKE.AMDeviceNotificationInfos_message_get(swigCPtr);
    } 
  }

  public SWIGTYPE_p__AMDeviceNotification subscription {
    set {
      NORSANEXToolKitPINVOKE.AMDeviceNotificationInfos_subscription_set(swigCPtr, SWIGTYPE_p__AMDeviceNotification.getCPtr(value));
    } 
    get {
      IntPtr cPtr = NORSANEXToolKitPINVOKE.AMDeviceNotificationInfos_subscription_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p__AMDeviceNotification(cPtr, false);
    } 
  }

  public AMDeviceNotificationInfos() : this(NORSANEXToolKitPINVOKE.new_AMDeviceNotificationInfos(), true) {
  }

}

}
