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

  public Operation_AutoPointer operationOpenAttachment(MessageBase_ObjectVector messages) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.MessagingDatasetManager_operationOpenAttachment(swigCPtr, MessageBase_ObjectVector.getCPtr(messages)), true);
  }

  public Operation_AutoPointer operationExportTo(ExportFormat format, MessageBase_ObjectVector messages, string path, uint options, bool revealWhenDone) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.MessagingDatasetManager_operationExportTo(swigCPtr, (int)format, MessageBase_ObjectVector.getCPtr(messages), path, options, revealWhenDone), true);
  }

  public Operation_AutoPointer operationExportSessionsTo(ExportFormat format, SessionBase_ObjectVector sessions, long fromDate, long toDate, string searchString, string path, uint options, bool showContactDetails, bool showTimes, bool onlyAttachments, bool hideAttachments, bool descending) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.MessagingDatasetManager_operationExportSessionsTo(swigCPtr, (int)format, SessionBase_ObjectVector.getCPtr(sessions), fromDate, toDate, searchString, path, options, showContactDetails, showTimes, onlyAttachments, hideAttachments, descending), true);
  }

  public Operation_AutoPointer operationExportAttachment(MessageBase_ObjectVector messages, string path, bool revealWhenDone, bool createSessionFolder, bool onlyImages) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.MessagingDatasetManager_operationExportAttachment(swigCPtr, MessageBase_ObjectVector.getCPtr(messages), path, revealWhenDone, createSessionFolder, onlyImages), true);
  }

  public Operation_AutoPointer operationExportSessionsAttachment(SessionBase_ObjectVector sessions, long fromDate, long toDate, string searchString, string path, bool revealWhenDone, bool createSessionFolder) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.MessagingDatasetManager_operationExportSessionsAttachment(swigCPtr, SessionBase_ObjectVector.getCPtr(sessions), fromDate, toDate, searchString, path, revealWhenDone, createSessionFolder), true);
  }

  public Operation OperationExportSessionsToPDF(SessionBase_ObjectVector sessions, long fromDate, long toDate, string searchString, int paperWidth, int paperHeight, int topMargin, int bottomMargin, int leftMargin, int rightMargin, int scale, bool addChatSession, bool addPageNumber, bool addMetadata, bool showContactDetails, bool showTimes, bool onlyAttachments, bool hideAttachments, bool showOriginalMessagesOfReplies, bool descending, bool forPrinting, string path = "", bool revealWhenDone = false) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.MessagingDatasetManager_OperationExportSessionsToPDF(swigCPtr, SessionBase_ObjectVector.getCPtr(sessions), fromDate, toDate, searchString, paperWidth, paperHeight, topMargin, bottomMargin, leftMargin, rightMargin, scale, addChatSession, addPageNumber, addMetadata, showContactDetails, showTimes, onlyAttachments, hideAttachments, showOriginalMessagesOfReplies, descending, forPrinting, path, revealWhenDone);
    return (cPtr == IntPtr.Zero) ? null : new Operation(cPtr, false);
  }

  public Operation OperationExportToPDF(MessageBase_ObjectVector messages, int paperWidth, int paperHeight, int topMargin, int bottomMargin, int leftMargin, int rightMargin, int scale, bool addChatSession, bool addPageNumber, bool addMetadata, bool showContactDetails, bool showTimes, bool onlyAttachments, bool hideAttachments, bool showOriginalMessagesOfReplies, string path = "", bool revealWhenDone = false) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.MessagingDatasetManager_OperationExportToPDF(swigCPtr, MessageBase_ObjectVector.getCPtr(messages), paperWidth, paperHeight, topMargin, bottomMargin, leftMargin, rightMargin, scale, addChatSession, addPageNumber, addMetadata, showContactDetails, showTimes, onlyAttachments, hideAttachments, showOriginalMessagesOfReplies, path, revealWhenDone);
    return (cPtr == IntPtr.Zero) ? null : new Operation(cPtr, false);
  }

}

}
