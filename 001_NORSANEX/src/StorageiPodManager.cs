/*
 * Wraps a native manager for an iPod device and gives access to that device's pointer and to the
 * root storage item. Disposal uses the same owning-handle pattern as the other managers: it frees
 * here first, then in the base StorageManager.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class StorageiPodManager : StorageManager {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer upcast to the storage-manager type, and this class keeps the
  /// original for its own calls.
  /// </summary>
  internal StorageiPodManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.StorageiPodManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StorageiPodManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StorageiPodManager() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_StorageiPodManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The ownership flag is already cleared, so the base only zeroes its own handle.
      base.Dispose();
    }
  }

  public static string ErrorDomain {
    get {
      return NORSANEXToolKitPINVOKE.StorageiPodManager_ErrorDomain_get();
    } 
  }

  public SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__iPodDevice_t iPodDevice() {
    // Each call wraps a fresh native pointer object that the caller owns and should dispose.
    return new SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__iPodDevice_t(NORSANEXToolKitPINVOKE.StorageiPodManager_iPodDevice(swigCPtr), true);
  }

  public override StorageItem_SafePointer createRootItem() {
    return new StorageItem_SafePointer(NORSANEXToolKitPINVOKE.StorageiPodManager_createRootItem(swigCPtr), true);
  }

}

}
