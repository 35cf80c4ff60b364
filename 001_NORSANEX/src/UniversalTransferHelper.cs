namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class UniversalTransferHelper : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal UniversalTransferHelper(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UniversalTransferHelper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UniversalTransferHelper() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_UniversalTransferHelper(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public UniversalTransferHelper(string udid) : this(NORSANEXToolKitPINVOKE.new_UniversalTransferHelper(udid), true) {
  }

  public bool loadAppsForFiles(String_Vector paths) {
    bool ret = NORSANEXToolKitPINVOKE.UniversalTransferHelper_loadAppsForFiles(swigCPtr, String_Vector.getCPtr(paths));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public iOSApp_ObjectVector loadedApps() {
    return new iOSApp_ObjectVector(NORSANEXToolKitPINVOKE.UniversalTransferHelper_loadedApps(swigCPtr), true);
  }

  public ulong uniqueFiles() {
    return NORSANEXToolKitPINVOKE.UniversalTransferHelper_uniqueFiles(swigCPtr);
  }

  public ulong totalFiles(iOSApp app) {
    return NORSANEXToolKitPINVOKE.UniversalTransferHelper_totalFiles(swigCPtr, iOSApp.getCPtr(app));
  }

  public Operation_SafePointer transferToApp(string bundleID) {
    return new Operation_SafePointer(NORSANEXToolKitPINVOKE.UniversalTransferHelper_transferToApp(swigCPtr, bundleID), true);
  }

  public void stopLoading() {
    NORSANEXToolKitPINVOKE.UniversalTransferHelper_stopLoading(swigCPtr);
  }

}

}
