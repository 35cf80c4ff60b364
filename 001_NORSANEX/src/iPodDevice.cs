/*
 * Exposes a native iPod device as a Device subclass. It overrides the base device queries and
 * manager getters to call iPod-specific NORSANEXToolKitPINVOKE functions with its own handle, and
 * adds mountPoint and filesystem-manager access. The base receives the upcast pointer at
 * construction, and Dispose deletes the derived object before handing off to base.Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class iPodDevice : Device {
  private HandleRef swigCPtr;

  /// <summary>
  /// Device gets the upcast pointer, while this class keeps the derived pointer for its own calls.
  /// </summary>
  internal iPodDevice(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.iPodDevice_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(iPodDevice obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~iPodDevice() {
    Dispose();
  }

  /// <summary>
  /// Clears the inherited ownership flag before base.Dispose, so the derived delete is the one that
  /// releases an owned object.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_iPodDevice(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static string ErrorDomain {
    get {
      return NORSANEXToolKitPINVOKE.iPodDevice_ErrorDomain_get();
    } 
  }

  public string mountPoint() {
    return NORSANEXToolKitPINVOKE.iPodDevice_mountPoint(swigCPtr);
  }

  /// <summary>
  /// The error argument goes through getCPtr, so null passes a zero pointer. The shorter overload
  /// calls a separate native entry point that takes no error argument.
  /// </summary>
  public override bool refreshDeviceInfos(bool allInfos, bool silent, bool force, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    return NORSANEXToolKitPINVOKE.iPodDevice_refreshDeviceInfos__SWIG_0(swigCPtr, allInfos, silent, force, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
  }

  public override bool refreshDeviceInfos(bool allInfos, bool silent, bool force) {
    return NORSANEXToolKitPINVOKE.iPodDevice_refreshDeviceInfos__SWIG_1(swigCPtr, allInfos, silent, force);
  }

  /// <summary>
  /// Each call returns a new owned vector of string pairs; deviceAdvancedInfos behaves the same
  /// way.
  /// </summary>
  public override String_String_Pair_Vector deviceInfos() {
    return new String_String_Pair_Vector(NORSANEXToolKitPINVOKE.iPodDevice_deviceInfos(swigCPtr), true);
  }

  public override String_String_Pair_Vector deviceAdvancedInfos() {
    return new String_String_Pair_Vector(NORSANEXToolKitPINVOKE.iPodDevice_deviceAdvancedInfos(swigCPtr), true);
  }

  public override void forget() {
    NORSANEXToolKitPINVOKE.iPodDevice_forget(swigCPtr);
  }

  /// <summary>
  /// The manager getters return non-owning wrappers, or null for a zero pointer, so disposing them
  /// never deletes the native manager.
  /// </summary>
  public override MediaManager mediaManager() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iPodDevice_mediaManager(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new MediaManager(cPtr, false);
  }

  public override StorageManager storageManager() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iPodDevice_storageManager(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new StorageManager(cPtr, false);
  }

  public override StorageManager storagePhotoLibraryManager() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iPodDevice_storagePhotoLibraryManager(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new StorageManager(cPtr, false);
  }

  /// <summary>
  /// The returned auto-pointer wrapper is owned by the caller. Only this rootPath overload checks
  /// for a native exception.
  /// </summary>
  public LocalFSManager_AutoPointer fsManager(string rootPath) {
    LocalFSManager_AutoPointer ret = new LocalFSManager_AutoPointer(NORSANEXToolKitPINVOKE.iPodDevice_fsManager__SWIG_0(swigCPtr, rootPath), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LocalFSManager_AutoPointer fsManager() {
    return new LocalFSManager_AutoPointer(NORSANEXToolKitPINVOKE.iPodDevice_fsManager__SWIG_1(swigCPtr), true);
  }

}

}
