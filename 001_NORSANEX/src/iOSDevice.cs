namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class iOSDevice : Device {
  private HandleRef swigCPtr;

  internal iOSDevice(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.iOSDevice_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(iOSDevice obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~iOSDevice() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_iOSDevice(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public enum BatteryHealth {
    BatteryHealthUnknown = -2,
    BatteryHealthExcellent = 2,
    BatteryHealthGood = 1,
    BatteryHealthPoor = -1
  }

  public static string NotificationArchiveHasBeenSelected {
    get {
      return NORSANEXToolKitPINVOKE.iOSDevice_NotificationArchiveHasBeenSelected_get();
    } 
  }

  public override string uid() {
    return NORSANEXToolKitPINVOKE.iOSDevice_uid(swigCPtr);
  }

  public string deviceClass() {
    return NORSANEXToolKitPINVOKE.iOSDevice_deviceClass(swigCPtr);
  }

  public string deviceColor() {
    return NORSANEXToolKitPINVOKE.iOSDevice_deviceColor(swigCPtr);
  }

  public string deviceSketchImage() {
    return NORSANEXToolKitPINVOKE.iOSDevice_deviceSketchImage(swigCPtr);
  }

  public string phoneNumber() {
    return NORSANEXToolKitPINVOKE.iOSDevice_phoneNumber(swigCPtr);
  }

  public string appleIDEmail() {
    return NORSANEXToolKitPINVOKE.iOSDevice_appleIDEmail(swigCPtr);
  }

  public string organizationName() {
    return NORSANEXToolKitPINVOKE.iOSDevice_organizationName(swigCPtr);
  }

  public string language() {
    return NORSANEXToolKitPINVOKE.iOSDevice_language(swigCPtr);
  }

  public string getCountry() {
    return NORSANEXToolKitPINVOKE.iOSDevice_getCountry(swigCPtr);
  }

  public string cacheFolder() {
    return NORSANEXToolKitPINVOKE.iOSDevice_cacheFolder(swigCPtr);
  }

  public bool isPaired() {
    return NORSANEXToolKitPINVOKE.iOSDevice_isPaired(swigCPtr);
  }

  public bool reachable() {
    return NORSANEXToolKitPINVOKE.iOSDevice_reachable(swigCPtr);
  }

  public bool checkIfReachable() {
    return NORSANEXToolKitPINVOKE.iOSDevice_checkIfReachable(swigCPtr);
  }

  public bool isEmpty() {
    return NORSANEXToolKitPINVOKE.iOSDevice_isEmpty(swigCPtr);
  }

  public bool supervised() {
    return NORSANEXToolKitPINVOKE.iOSDevice_supervised(swigCPtr);
  }

  public bool findMyiPhone() {
    return NORSANEXToolKitPINVOKE.iOSDevice_findMyiPhone(swigCPtr);
  }

  public bool wirelessConnectionOn() {
    return NORSANEXToolKitPINVOKE.iOSDevice_wirelessConnectionOn(swigCPtr);
  }

  public bool cloudBackupEnabled() {
    return NORSANEXToolKitPINVOKE.iOSDevice_cloudBackupEnabled(swigCPtr);
  }

  public bool iCloudPhotoLibraryEnabled() {
    return NORSANEXToolKitPINVOKE.iOSDevice_iCloudPhotoLibraryEnabled(swigCPtr);
  }

  public bool fileAppInstalled() {
    return NORSANEXToolKitPINVOKE.iOSDevice_fileAppInstalled(swigCPtr);
  }

  public bool fileAppProInstalled() {
    return NORSANEXToolKitPINVOKE.iOSDevice_fileAppProInstalled(swigCPtr);
  }

  public bool singleAppModeEnabled() {
    return NORSANEXToolKitPINVOKE.iOSDevice_singleAppModeEnabled(swigCPtr);
  }

  public bool voiceOverTouchEnabled() {
    return NORSANEXToolKitPINVOKE.iOSDevice_voiceOverTouchEnabled(swigCPtr);
  }

  public bool zoomTouchEnabled() {
    return NORSANEXToolKitPINVOKE.iOSDevice_zoomTouchEnabled(swigCPtr);
  }

  public bool invertDisplayEnabled() {
    return NORSANEXToolKitPINVOKE.iOSDevice_invertDisplayEnabled(swigCPtr);
  }

  public bool speakAutoCorrectionsEnabled() {
    return NORSANEXToolKitPINVOKE.iOSDevice_speakAutoCorrectionsEnabled(swigCPtr);
  }

  public bool monoAudioEnabled() {
    return NORSANEXToolKitPINVOKE.iOSDevice_monoAudioEnabled(swigCPtr);
  }

  public bool closedCaptioningEnabled() {
    return NORSANEXToolKitPINVOKE.iOSDevice_closedCaptioningEnabled(swigCPtr);
  }

  public bool setAccessibilityOptions(bool voiceOverTouch, bool zoomTouch, bool invertDisplay, bool speakAutoCorrections, bool monoAudio, bool closedCaptioning) {
    return NORSANEXToolKitPINVOKE.iOSDevice_setAccessibilityOptions(swigCPtr, voiceOverTouch, zoomTouch, invertDisplay, speakAutoCorrections, monoAudio, closedCaptioning);
  }

  public bool setLanguageAndCountry(string language, string country) {
    return NORSANEXToolKitPINVOKE.iOSDevice_setLanguageAndCountry(swigCPtr, language, country);
  }

  public bool setWallpapers(string lockScreenPath, string homeScreenPath) {
    return NORSANEXToolKitPINVOKE.iOSDevice_setWallpapers(swigCPtr, lockScreenPath, homeScreenPath);
  }

  public void clearPasscode() {
    NORSANEXToolKitPINVOKE.iOSDevice_clearPasscode(swigCPtr);
  }

  public void clearRestrictionsPassword() {
    NORSANEXToolKitPINVOKE.iOSDevice_clearRestrictionsPassword(swigCPtr);
  }

  public bool hasPasscodeUnlockTokenStoredInKeychain() {
    return NORSANEXToolKitPINVOKE.iOSDevice_hasPasscodeUnlockTokenStoredInKeychain(swigCPtr);
  }

  public string getPasscodeUnlockToken(bool fromKeychain) {
    return NORSANEXToolKitPINVOKE.iOSDevice_getPasscodeUnlockToken(swigCPtr, fromKeychain);
  }

  public bool hasOrganizationIdentityConfiguredIncydaTra() {
    return NORSANEXToolKitPINVOKE.iOSDevice_hasOrganizationIdentityConfiguredIncydaTra(swigCPtr);
  }

  public string getOrganizationIdentityLabel() {
    return NORSANEXToolKitPINVOKE.iOSDevice_getOrganizationIdentityLabel(swigCPtr);
  }

  public int batteryCurrentCapacity() {
    return NORSANEXToolKitPINVOKE.iOSDevice_batteryCurrentCapacity(swigCPtr);
  }

  public double batteryMaxChargePercent() {
    return NORSANEXToolKitPINVOKE.iOSDevice_batteryMaxChargePercent(swigCPtr);
  }

  public bool batteryIsCharging() {
    return NORSANEXToolKitPINVOKE.iOSDevice_batteryIsCharging(swigCPtr);
  }

  public BatteryHealth batteryHealth() {
    return (BatteryHealth)NORSANEXToolKitPINVOKE.iOSDevice_batteryHealth(swigCPtr);
  }

  public String_String_Pair_Vector gasGaugeInfos() {
    return new String_String_Pair_Vector(NORSANEXToolKitPINVOKE.iOSDevice_gasGaugeInfos(swigCPtr), true);
  }

  public void exportBatteryInfo(string path) {
    NORSANEXToolKitPINVOKE.iOSDevice_exportBatteryInfo(swigCPtr, path);
  }

  public void exportDeviceInfos(string path) {
    NORSANEXToolKitPINVOKE.iOSDevice_exportDeviceInfos(swigCPtr, path);
  }

  public ushort lowBatteryNotification() {
    return NORSANEXToolKitPINVOKE.iOSDevice_lowBatteryNotification(swigCPtr);
  }

  public bool launchcydaTraWhenConnectingViaUSB() {
    return NORSANEXToolKitPINVOKE.iOSDevice_launchcydaTraWhenConnectingViaUSB(swigCPtr);
  }

  public void setConfig(bool launchWhenConnectingViaUSB, ushort lowBatteryNotification) {
    NORSANEXToolKitPINVOKE.iOSDevice_setConfig(swigCPtr, launchWhenConnectingViaUSB, lowBatteryNotification);
  }

  public bool isOpenAtLaunchEnabled() {
    return NORSANEXToolKitPINVOKE.iOSDevice_isOpenAtLaunchEnabled(swigCPtr);
  }

  public void enableOpenAtLaunch() {
    NORSANEXToolKitPINVOKE.iOSDevice_enableOpenAtLaunch(swigCPtr);
  }

  public void disableOpenAtLaunch() {
    NORSANEXToolKitPINVOKE.iOSDevice_disableOpenAtLaunch(swigCPtr);
  }

  public bool activateWiFiASync() {
    return NORSANEXToolKitPINVOKE.iOSDevice_activateWiFiASync(swigCPtr);
  }

  public void disableWiFiASync() {
    NORSANEXToolKitPINVOKE.iOSDevice_disableWiFiASync(swigCPtr);
  }

  public void changeNameASync() {
    NORSANEXToolKitPINVOKE.iOSDevice_changeNameASync__SWIG_0(swigCPtr);
  }

  public void changeNameASync(string name) {
    NORSANEXToolKitPINVOKE.iOSDevice_changeNameASync__SWIG_1(swigCPtr, name);
  }

  public void startObservingDeviceInfoASync() {
    NORSANEXToolKitPINVOKE.iOSDevice_startObservingDeviceInfoASync(swigCPtr);
  }

  public void stopObservingDeviceInfo() {
    NORSANEXToolKitPINVOKE.iOSDevice_stopObservingDeviceInfo(swigCPtr);
  }

  public void stopObservingEssentialDeviceInfo() {
    NORSANEXToolKitPINVOKE.iOSDevice_stopObservingEssentialDeviceInfo(swigCPtr);
  }

  public void restartASync() {
    NORSANEXToolKitPINVOKE.iOSDevice_restartASync(swigCPtr);
  }

  public void shutdownASync() {
    NORSANEXToolKitPINVOKE.iOSDevice_shutdownASync(swigCPtr);
  }

  public void sleepASync() {
    NORSANEXToolKitPINVOKE.iOSDevice_sleepASync(swigCPtr);
  }

  public void enterInRecoveryModeASync() {
    NORSANEXToolKitPINVOKE.iOSDevice_enterInRecoveryModeASync(swigCPtr);
  }

  public void exitRecoveryModeASync() {
    NORSANEXToolKitPINVOKE.iOSDevice_exitRecoveryModeASync(swigCPtr);
  }

  public void forgetASync() {
    NORSANEXToolKitPINVOKE.iOSDevice_forgetASync(swigCPtr);
  }

  public void removeFromCacheASync() {
    NORSANEXToolKitPINVOKE.iOSDevice_removeFromCacheASync(swigCPtr);
  }

  public void remove() {
    NORSANEXToolKitPINVOKE.iOSDevice_remove(swigCPtr);
  }

  public bool confirmExportRawData() {
    return NORSANEXToolKitPINVOKE.iOSDevice_confirmExportRawData(swigCPtr);
  }

  public void exportRawDataASync(string path) {
    NORSANEXToolKitPINVOKE.iOSDevice_exportRawDataASync(swigCPtr, path);
  }

  public virtual Backup_SafePointer getBackup() {
    return new Backup_SafePointer(NORSANEXToolKitPINVOKE.iOSDevice_getBackup(swigCPtr), true);
  }

  public Backup_SafePointer getSelectedBackup() {
    return new Backup_SafePointer(NORSANEXToolKitPINVOKE.iOSDevice_getSelectedBackup(swigCPtr), true);
  }

  public iOSDevice_SafePointer getNotArchiveDeviceForDisplayPurposeOnly() {
    return new iOSDevice_SafePointer(NORSANEXToolKitPINVOKE.iOSDevice_getNotArchiveDeviceForDisplayPurposeOnly(swigCPtr), true);
  }

  public void deleteBackup() {
    NORSANEXToolKitPINVOKE.iOSDevice_deleteBackup(swigCPtr);
  }

  public virtual string backupPath() {
    return NORSANEXToolKitPINVOKE.iOSDevice_backupPath(swigCPtr);
  }

  public string backupRootPath() {
    return NORSANEXToolKitPINVOKE.iOSDevice_backupRootPath(swigCPtr);
  }

  public string backupVolumeName() {
    return NORSANEXToolKitPINVOKE.iOSDevice_backupVolumeName(swigCPtr);
  }

  public void changeBackupRootPath(string path) {
    NORSANEXToolKitPINVOKE.iOSDevice_changeBackupRootPath(swigCPtr, path);
  }

  public bool backupEncrypted() {
    return NORSANEXToolKitPINVOKE.iOSDevice_backupEncrypted(swigCPtr);
  }

  public bool backupWillEncrypt() {
    return NORSANEXToolKitPINVOKE.iOSDevice_backupWillEncrypt(swigCPtr);
  }

  public ulong estimatedBackupSize() {
    return NORSANEXToolKitPINVOKE.iOSDevice_estimatedBackupSize(swigCPtr);
  }

  public uint totalBackups() {
    return NORSANEXToolKitPINVOKE.iOSDevice_totalBackups(swigCPtr);
  }

  public ulong totalBackupSize() {
    return NORSANEXToolKitPINVOKE.iOSDevice_totalBackupSize(swigCPtr);
  }

  public long timeFirstBackup() {
    return NORSANEXToolKitPINVOKE.iOSDevice_timeFirstBackup(swigCPtr);
  }

  public long timeLastBackup() {
    return NORSANEXToolKitPINVOKE.iOSDevice_timeLastBackup(swigCPtr);
  }

  public long timeLastTrueOrPartialBackup() {
    return NORSANEXToolKitPINVOKE.iOSDevice_timeLastTrueOrPartialBackup(swigCPtr);
  }

  public long timeLastiCloudBackup() {
    return NORSANEXToolKitPINVOKE.iOSDevice_timeLastiCloudBackup(swigCPtr);
  }

  public bool backedUpOnThisComputer() {
    return NORSANEXToolKitPINVOKE.iOSDevice_backedUpOnThisComputer(swigCPtr);
  }

  public void changeBackupPassword() {
    NORSANEXToolKitPINVOKE.iOSDevice_changeBackupPassword(swigCPtr);
  }

  public void changeBackupPasswordASync() {
    NORSANEXToolKitPINVOKE.iOSDevice_changeBackupPasswordASync(swigCPtr);
  }

  public void removeBackupPassword() {
    NORSANEXToolKitPINVOKE.iOSDevice_removeBackupPassword(swigCPtr);
  }

  public void removeBackupPasswordASync() {
    NORSANEXToolKitPINVOKE.iOSDevice_removeBackupPasswordASync(swigCPtr);
  }

  public bool checkIfBackupLocationSupportsArchiving() {
    return NORSANEXToolKitPINVOKE.iOSDevice_checkIfBackupLocationSupportsArchiving(swigCPtr);
  }

  public bool backupArchivalEnabled() {
    return NORSANEXToolKitPINVOKE.iOSDevice_backupArchivalEnabled__SWIG_0(swigCPtr);
  }

  public void backupArchivalEnabled(bool enabled) {
    NORSANEXToolKitPINVOKE.iOSDevice_backupArchivalEnabled__SWIG_1(swigCPtr, enabled);
  }

  public bool backupAutomaticCleaningEnabled() {
    return NORSANEXToolKitPINVOKE.iOSDevice_backupAutomaticCleaningEnabled__SWIG_0(swigCPtr);
  }

  public void backupAutomaticCleaningEnabled(bool enabled) {
    NORSANEXToolKitPINVOKE.iOSDevice_backupAutomaticCleaningEnabled__SWIG_1(swigCPtr, enabled);
  }

  public bool backupNotifyBeforeCleaning() {
    return NORSANEXToolKitPINVOKE.iOSDevice_backupNotifyBeforeCleaning__SWIG_0(swigCPtr);
  }

  public void backupNotifyBeforeCleaning(bool notify) {
    NORSANEXToolKitPINVOKE.iOSDevice_backupNotifyBeforeCleaning__SWIG_1(swigCPtr, notify);
  }

  public ushort backupKeepMinDays() {
    return NORSANEXToolKitPINVOKE.iOSDevice_backupKeepMinDays__SWIG_0(swigCPtr);
  }

  public void backupKeepMinDays(ushort days) {
    NORSANEXToolKitPINVOKE.iOSDevice_backupKeepMinDays__SWIG_1(swigCPtr, days);
  }

  public void saveDeviceInfo() {
    NORSANEXToolKitPINVOKE.iOSDevice_saveDeviceInfo(swigCPtr);
  }

  public TaskInfo_SafePointer getAutoBackupConfig() {
    return new TaskInfo_SafePointer(NORSANEXToolKitPINVOKE.iOSDevice_getAutoBackupConfig(swigCPtr), true);
  }

  public void setAutoBackupConfig(ulong frequencyInSeconds, ushort hour1, ushort hour2, bool onlyWhenCharging, ushort minBattery) {
    NORSANEXToolKitPINVOKE.iOSDevice_setAutoBackupConfig(swigCPtr, frequencyInSeconds, hour1, hour2, onlyWhenCharging, minBattery);
  }

  public bool hasArchives() {
    return NORSANEXToolKitPINVOKE.iOSDevice_hasArchives(swigCPtr);
  }

  public bool archiveIsSelected() {
    return NORSANEXToolKitPINVOKE.iOSDevice_archiveIsSelected(swigCPtr);
  }

  public VersionedBackupInfo selectedArchive() {
    return new VersionedBackupInfo(NORSANEXToolKitPINVOKE.iOSDevice_selectedArchive(swigCPtr), true);
  }

  public void selectArchiveASync(VersionedBackupInfo info) {
    NORSANEXToolKitPINVOKE.iOSDevice_selectArchiveASync(swigCPtr, VersionedBackupInfo.getCPtr(info));
  }

  public void resetArchiveSelectionASync() {
    NORSANEXToolKitPINVOKE.iOSDevice_resetArchiveSelectionASync(swigCPtr);
  }

  public void refreshBackupVersionsASync() {
    NORSANEXToolKitPINVOKE.iOSDevice_refreshBackupVersionsASync(swigCPtr);
  }

  public void changeSelectedArchiveLabel() {
    NORSANEXToolKitPINVOKE.iOSDevice_changeSelectedArchiveLabel(swigCPtr);
  }

  public void lockSelectedArchive() {
    NORSANEXToolKitPINVOKE.iOSDevice_lockSelectedArchive(swigCPtr);
  }

  public void unlockSelectedArchive() {
    NORSANEXToolKitPINVOKE.iOSDevice_unlockSelectedArchive(swigCPtr);
  }

  public void deleteSelectedArchive() {
    NORSANEXToolKitPINVOKE.iOSDevice_deleteSelectedArchive(swigCPtr);
  }

  public bool acceptsRestoreWithAvailableVersion(Version version, ref bool updateNeeded) {
    return NORSANEXToolKitPINVOKE.iOSDevice_acceptsRestoreWithAvailableVersion(swigCPtr, Version.getCPtr(version), ref updateNeeded);
  }

  public bool shouldEraseBeforeRestore(Backup backup) {
    return NORSANEXToolKitPINVOKE.iOSDevice_shouldEraseBeforeRestore(swigCPtr, Backup.getCPtr(backup));
  }

  public void showShouldEraseBeforeRestoreWarning(bool show) {
    NORSANEXToolKitPINVOKE.iOSDevice_showShouldEraseBeforeRestoreWarning(swigCPtr, show);
  }

  public iOSAppManager appManager() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSDevice_appManager(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new iOSAppManager(cPtr, false);
  }

  public BookManager bookManager() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSDevice_bookManager(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new BookManager(cPtr, false);
  }

  public CalendarManager calendarManager() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSDevice_calendarManager(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new CalendarManager(cPtr, false);
  }

  public CallManager callManager() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSDevice_callManager(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new CallManager(cPtr, false);
  }

  public ContactManager contactManager() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSDevice_contactManager(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ContactManager(cPtr, false);
  }

  public NoteManager noteManager() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSDevice_noteManager(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new NoteManager(cPtr, false);
  }

  public NewPhotoManager newPhotoManager() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSDevice_newPhotoManager(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new NewPhotoManager(cPtr, false);
  }

  public ProfileManager profileManager() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSDevice_profileManager(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ProfileManager(cPtr, false);
  }

  public RingtoneManager ringtoneManager() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSDevice_ringtoneManager(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new RingtoneManager(cPtr, false);
  }

  public SafariBookmarkManager safariBookmarkManager() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSDevice_safariBookmarkManager(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SafariBookmarkManager(cPtr, false);
  }

  public SafariHistoryManager safariHistoryManager() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSDevice_safariHistoryManager(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SafariHistoryManager(cPtr, false);
  }

  public VoiceMailManager voiceMailManager() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSDevice_voiceMailManager(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new VoiceMailManager(cPtr, false);
  }

  public VoiceMemoManager voiceMemoManager() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSDevice_voiceMemoManager(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new VoiceMemoManager(cPtr, false);
  }

  public WhatsAppBaseManager whatsAppManager() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSDevice_whatsAppManager(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new WhatsAppBaseManager(cPtr, false);
  }

  public WhatsAppBaseManager whatsAppSMBManager() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSDevice_whatsAppSMBManager(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new WhatsAppBaseManager(cPtr, false);
  }

  public MessagingDatasetManager messagesManager() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSDevice_messagesManager(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new MessagingDatasetManager(cPtr, false);
  }

  public Operation_AutoPointer backup(uint datasets, string password, bool skipDeviceCheck, VersionedBackupInfo.VersionedBackupReason reason, bool updateLastBackupDate) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.iOSDevice_backup__SWIG_0(swigCPtr, datasets, password, skipDeviceCheck, (int)reason, updateLastBackupDate), true);
  }

  public Operation_AutoPointer backup(uint datasets, string password, bool skipDeviceCheck, VersionedBackupInfo.VersionedBackupReason reason) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.iOSDevice_backup__SWIG_1(swigCPtr, datasets, password, skipDeviceCheck, (int)reason), true);
  }

  public void updateOSASync(string imagePath, bool backupBefore) {
    NORSANEXToolKitPINVOKE.iOSDevice_updateOSASync(swigCPtr, imagePath, backupBefore);
  }

  public Operation_SafePointer applyBlueprint(string blueprintUID, string logFolder, bool eraseDevice) {
    return new Operation_SafePointer(NORSANEXToolKitPINVOKE.iOSDevice_applyBlueprint(swigCPtr, blueprintUID, logFolder, eraseDevice), true);
  }

  public iOSAppDownloadManager appDownloadManager() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSDevice_appDownloadManager(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new iOSAppDownloadManager(cPtr, false);
  }

  public Operation_AutoPointer detectSpyware(string stixFolder, string logFolder, bool excelFormat) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.iOSDevice_detectSpyware(swigCPtr, stixFolder, logFolder, excelFormat), true);
  }

  public Operation_AutoPointer erase() {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.iOSDevice_erase(swigCPtr), true);
  }

  public Operation_AutoPointer exportAllData(string path) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.iOSDevice_exportAllData(swigCPtr, path), true);
  }

  public bool setupDone() {
    return NORSANEXToolKitPINVOKE.iOSDevice_setupDone(swigCPtr);
  }

  public void startObservingEssentialDeviceInfoASync() {
    NORSANEXToolKitPINVOKE.iOSDevice_startObservingEssentialDeviceInfoASync(swigCPtr);
  }

}

}
