namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class MessagingDatasetManager : ModernDatasetManager {
  private HandleRef swigCPtr;

  internal MessagingDatasetManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.MessagingDatasetManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MessagingDatasetManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MessagingDatasetManager() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_MessagingDatasetManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public enum ExportFormat {
    exportAsText,
    exportAsCSV,
    exportAsXLS,
    exportAsFilesOnDisk
  }

  public static string getSuffixFor(ExportFormat format) {
    return NORSANEXToolKitPINVOKE.MessagingDatasetManager_getSuffixFor((int)format);
  }

  public static string buildLabelForMissingMedia(MessageBase_SafePointer message) {
    return NORSANEXToolKitPINVOKE.MessagingDatasetManager_buildLabelForMissingMedia(MessageBase_SafePointer.getCPtr(message));
  }

  public long latestMessageDate() {
    return NORSANEXToolKitPINVOKE.MessagingDatasetManager_latestMessageDate(swigCPtr);
  }

  public long oldestMessageDate() {
    return NORSANEXToolKitPINVOKE.MessagingDatasetManager_oldestMessageDate(swigCPtr);
  }

  #region CPP inline members

  public System.DateTime LatestMessageDate { get { return DateTime.SystemDateTimeFromUnixTimestamp(HasSwigHandle() ? latestMessageDate() : 0); } }
  public System.DateTime OldestMessageDate { get { return DateTime.SystemDateTimeFromUnixTimestamp(HasSwigHandle() ? oldestMessageDate() : 0); } }

  #endregion

}

}
