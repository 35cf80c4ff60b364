namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The location schemes of a device's sections and datasets, as the native side names them.
/// </summary>
public class LocationScheme {
  public static string Phone {
    get {
      return NORSANEXToolKitPINVOKE.LocationScheme_Phone_get();
    } 
  }

  public static string Books {
    get {
      return NORSANEXToolKitPINVOKE.LocationScheme_Books_get();
    } 
  }

  public static string Safari {
    get {
      return NORSANEXToolKitPINVOKE.LocationScheme_Safari_get();
    } 
  }

  public static string AppsSection {
    get {
      return NORSANEXToolKitPINVOKE.LocationScheme_AppsSection_get();
    } 
  }

  public static string AudioBooksDataSet {
    get {
      return NORSANEXToolKitPINVOKE.LocationScheme_AudioBooksDataSet_get();
    } 
  }

  public static string BooksDataSet {
    get {
      return NORSANEXToolKitPINVOKE.LocationScheme_BooksDataSet_get();
    } 
  }

  public static string CalendarsDataSet {
    get {
      return NORSANEXToolKitPINVOKE.LocationScheme_CalendarsDataSet_get();
    } 
  }

  public static string CallsDataSet {
    get {
      return NORSANEXToolKitPINVOKE.LocationScheme_CallsDataSet_get();
    } 
  }

  public static string CameraRollDataSet {
    get {
      return NORSANEXToolKitPINVOKE.LocationScheme_CameraRollDataSet_get();
    } 
  }

  public static string ContactsDataSet {
    get {
      return NORSANEXToolKitPINVOKE.LocationScheme_ContactsDataSet_get();
    } 
  }

  public static string DeviceSection {
    get {
      return NORSANEXToolKitPINVOKE.LocationScheme_DeviceSection_get();
    } 
  }

  public static string FileAppSection {
    get {
      return NORSANEXToolKitPINVOKE.LocationScheme_FileAppSection_get();
    } 
  }

  public static string FilesDataSet {
    get {
      return NORSANEXToolKitPINVOKE.LocationScheme_FilesDataSet_get();
    } 
  }

  public static string MessagesDataSet {
    get {
      return NORSANEXToolKitPINVOKE.LocationScheme_MessagesDataSet_get();
    } 
  }

  public static string MoviesDataSet {
    get {
      return NORSANEXToolKitPINVOKE.LocationScheme_MoviesDataSet_get();
    } 
  }

  public static string MusicAndVideoSection {
    get {
      return NORSANEXToolKitPINVOKE.LocationScheme_MusicAndVideoSection_get();
    } 
  }

  public static string MusicDataSet {
    get {
      return NORSANEXToolKitPINVOKE.LocationScheme_MusicDataSet_get();
    } 
  }

  public static string NotesDataSet {
    get {
      return NORSANEXToolKitPINVOKE.LocationScheme_NotesDataSet_get();
    } 
  }

  public static string PhotosDataSet {
    get {
      return NORSANEXToolKitPINVOKE.LocationScheme_PhotosDataSet_get();
    } 
  }

  public static string PodcastsDataSet {
    get {
      return NORSANEXToolKitPINVOKE.LocationScheme_PodcastsDataSet_get();
    } 
  }

  public static string ProfilesDataSet {
    get {
      return NORSANEXToolKitPINVOKE.LocationScheme_ProfilesDataSet_get();
    } 
  }

  public static string RingtonesDataSet {
    get {
      return NORSANEXToolKitPINVOKE.LocationScheme_RingtonesDataSet_get();
    } 
  }

  public static string SafariBookmarkDataSet {
    get {
      return NORSANEXToolKitPINVOKE.LocationScheme_SafariBookmarkDataSet_get();
    } 
  }

  public static string SafariHistoryDataSet {
    get {
      return NORSANEXToolKitPINVOKE.LocationScheme_SafariHistoryDataSet_get();
    } 
  }

  public static string SafariReadingListDataSet {
    get {
      return NORSANEXToolKitPINVOKE.LocationScheme_SafariReadingListDataSet_get();
    } 
  }

  public static string ShortcutsSection {
    get {
      return NORSANEXToolKitPINVOKE.LocationScheme_ShortcutsSection_get();
    } 
  }

  public static string StorageSection {
    get {
      return NORSANEXToolKitPINVOKE.LocationScheme_StorageSection_get();
    } 
  }

  public static string VideoDataSection {
    get {
      return NORSANEXToolKitPINVOKE.LocationScheme_VideoDataSection_get();
    } 
  }

  public static string VoiceMailsDataSet {
    get {
      return NORSANEXToolKitPINVOKE.LocationScheme_VoiceMailsDataSet_get();
    } 
  }

  public static string VoiceMemosDataSet {
    get {
      return NORSANEXToolKitPINVOKE.LocationScheme_VoiceMemosDataSet_get();
    } 
  }

  public static string WhatsAppDataSet {
    get {
      return NORSANEXToolKitPINVOKE.LocationScheme_WhatsAppDataSet_get();
    } 
  }

  public static string WhatsAppSMBDataSet {
    get {
      return NORSANEXToolKitPINVOKE.LocationScheme_WhatsAppSMBDataSet_get();
    } 
  }

  public static string iCloudSection {
    get {
      return NORSANEXToolKitPINVOKE.LocationScheme_iCloudSection_get();
    } 
  }

}

}
