/*
 * Wraps a native mobile sync manager behind a managed handle and tracks whether it owns the native
 * memory. CoreObject receives an upcast pointer from the constructor, and Dispose frees this level
 * before calling base.Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {
    
public class MobileSyncManager : CoreObject {
  private HandleRef swigCPtr;

  internal MobileSyncManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.MobileSyncManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MobileSyncManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MobileSyncManager() {
    Dispose();
  }

  public override void Dispose() {
    // Runs from the finalizer or from user code; clearing swigCMemOwn before the delete keeps a
    // second call from deleting twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_MobileSyncManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static string ErrorDomain { get { return NORSANEXToolKitPINVOKE.MobileSyncManager_ErrorDomain_get(); } }
  public iOSDevice_SafePointer iOSDevice() {
    // The returned safe pointer is created with ownership true.
    return new iOSDevice_SafePointer(NORSANEXToolKitPINVOKE.MobileSyncManager_iOSDevice(swigCPtr), true);
  }

  public MobileSync createSync(SWIGTYPE_p_void dataClass) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.MobileSyncManager_createSync(swigCPtr, SWIGTYPE_p_void.getCPtr(dataClass));
    // A zero pointer yields null; otherwise the MobileSync gets ownership false, so its Dispose
    // never deletes the native object.
    return (cPtr == IntPtr.Zero) ? null : new MobileSync(cPtr, false);
  }

  /// <summary>
  /// Each code is read from native code once, at type initialization.
  /// </summary>
  public static readonly int ErrorCodeMobileSyncServiceNotRunning = NORSANEXToolKitPINVOKE.MobileSyncManager_ErrorCodeMobileSyncServiceNotRunning_get();
  public static readonly int ErrorCodeMobileSyncInvalidResponse = NORSANEXToolKitPINVOKE.MobileSyncManager_ErrorCodeMobileSyncInvalidResponse_get();
  public static readonly int ErrorCodeMobileSyncInvalidVersion = NORSANEXToolKitPINVOKE.MobileSyncManager_ErrorCodeMobileSyncInvalidVersion_get();
  public static readonly int ErrorCodeMobileSyncDeviceNotReady = NORSANEXToolKitPINVOKE.MobileSyncManager_ErrorCodeMobileSyncDeviceNotReady_get();
}

}
