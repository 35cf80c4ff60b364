namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The toolkit's free functions and constants.
/// </summary>
public class NORSANEXToolKit {
  public static readonly int TRIAL_MODE_MAX_PHOTOS_COPY = NORSANEXToolKitPINVOKE.TRIAL_MODE_MAX_PHOTOS_COPY_get();

  public static readonly int TRIAL_MODE_MAX_MESSAGES_COPY = NORSANEXToolKitPINVOKE.TRIAL_MODE_MAX_MESSAGES_COPY_get();

  public static readonly int TRIAL_MODE_MAX_WHATSAPP_COPY = NORSANEXToolKitPINVOKE.TRIAL_MODE_MAX_WHATSAPP_COPY_get();

  public static readonly int TRIAL_MODE_MAX_MEDIA_COPY = NORSANEXToolKitPINVOKE.TRIAL_MODE_MAX_MEDIA_COPY_get();

  public static readonly int TRIAL_MODE_MAX_BOOKS_COPY = NORSANEXToolKitPINVOKE.TRIAL_MODE_MAX_BOOKS_COPY_get();

  public static readonly int TRIAL_MODE_MAX_VOICEMEMOS_COPY = NORSANEXToolKitPINVOKE.TRIAL_MODE_MAX_VOICEMEMOS_COPY_get();

  public static readonly int TRIAL_MODE_MAX_CALENDARS_COPY = NORSANEXToolKitPINVOKE.TRIAL_MODE_MAX_CALENDARS_COPY_get();

  public static readonly int TRIAL_MODE_MAX_CONTACTS_COPY = NORSANEXToolKitPINVOKE.TRIAL_MODE_MAX_CONTACTS_COPY_get();

  public static readonly int TRIAL_MODE_MAX_SAFARI_COPY = NORSANEXToolKitPINVOKE.TRIAL_MODE_MAX_SAFARI_COPY_get();

  public static readonly int TRIAL_MODE_MAX_NOTES_COPY = NORSANEXToolKitPINVOKE.TRIAL_MODE_MAX_NOTES_COPY_get();

  public static readonly int TRIAL_MODE_MAX_CALLHISTORY_COPY = NORSANEXToolKitPINVOKE.TRIAL_MODE_MAX_CALLHISTORY_COPY_get();

  public static readonly int TRIAL_MODE_MAX_VOICEMAIL_COPY = NORSANEXToolKitPINVOKE.TRIAL_MODE_MAX_VOICEMAIL_COPY_get();

  public static readonly int TRIAL_MODE_MAX_FILES_COPY = NORSANEXToolKitPINVOKE.TRIAL_MODE_MAX_FILES_COPY_get();

  public static readonly int TRIAL_MODE_MAX_BACKUPFILES_COPY = NORSANEXToolKitPINVOKE.TRIAL_MODE_MAX_BACKUPFILES_COPY_get();

  public static string bytesToHumanReadable(ulong bytes) {
    return NORSANEXToolKitPINVOKE.bytesToHumanReadable(bytes);
  }

  public static string formatStringForPath(string text) {
    return NORSANEXToolKitPINVOKE.formatStringForPath__SWIG_0(text);
  }

  public static string formatStringForPath(string text, bool keepExtension) {
    return NORSANEXToolKitPINVOKE.formatStringForPath__SWIG_1(text, keepExtension);
  }

  public static string volumeName(string path) {
    return NORSANEXToolKitPINVOKE.volumeName(path);
  }

  public static string md5(string text) {
    return NORSANEXToolKitPINVOKE.md5(text);
  }

  public static void loadITLocalTracks(iTunesLibrary library) {
    NORSANEXToolKitPINVOKE.loadITLocalTracks(iTunesLibrary.getCPtr(library));
  }

  public static string loadFaviconFromCache(string url, ref bool cached) {
    return NORSANEXToolKitPINVOKE.loadFaviconFromCache(url, ref cached);
  }

  public static string downloadFavicon(string url) {
    return NORSANEXToolKitPINVOKE.downloadFavicon(url);
  }

  public static bool loadReadingListFromCache(string url, SafariBookmark data) {
    return NORSANEXToolKitPINVOKE.loadReadingListFromCache(url, SafariBookmark.getCPtr(data));
  }

  public static bool downloadReadingListData(string url, SafariBookmark data) {
    return NORSANEXToolKitPINVOKE.downloadReadingListData(url, SafariBookmark.getCPtr(data));
  }

  public static void setResizeCallback(ImageResizeDelegate callback) {
    NORSANEXToolKitPINVOKE.setResizeCallback(callback);
  }

  public static Operation LegacyOperationBridge(LegacyOperation operation) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.LegacyOperationBridge(LegacyOperation.getCPtr(operation));
    return (cPtr == IntPtr.Zero) ? null : new Operation(cPtr, true);
  }

  public static bool IsLegacyOperationBridge(Operation operation) {
    return NORSANEXToolKitPINVOKE.IsLegacyOperationBridge(Operation.getCPtr(operation));
  }

  public static bool LegacyOperationBridgeEndedWithoutProperStart(Operation operation) {
    return NORSANEXToolKitPINVOKE.LegacyOperationBridgeEndedWithoutProperStart(Operation.getCPtr(operation));
  }

}

}
