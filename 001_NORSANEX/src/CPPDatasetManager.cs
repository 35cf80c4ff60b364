namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The infos of the notifications a dataset manager posts while it loads or works.
/// </summary>
public class CPPDatasetManager : CoreObject {
  private HandleRef swigCPtr;

  internal CPPDatasetManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.CPPDatasetManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CPPDatasetManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CPPDatasetManager() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_CPPDatasetManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public enum NotificationStatus {
    StatusBeginning,
    StatusInProgress,
    StatusFinished
  }

  public static string NotificationInfoKeyStatus {
    get {
      return NORSANEXToolKitPINVOKE.CPPDatasetManager_NotificationInfoKeyStatus_get();
    } 
  }

  public static string NotificationInfoKeyMessage {
    get {
      return NORSANEXToolKitPINVOKE.CPPDatasetManager_NotificationInfoKeyMessage_get();
    } 
  }

  public static string NotificationInfoKeyProgressPercent {
    get {
      return NORSANEXToolKitPINVOKE.CPPDatasetManager_NotificationInfoKeyProgressPercent_get();
    } 
  }

}

}
