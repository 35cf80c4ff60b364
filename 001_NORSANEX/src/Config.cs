namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class Config : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Config(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Config obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Config() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Config(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public enum ProxyType {
    none,
    systemSettings,
    http,
    socks5
  }

  public enum PhotoExportFormat {
    Automatic,
    MostCompatible,
    KeepOriginal
  }

  public static Config getInstance() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Config_getInstance();
    return (cPtr == IntPtr.Zero) ? null : new Config(cPtr, false);
  }

  public static string defaultLibraryPath() {
    return NORSANEXToolKitPINVOKE.Config_defaultLibraryPath();
  }

  public string osVersion() {
    return NORSANEXToolKitPINVOKE.Config_osVersion__SWIG_0(swigCPtr);
  }

  public void osVersion(string value) {
    NORSANEXToolKitPINVOKE.Config_osVersion__SWIG_1(swigCPtr, value);
  }

  public string appID() {
    return NORSANEXToolKitPINVOKE.Config_appID__SWIG_0(swigCPtr);
  }

  public void appID(string value) {
    NORSANEXToolKitPINVOKE.Config_appID__SWIG_1(swigCPtr, value);
  }

  public string appName() {
    return NORSANEXToolKitPINVOKE.Config_appName__SWIG_0(swigCPtr);
  }

  public void appName(string value) {
    NORSANEXToolKitPINVOKE.Config_appName__SWIG_1(swigCPtr, value);
  }

  public string appVersion() {
    return NORSANEXToolKitPINVOKE.Config_appVersion__SWIG_0(swigCPtr);
  }

  public void appVersion(string value) {
    NORSANEXToolKitPINVOKE.Config_appVersion__SWIG_1(swigCPtr, value);
  }

  public string trackingID() {
    return NORSANEXToolKitPINVOKE.Config_trackingID__SWIG_0(swigCPtr);
  }

  public void trackingID(string value) {
    NORSANEXToolKitPINVOKE.Config_trackingID__SWIG_1(swigCPtr, value);
  }

  public string lang() {
    return NORSANEXToolKitPINVOKE.Config_lang__SWIG_0(swigCPtr);
  }

  public void lang(string value) {
    NORSANEXToolKitPINVOKE.Config_lang__SWIG_1(swigCPtr, value);
  }

  public string langForDateTime() {
    return NORSANEXToolKitPINVOKE.Config_langForDateTime__SWIG_0(swigCPtr);
  }

  public void langForDateTime(string value) {
    NORSANEXToolKitPINVOKE.Config_langForDateTime__SWIG_1(swigCPtr, value);
  }

  public string tempFolder() {
    return NORSANEXToolKitPINVOKE.Config_tempFolder__SWIG_0(swigCPtr);
  }

  public void tempFolder(string value) {
    NORSANEXToolKitPINVOKE.Config_tempFolder__SWIG_1(swigCPtr, value);
  }

  public string cacheFolder() {
    return NORSANEXToolKitPINVOKE.Config_cacheFolder__SWIG_0(swigCPtr);
  }

  public void cacheFolder(string value) {
    NORSANEXToolKitPINVOKE.Config_cacheFolder__SWIG_1(swigCPtr, value);
  }

  public string prefFolder() {
    return NORSANEXToolKitPINVOKE.Config_prefFolder__SWIG_0(swigCPtr);
  }

  public void prefFolder(string value) {
    NORSANEXToolKitPINVOKE.Config_prefFolder__SWIG_1(swigCPtr, value);
  }

  public string resourcesFolder() {
    return NORSANEXToolKitPINVOKE.Config_resourcesFolder__SWIG_0(swigCPtr);
  }

  public void resourcesFolder(string value) {
    NORSANEXToolKitPINVOKE.Config_resourcesFolder__SWIG_1(swigCPtr, value);
  }

  public string imagesFolder() {
    return NORSANEXToolKitPINVOKE.Config_imagesFolder__SWIG_0(swigCPtr);
  }

  public void imagesFolder(string value) {
    NORSANEXToolKitPINVOKE.Config_imagesFolder__SWIG_1(swigCPtr, value);
  }

  public string toolKitResourceFolder() {
    return NORSANEXToolKitPINVOKE.Config_toolKitResourceFolder__SWIG_0(swigCPtr);
  }

  public void toolKitResourceFolder(string value) {
    NORSANEXToolKitPINVOKE.Config_toolKitResourceFolder__SWIG_1(swigCPtr, value);
  }

  public string libraryFolder() {
    return NORSANEXToolKitPINVOKE.Config_libraryFolder__SWIG_0(swigCPtr);
  }

  public void libraryFolder(string value) {
    NORSANEXToolKitPINVOKE.Config_libraryFolder__SWIG_1(swigCPtr, value);
  }

  public string iTunesVersion() {
    return NORSANEXToolKitPINVOKE.Config_iTunesVersion__SWIG_0(swigCPtr);
  }

  public void iTunesVersion(string value) {
    NORSANEXToolKitPINVOKE.Config_iTunesVersion__SWIG_1(swigCPtr, value);
  }

  public string iTunesConfFile() {
    return NORSANEXToolKitPINVOKE.Config_iTunesConfFile__SWIG_0(swigCPtr);
  }

  public void iTunesConfFile(string value) {
    NORSANEXToolKitPINVOKE.Config_iTunesConfFile__SWIG_1(swigCPtr, value);
  }

  public string iTunesLibraryXMLFile() {
    return NORSANEXToolKitPINVOKE.Config_iTunesLibraryXMLFile__SWIG_0(swigCPtr);
  }

  public void iTunesLibraryXMLFile(string value) {
    NORSANEXToolKitPINVOKE.Config_iTunesLibraryXMLFile__SWIG_1(swigCPtr, value);
  }

  public string dataExportDelimiter() {
    return NORSANEXToolKitPINVOKE.Config_dataExportDelimiter__SWIG_0(swigCPtr);
  }

  public void dataExportDelimiter(string value) {
    NORSANEXToolKitPINVOKE.Config_dataExportDelimiter__SWIG_1(swigCPtr, value);
  }

  public string proxyDomain() {
    return NORSANEXToolKitPINVOKE.Config_proxyDomain__SWIG_0(swigCPtr);
  }

  public void proxyDomain(string value) {
    NORSANEXToolKitPINVOKE.Config_proxyDomain__SWIG_1(swigCPtr, value);
  }

  public bool appRegistered() {
    return NORSANEXToolKitPINVOKE.Config_appRegistered__SWIG_0(swigCPtr);
  }

  public void appRegistered(bool value) {
    NORSANEXToolKitPINVOKE.Config_appRegistered__SWIG_1(swigCPtr, value);
  }

  public bool trackingEnabled() {
    return NORSANEXToolKitPINVOKE.Config_trackingEnabled__SWIG_0(swigCPtr);
  }

  public void trackingEnabled(bool value) {
    NORSANEXToolKitPINVOKE.Config_trackingEnabled__SWIG_1(swigCPtr, value);
  }

  public bool isAgent() {
    return NORSANEXToolKitPINVOKE.Config_isAgent__SWIG_0(swigCPtr);
  }

  public void isAgent(bool value) {
    NORSANEXToolKitPINVOKE.Config_isAgent__SWIG_1(swigCPtr, value);
  }

  public bool darkModeEnabled() {
    return NORSANEXToolKitPINVOKE.Config_darkModeEnabled__SWIG_0(swigCPtr);
  }

  public void darkModeEnabled(bool value) {
    NORSANEXToolKitPINVOKE.Config_darkModeEnabled__SWIG_1(swigCPtr, value);
  }

  public bool presentationModeEnabled() {
    return NORSANEXToolKitPINVOKE.Config_presentationModeEnabled__SWIG_0(swigCPtr);
  }

  public void presentationModeEnabled(bool value) {
    NORSANEXToolKitPINVOKE.Config_presentationModeEnabled__SWIG_1(swigCPtr, value);
  }

  public bool doNotRemoveTempFolder() {
    return NORSANEXToolKitPINVOKE.Config_doNotRemoveTempFolder__SWIG_0(swigCPtr);
  }

  public void doNotRemoveTempFolder(bool value) {
    NORSANEXToolKitPINVOKE.Config_doNotRemoveTempFolder__SWIG_1(swigCPtr, value);
  }

  public bool displayAlliOSApps() {
    return NORSANEXToolKitPINVOKE.Config_displayAlliOSApps__SWIG_0(swigCPtr);
  }

  public void displayAlliOSApps(bool value) {
    NORSANEXToolKitPINVOKE.Config_displayAlliOSApps__SWIG_1(swigCPtr, value);
  }

  public bool contactExportAsSingleVCard() {
    return NORSANEXToolKitPINVOKE.Config_contactExportAsSingleVCard__SWIG_0(swigCPtr);
  }

  public void contactExportAsSingleVCard(bool value) {
    NORSANEXToolKitPINVOKE.Config_contactExportAsSingleVCard__SWIG_1(swigCPtr, value);
  }

  public bool clearCacheFolderOnQuit() {
    return NORSANEXToolKitPINVOKE.Config_clearCacheFolderOnQuit__SWIG_0(swigCPtr);
  }

  public void clearCacheFolderOnQuit(bool value) {
    NORSANEXToolKitPINVOKE.Config_clearCacheFolderOnQuit__SWIG_1(swigCPtr, value);
  }

  public bool forgetDevicesAndPairingRecordsOnQuit() {
    return NORSANEXToolKitPINVOKE.Config_forgetDevicesAndPairingRecordsOnQuit__SWIG_0(swigCPtr);
  }

  public void forgetDevicesAndPairingRecordsOnQuit(bool value) {
    NORSANEXToolKitPINVOKE.Config_forgetDevicesAndPairingRecordsOnQuit__SWIG_1(swigCPtr, value);
  }

  public bool ignoreWiFiConnections() {
    return NORSANEXToolKitPINVOKE.Config_ignoreWiFiConnections__SWIG_0(swigCPtr);
  }

  public void ignoreWiFiConnections(bool value) {
    NORSANEXToolKitPINVOKE.Config_ignoreWiFiConnections__SWIG_1(swigCPtr, value);
  }

  public bool wakeUpDevicesViaWiFiAtLaunch() {
    return NORSANEXToolKitPINVOKE.Config_wakeUpDevicesViaWiFiAtLaunch__SWIG_0(swigCPtr);
  }

  public void wakeUpDevicesViaWiFiAtLaunch(bool value) {
    NORSANEXToolKitPINVOKE.Config_wakeUpDevicesViaWiFiAtLaunch__SWIG_1(swigCPtr, value);
  }

  public bool automaticallyEnableWiFiConnectionWhenConnectingNewDevices() {
    return NORSANEXToolKitPINVOKE.Config_automaticallyEnableWiFiConnectionWhenConnectingNewDevices__SWIG_0(swigCPtr);
  }

  public void automaticallyEnableWiFiConnectionWhenConnectingNewDevices(bool value) {
    NORSANEXToolKitPINVOKE.Config_automaticallyEnableWiFiConnectionWhenConnectingNewDevices__SWIG_1(swigCPtr, value);
  }

  public bool isiTunesAutomaticDeviceBackupsDisabled() {
    return NORSANEXToolKitPINVOKE.Config_isiTunesAutomaticDeviceBackupsDisabled__SWIG_0(swigCPtr);
  }

  public void isiTunesAutomaticDeviceBackupsDisabled(bool value) {
    NORSANEXToolKitPINVOKE.Config_isiTunesAutomaticDeviceBackupsDisabled__SWIG_1(swigCPtr, value);
  }

  public bool isiTunesDontAutomaticallySyncIPods() {
    return NORSANEXToolKitPINVOKE.Config_isiTunesDontAutomaticallySyncIPods__SWIG_0(swigCPtr);
  }

  public void isiTunesDontAutomaticallySyncIPods(bool value) {
    NORSANEXToolKitPINVOKE.Config_isiTunesDontAutomaticallySyncIPods__SWIG_1(swigCPtr, value);
  }

  public bool manageVPPLicensesAutomatically() {
    return NORSANEXToolKitPINVOKE.Config_manageVPPLicensesAutomatically__SWIG_0(swigCPtr);
  }

  public void manageVPPLicensesAutomatically(bool value) {
    NORSANEXToolKitPINVOKE.Config_manageVPPLicensesAutomatically__SWIG_1(swigCPtr, value);
  }

  public bool storeIPSWFilesInLibrary() {
    return NORSANEXToolKitPINVOKE.Config_storeIPSWFilesInLibrary__SWIG_0(swigCPtr);
  }

  public void storeIPSWFilesInLibrary(bool value) {
    NORSANEXToolKitPINVOKE.Config_storeIPSWFilesInLibrary__SWIG_1(swigCPtr, value);
  }

  public int iTunesLibraryMatchingMode() {
    return NORSANEXToolKitPINVOKE.Config_iTunesLibraryMatchingMode__SWIG_0(swigCPtr);
  }

  public void iTunesLibraryMatchingMode(int value) {
    NORSANEXToolKitPINVOKE.Config_iTunesLibraryMatchingMode__SWIG_1(swigCPtr, value);
  }

  public PhotoExportFormat photoExportFormat() {
    return (PhotoExportFormat)NORSANEXToolKitPINVOKE.Config_photoExportFormat__SWIG_0(swigCPtr);
  }

  public void photoExportFormat(PhotoExportFormat value) {
    NORSANEXToolKitPINVOKE.Config_photoExportFormat__SWIG_1(swigCPtr, (int)value);
  }

  public PhotoExportFormat videoExportFormat() {
    return (PhotoExportFormat)NORSANEXToolKitPINVOKE.Config_videoExportFormat__SWIG_0(swigCPtr);
  }

  public void videoExportFormat(PhotoExportFormat value) {
    NORSANEXToolKitPINVOKE.Config_videoExportFormat__SWIG_1(swigCPtr, (int)value);
  }

  public int photoExportQuality() {
    return NORSANEXToolKitPINVOKE.Config_photoExportQuality__SWIG_0(swigCPtr);
  }

  public void photoExportQuality(int value) {
    NORSANEXToolKitPINVOKE.Config_photoExportQuality__SWIG_1(swigCPtr, value);
  }

  public int videoExportQuality() {
    return NORSANEXToolKitPINVOKE.Config_videoExportQuality__SWIG_0(swigCPtr);
  }

  public void videoExportQuality(int value) {
    NORSANEXToolKitPINVOKE.Config_videoExportQuality__SWIG_1(swigCPtr, value);
  }

  public ProxyType proxyType() {
    return (ProxyType)NORSANEXToolKitPINVOKE.Config_proxyType__SWIG_0(swigCPtr);
  }

  public void proxyType(ProxyType value) {
    NORSANEXToolKitPINVOKE.Config_proxyType__SWIG_1(swigCPtr, (int)value);
  }

  public int proxyPort() {
    return NORSANEXToolKitPINVOKE.Config_proxyPort__SWIG_0(swigCPtr);
  }

  public void proxyPort(int value) {
    NORSANEXToolKitPINVOKE.Config_proxyPort__SWIG_1(swigCPtr, value);
  }

  public string proxyLogin() {
    return NORSANEXToolKitPINVOKE.Config_proxyLogin(swigCPtr);
  }

  public string proxyPassword() {
    return NORSANEXToolKitPINVOKE.Config_proxyPassword(swigCPtr);
  }

  public void setProxyAuthentication(string login, string password) {
    NORSANEXToolKitPINVOKE.Config_setProxyAuthentication(swigCPtr, login, password);
  }

  public ulong maxSimultaneousDownloads() {
    return NORSANEXToolKitPINVOKE.Config_maxSimultaneousDownloads__SWIG_0(swigCPtr);
  }

  public void maxSimultaneousDownloads(ulong value) {
    NORSANEXToolKitPINVOKE.Config_maxSimultaneousDownloads__SWIG_1(swigCPtr, value);
  }

  public string defaultBackupRootPath() {
    return NORSANEXToolKitPINVOKE.Config_defaultBackupRootPath(swigCPtr);
  }

  public string logFolder() {
    return NORSANEXToolKitPINVOKE.Config_logFolder(swigCPtr);
  }

  public string iTunesLibraryMediaFolder() {
    return NORSANEXToolKitPINVOKE.Config_iTunesLibraryMediaFolder(swigCPtr);
  }

  public string uuid() {
    return NORSANEXToolKitPINVOKE.Config_uuid(swigCPtr);
  }

  public string accountEmail() {
    return NORSANEXToolKitPINVOKE.Config_accountEmail(swigCPtr);
  }

  public uint licenseTotalQuantity() {
    return NORSANEXToolKitPINVOKE.Config_licenseTotalQuantity(swigCPtr);
  }

  public uint licenseAvailableQuantity() {
    return NORSANEXToolKitPINVOKE.Config_licenseAvailableQuantity(swigCPtr);
  }

  public ulong getDatasetRemainingItems(string dataset, ulong maxItems) {
    return NORSANEXToolKitPINVOKE.Config_getDatasetRemainingItems(swigCPtr, dataset, maxItems);
  }

  public bool boolPrefForKey(string key) {
    return NORSANEXToolKitPINVOKE.Config_boolPrefForKey__SWIG_0(swigCPtr, key);
  }

  public void boolPrefForKey(string key, bool value) {
    NORSANEXToolKitPINVOKE.Config_boolPrefForKey__SWIG_1(swigCPtr, key, value);
  }

  public string stringPrefForKey(string key) {
    return NORSANEXToolKitPINVOKE.Config_stringPrefForKey__SWIG_0(swigCPtr, key);
  }

  public void stringPrefForKey(string key, string value) {
    NORSANEXToolKitPINVOKE.Config_stringPrefForKey__SWIG_1(swigCPtr, key, value);
  }

  #region CPP inline members

  public static Config Instance {
    get { return getInstance(); }
  }

  public bool LanguageIsChinese() {
    return lang().StartsWith("zh", StringComparison.OrdinalIgnoreCase);
  }

  #endregion

}

}
