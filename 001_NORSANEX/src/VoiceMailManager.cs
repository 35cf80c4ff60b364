namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class VoiceMailManager : DatasetMobileManager {
  private HandleRef swigCPtr;

  internal VoiceMailManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.VoiceMailManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VoiceMailManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VoiceMailManager() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_VoiceMailManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static string NotificationVoiceMailsUpdate {
    get {
      return NORSANEXToolKitPINVOKE.VoiceMailManager_NotificationVoiceMailsUpdate_get();
    } 
  }

  public void getVoiceMailsASync() {
    NORSANEXToolKitPINVOKE.VoiceMailManager_getVoiceMailsASync(swigCPtr);
  }

  public Int64_VoiceMail_ObjectMap voiceMails() {
    return new Int64_VoiceMail_ObjectMap(NORSANEXToolKitPINVOKE.VoiceMailManager_voiceMails(swigCPtr), true);
  }

  public LegacyOperation_AutoPointer copyToComputer(Int64_Vector uids, string path, LegacyOperation.RunType runType) {
    return new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.VoiceMailManager_copyToComputer(swigCPtr, Int64_Vector.getCPtr(uids), path, (int)runType), true);
  }

  public LegacyOperation_AutoPointer exportAsCSV(Int64_Vector uids, string path, LegacyOperation.RunType runType) {
    return new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.VoiceMailManager_exportAsCSV(swigCPtr, Int64_Vector.getCPtr(uids), path, (int)runType), true);
  }

  public LegacyOperation_AutoPointer open(long uid, LegacyOperation.RunType runType) {
    return new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.VoiceMailManager_open__SWIG_0(swigCPtr, uid, (int)runType), true);
  }

  public LegacyOperation_AutoPointer open(Int64_Vector uids, LegacyOperation.RunType runType) {
    return new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.VoiceMailManager_open__SWIG_1(swigCPtr, Int64_Vector.getCPtr(uids), (int)runType), true);
  }

}

}
