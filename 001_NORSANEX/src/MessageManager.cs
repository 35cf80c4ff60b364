namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class MessageManager : DatasetMobileManager {
  private HandleRef swigCPtr;

  internal MessageManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.MessageManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MessageManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MessageManager() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_MessageManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static string NotificationMessagesUpdate {
    get {
      return NORSANEXToolKitPINVOKE.MessageManager_NotificationMessagesUpdate_get();
    } 
  }

  public void getMessagesASync() {
    NORSANEXToolKitPINVOKE.MessageManager_getMessagesASync(swigCPtr);
  }

  public Int64_Message_Map_ObjectDictionary messages() {
    return new Int64_Message_Map_ObjectDictionary(NORSANEXToolKitPINVOKE.MessageManager_messages(swigCPtr), true);
  }

  public Operation_AutoPointer exportAsHTML(Int64_Vector uids, string path, Operation.RunType runType) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.MessageManager_exportAsHTML(swigCPtr, Int64_Vector.getCPtr(uids), path, (int)runType), true);
  }

  public Operation_AutoPointer exportAsText(Int64_Vector uids, Operation.RunType runType) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.MessageManager_exportAsText(swigCPtr, Int64_Vector.getCPtr(uids), (int)runType), true);
  }

  public Operation_AutoPointer exportAsCSV(Int64_Vector uids, Operation.RunType runType) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.MessageManager_exportAsCSV(swigCPtr, Int64_Vector.getCPtr(uids), (int)runType), true);
  }

  public Operation_AutoPointer copyToComputerAsText(Int64_Vector uids, string path, Operation.RunType runType) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.MessageManager_copyToComputerAsText(swigCPtr, Int64_Vector.getCPtr(uids), path, (int)runType), true);
  }

  public Operation_AutoPointer copyToComputerAsCSV(Int64_Vector uids, string path, Operation.RunType runType) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.MessageManager_copyToComputerAsCSV(swigCPtr, Int64_Vector.getCPtr(uids), path, (int)runType), true);
  }

  public Operation_AutoPointer copyAttachmentsToComputer(Int64_Vector uids, string path, Operation.RunType runType) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.MessageManager_copyAttachmentsToComputer(swigCPtr, Int64_Vector.getCPtr(uids), path, (int)runType), true);
  }

  public Operation_AutoPointer open(long uid, Operation.RunType runType) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.MessageManager_open__SWIG_0(swigCPtr, uid, (int)runType), true);
  }

  public Operation_AutoPointer open(Int64_Vector uids, Operation.RunType runType) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.MessageManager_open__SWIG_1(swigCPtr, Int64_Vector.getCPtr(uids), (int)runType), true);
  }

  public ulong checkTrialModeMaxItemsExceeded(ulong selectedItems, bool decreaseCounter) {
    return NORSANEXToolKitPINVOKE.MessageManager_checkTrialModeMaxItemsExceeded(swigCPtr, selectedItems, decreaseCounter);
  }

  public void setDatasetRemainingItems() {
    NORSANEXToolKitPINVOKE.MessageManager_setDatasetRemainingItems(swigCPtr);
  }

}

}
