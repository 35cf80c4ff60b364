namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class StorageiOSManager : StorageManager {
  private HandleRef swigCPtr;

  internal StorageiOSManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.StorageiOSManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StorageiOSManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StorageiOSManager() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_StorageiOSManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public LegacyOperation_SafePointer installApp(StorageItem_ObjectVector items, LegacyOperation.RunType runType) {
    return new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageiOSManager_installApp(swigCPtr, StorageItem_ObjectVector.getCPtr(items), (int)runType), true);
  }

  public LegacyOperation_SafePointer uninstallApp(StorageItem_ObjectVector items, LegacyOperation.RunType runType) {
    return new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageiOSManager_uninstallApp(swigCPtr, StorageItem_ObjectVector.getCPtr(items), (int)runType), true);
  }

  public LegacyOperation_SafePointer extractApp(StorageItem_ObjectVector items, StorageItem destinationItem, LegacyOperation.RunType runType) {
    return new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageiOSManager_extractApp(swigCPtr, StorageItem_ObjectVector.getCPtr(items), StorageItem.getCPtr(destinationItem), (int)runType), true);
  }

}

}
