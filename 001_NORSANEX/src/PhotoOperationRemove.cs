/*
 * Wraps a native photo-removal operation for managed callers. The constructor keeps the raw native
 * pointer for this class's own calls and passes an upcast form of it to the FSOperation base. The
 * static properties read string constants from the native side, and start forwards to the native
 * operation.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class PhotoOperationRemove : FSOperation {
  private HandleRef swigCPtr;

  internal PhotoOperationRemove(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.PhotoOperationRemove_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PhotoOperationRemove obj) {
    // A null wrapper becomes a zero handle, so the native side receives a null pointer instead of
    // a managed exception being thrown.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PhotoOperationRemove() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object. Clearing the flag and zeroing the
        // handle make a second Dispose, such as the one from the finalizer, do nothing.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_PhotoOperationRemove(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base class then releases its own handle to the upcast pointer.
      base.Dispose();
    }
  }

  public static string ErrorDomain {
    get {
      return NORSANEXToolKitPINVOKE.PhotoOperationRemove_ErrorDomain_get();
    } 
  }

  public static string NotificationOperationRemovePhoto {
    get {
      return NORSANEXToolKitPINVOKE.PhotoOperationRemove_NotificationOperationRemovePhoto_get();
    } 
  }

  public static string NotificationInfoKeyPhotosToDelete {
    get {
      return NORSANEXToolKitPINVOKE.PhotoOperationRemove_NotificationInfoKeyPhotosToDelete_get();
    } 
  }

  public virtual void start() {
    NORSANEXToolKitPINVOKE.PhotoOperationRemove_start(swigCPtr);
  }

}

}
