namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class iCloudManager : CoreObject {
  private HandleRef swigCPtr;

  internal iCloudManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.iCloudManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(iCloudManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~iCloudManager() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_iCloudManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static iCloudManager getInstance() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iCloudManager_getInstance();
    return (cPtr == IntPtr.Zero) ? null : new iCloudManager(cPtr, false);
  }

  public bool isiCloudAvailable() {
    return NORSANEXToolKitPINVOKE.iCloudManager_isiCloudAvailable(swigCPtr);
  }

}

}
