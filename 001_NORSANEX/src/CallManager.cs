namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class CallManager : DatasetMobileManager {
  private HandleRef swigCPtr;

  internal CallManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.CallManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CallManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CallManager() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_CallManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static string NotificationCallsUpdate {
    get {
      return NORSANEXToolKitPINVOKE.CallManager_NotificationCallsUpdate_get();
    } 
  }

  public void getCallsASync() {
    NORSANEXToolKitPINVOKE.CallManager_getCallsASync(swigCPtr);
  }

  public Int64_Call_ObjectMap calls() {
    return new Int64_Call_ObjectMap(NORSANEXToolKitPINVOKE.CallManager_calls(swigCPtr), true);
  }

  public LegacyOperation_AutoPointer copyToComputer(Int64_Vector uids, string path, LegacyOperation.RunType runType) {
    return new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.CallManager_copyToComputer(swigCPtr, Int64_Vector.getCPtr(uids), path, (int)runType), true);
  }

  public LegacyOperation_AutoPointer exportAsCSV(Int64_Vector uids, LegacyOperation.RunType runType) {
    return new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.CallManager_exportAsCSV(swigCPtr, Int64_Vector.getCPtr(uids), (int)runType), true);
  }

  public LegacyOperation_AutoPointer exportAsXLS(Int64_Vector uids, string path, LegacyOperation.RunType runType) {
    return new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.CallManager_exportAsXLS(swigCPtr, Int64_Vector.getCPtr(uids), path, (int)runType), true);
  }

  public LegacyOperation_AutoPointer open(long uid, LegacyOperation.RunType runType) {
    return new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.CallManager_open__SWIG_0(swigCPtr, uid, (int)runType), true);
  }

  public LegacyOperation_AutoPointer open(Int64_Vector uids, LegacyOperation.RunType runType) {
    return new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.CallManager_open__SWIG_1(swigCPtr, Int64_Vector.getCPtr(uids), (int)runType), true);
  }

}

}
