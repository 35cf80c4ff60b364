namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class VoiceMemoManager : ModernDatasetManager {
  private HandleRef swigCPtr;

  internal VoiceMemoManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.VoiceMemoManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VoiceMemoManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VoiceMemoManager() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_VoiceMemoManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static string NotificationVoiceMemosUpdate {
    get {
      return NORSANEXToolKitPINVOKE.VoiceMemoManager_NotificationVoiceMemosUpdate_get();
    } 
  }

  public void getVoiceMemosASync() {
    NORSANEXToolKitPINVOKE.VoiceMemoManager_getVoiceMemosASync(swigCPtr);
  }

  public Int64_VoiceMemo_ObjectMap voiceMemos() {
    return new Int64_VoiceMemo_ObjectMap(NORSANEXToolKitPINVOKE.VoiceMemoManager_voiceMemos(swigCPtr), true);
  }

  public Operation_AutoPointer copyToComputer(VoiceMemo_ObjectVector items, string path) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.VoiceMemoManager_copyToComputer__SWIG_0(swigCPtr, VoiceMemo_ObjectVector.getCPtr(items), path), true);
  }

  public Operation_AutoPointer copyToComputer(Int64_Vector uids, string path, Operation.RunType runType) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.VoiceMemoManager_copyToComputer__SWIG_1(swigCPtr, Int64_Vector.getCPtr(uids), path, (int)runType), true);
  }

  public Operation_AutoPointer open(VoiceMemo_ObjectVector items) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.VoiceMemoManager_open__SWIG_0(swigCPtr, VoiceMemo_ObjectVector.getCPtr(items)), true);
  }

  public Operation_AutoPointer open(long uid, Operation.RunType runType) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.VoiceMemoManager_open__SWIG_1(swigCPtr, uid, (int)runType), true);
  }

  public Operation_AutoPointer open(Int64_Vector uids, Operation.RunType runType) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.VoiceMemoManager_open__SWIG_2(swigCPtr, Int64_Vector.getCPtr(uids), (int)runType), true);
  }

}

}
