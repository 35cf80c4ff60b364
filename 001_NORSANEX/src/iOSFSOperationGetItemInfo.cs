/*
 * Wraps the native operation that looks up one storage item. Its start override calls an item-info
 * entry point. storageItem returns the result as a new owning StorageItem_SafePointer. Dispose
 * follows the chain used by the other operation wrappers.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class iOSFSOperationGetItemInfo : iOSFSOperation {
  private HandleRef swigCPtr;

  internal iOSFSOperationGetItemInfo(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.iOSFSOperationGetItemInfo_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(iOSFSOperationGetItemInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~iOSFSOperationGetItemInfo() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_iOSFSOperationGetItemInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StorageItem_SafePointer storageItem() {
    // Passes true, so the returned wrapper owns its native pointer and deletes it when disposed;
    // each call yields a separate wrapper.
    return new StorageItem_SafePointer(NORSANEXToolKitPINVOKE.iOSFSOperationGetItemInfo_storageItem(swigCPtr), true);
  }

  public override void start() {
    NORSANEXToolKitPINVOKE.iOSFSOperationGetItemInfo_start(swigCPtr);
  }

}

}
