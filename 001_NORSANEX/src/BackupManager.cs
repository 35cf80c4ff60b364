/*
 * Wraps a native backup manager object behind managed methods. Each instance call passes the
 * stored native handle to a matching entry point on NORSANEXToolKitPINVOKE, and each static member
 * calls one without any handle. Results that are native objects come back in wrapper types built
 * with ownership set, so disposing or finalizing those wrappers frees the native memory. Many
 * calls check the toolkit's pending-exception slot right after the native call and rethrow what
 * was recorded; calls without that check never raise a managed exception this way. The shared
 * instance comes from getInstance, and its wrapper never deletes it.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

/// <summary>
/// The base constructor receives the pointer converted to the base type, so inherited members act
/// on the same native object through that pointer while this class keeps its own.
/// </summary>
public class BackupManager : DatasetManager {
  /// <summary>
  /// Native pointer to the BackupManager. HandleRef keeps this wrapper reachable until a native
  /// call using it returns, so the finalizer cannot run in the middle of a call. It is reset to a
  /// zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; it is handed to the base, which
  /// keeps it as swigCMemOwn.
  /// </summary>
  internal BackupManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.BackupManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null argument becomes a zero handle
  /// rather than throwing.
  /// </summary>
  internal static HandleRef getCPtr(BackupManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~BackupManager() {
    Dispose();
  }

  /// <summary>
  /// A second call does nothing to the native side. After the first call the handle is zero and the
  /// ownership flag is false, so delete_BackupManager runs at most once. The lock serializes
  /// concurrent Dispose calls on the same wrapper.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete so a re-entrant Dispose cannot delete the object a
          // second time.
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_BackupManager(swigCPtr);
        }
        // Zeroed even for non-owning wrappers, so later calls pass a zero pointer instead of a
        // stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base releases its own upcast handle only after this class has finished with the native
      // object.
      base.Dispose();
    }
  }

  /// <summary>
  /// Static properties read their string from native code on every access and need no instance or
  /// handle.
  /// </summary>
  public static string ErrorDomain {
    get {
      return NORSANEXToolKitPINVOKE.BackupManager_ErrorDomain_get();
    } 
  }

  public static string NotificationBackupsUpdate {
    get {
      return NORSANEXToolKitPINVOKE.BackupManager_NotificationBackupsUpdate_get();
    } 
  }

  /// <summary>
  /// A getter and setter pair over one native value. This overload reads it and the overload taking
  /// a long writes it; only the parameter list picks the entry point.
  /// </summary>
  public long timeLastNASConnectionAttempt() {
    return NORSANEXToolKitPINVOKE.BackupManager_timeLastNASConnectionAttempt__SWIG_0(swigCPtr);
  }

  public void timeLastNASConnectionAttempt(long value) {
    NORSANEXToolKitPINVOKE.BackupManager_timeLastNASConnectionAttempt__SWIG_1(swigCPtr, value);
  }

  /// <summary>
  /// Returns null when the native side has no instance. Otherwise it returns a new wrapper with
  /// cMemoryOwn false, so disposing it leaves the shared native object alive. Each call allocates a
  /// fresh wrapper, so two calls give distinct managed objects over one pointer.
  /// </summary>
  public static BackupManager getInstance() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.BackupManager_getInstance();
    return (cPtr == IntPtr.Zero) ? null : new BackupManager(cPtr, false);
  }

  public void stopBackupsAndClearCaches() {
    NORSANEXToolKitPINVOKE.BackupManager_stopBackupsAndClearCaches(swigCPtr);
  }

  /// <summary>
  /// Overrides the base clearData, so a call through a DatasetManager reference reaches the
  /// backup-manager entry point.
  /// </summary>
  public override void clearData() {
    NORSANEXToolKitPINVOKE.BackupManager_clearData(swigCPtr);
  }

  /// <summary>
  /// The returned map wrapper owns its native object and frees it when disposed. The same holds for
  /// devices and the other collection results below.
  /// </summary>
  public String_Backup_ObjectMap backups() {
    return new String_Backup_ObjectMap(NORSANEXToolKitPINVOKE.BackupManager_backups(swigCPtr), true);
  }

  public String_iOSBackupDevice_ObjectMap devices() {
    return new String_iOSBackupDevice_ObjectMap(NORSANEXToolKitPINVOKE.BackupManager_devices(swigCPtr), true);
  }

  public void loadBackupLocations() {
    NORSANEXToolKitPINVOKE.BackupManager_loadBackupLocations(swigCPtr);
  }

  public void getBackupsASync() {
    NORSANEXToolKitPINVOKE.BackupManager_getBackupsASync(swigCPtr);
  }

  /// <summary>
  /// The error argument goes through its own getCPtr, so passing null sends a zero pointer. The
  /// overload without it calls a separate entry point, and neither overload checks for a pending
  /// exception.
  /// </summary>
  public String_Backup_ObjectMap getBackupsSync(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    return new String_Backup_ObjectMap(NORSANEXToolKitPINVOKE.BackupManager_getBackupsSync__SWIG_0(swigCPtr, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
  }

  public String_Backup_ObjectMap getBackupsSync() {
    return new String_Backup_ObjectMap(NORSANEXToolKitPINVOKE.BackupManager_getBackupsSync__SWIG_1(swigCPtr), true);
  }

  /// <summary>
  /// From here on, many methods follow the same pattern. A failure recorded during the native call
  /// is retrieved and thrown as a managed exception before the method returns.
  /// </summary>
  public void removeBackupLocationASync(string path) {
    NORSANEXToolKitPINVOKE.BackupManager_removeBackupLocationASync(swigCPtr, path);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void changeDefaultBackupLocationASync(string path) {
    NORSANEXToolKitPINVOKE.BackupManager_changeDefaultBackupLocationASync(swigCPtr, path);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the ASync variant above, this method has no pending-exception check, so a failure
  /// recorded during this call is not rethrown here.
  /// </summary>
  public void changeDefaultBackupLocationSync(string path) {
    NORSANEXToolKitPINVOKE.BackupManager_changeDefaultBackupLocationSync(swigCPtr, path);
  }

  /// <summary>
  /// The string is read before the pending check, so it is discarded when an exception is thrown.
  /// </summary>
  public string getBackupLocationVolumeName(string path) {
    string ret = NORSANEXToolKitPINVOKE.BackupManager_getBackupLocationVolumeName(swigCPtr, path);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public String_String_Map getBackupLocations() {
    return new String_String_Map(NORSANEXToolKitPINVOKE.BackupManager_getBackupLocations(swigCPtr), true);
  }

  public String_String_Map getBackupLocationsForDevice(string deviceBackupRootPath) {
    String_String_Map ret = new String_String_Map(NORSANEXToolKitPINVOKE.BackupManager_getBackupLocationsForDevice(swigCPtr, deviceBackupRootPath), true);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getDeviceGroupName(string path) {
    string ret = NORSANEXToolKitPINVOKE.BackupManager_getDeviceGroupName(swigCPtr, path);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public String_Vector getDevicesForLocation(string path) {
    String_Vector ret = new String_Vector(NORSANEXToolKitPINVOKE.BackupManager_getDevicesForLocation(swigCPtr, path), true);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result wrapper is created before the pending check. If an exception is then thrown, that
  /// owning wrapper is dropped without a reference, and its native object is freed only when it is
  /// finalized. The same applies to every method below with this shape.
  /// </summary>
  public Backup_SafePointer backupForDevice(iOSDevice_SafePointer iOSDevice) {
    Backup_SafePointer ret = new Backup_SafePointer(NORSANEXToolKitPINVOKE.BackupManager_backupForDevice(swigCPtr, iOSDevice_SafePointer.getCPtr(iOSDevice)), true);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Backup_SafePointer backupForPath(string path) {
    Backup_SafePointer ret = new Backup_SafePointer(NORSANEXToolKitPINVOKE.BackupManager_backupForPath(swigCPtr, path), true);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Device_SafePointer deviceForVersionedBackupInfo(VersionedBackupInfo versionedBackupInfo) {
    Device_SafePointer ret = new Device_SafePointer(NORSANEXToolKitPINVOKE.BackupManager_deviceForVersionedBackupInfo(swigCPtr, VersionedBackupInfo.getCPtr(versionedBackupInfo)), true);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// attachDeviceToBackup is passed straight through; its effect is decided by native code.
  /// </summary>
  public Device_SafePointer deviceForBackup(Backup_SafePointer backup, bool attachDeviceToBackup) {
    Device_SafePointer ret = new Device_SafePointer(NORSANEXToolKitPINVOKE.BackupManager_deviceForBackup(swigCPtr, Backup_SafePointer.getCPtr(backup), attachDeviceToBackup), true);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void mountBackup(string path, bool selectDeviceInSidebar) {
    NORSANEXToolKitPINVOKE.BackupManager_mountBackup(swigCPtr, path, selectDeviceInSidebar);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three overloads share this name, and each calls a distinct entry point. Parameters left out
  /// are filled in by the native side, not by C# defaults. Each returns an owning wrapper over the
  /// operation.
  /// </summary>
  public LegacyOperation_SafePointer addBackup(string path, string backupLocationPath, bool forceBackupLocationRoot) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.BackupManager_addBackup__SWIG_0(swigCPtr, path, backupLocationPath, forceBackupLocationRoot), true);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_SafePointer addBackup(string path, string backupLocationPath) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.BackupManager_addBackup__SWIG_1(swigCPtr, path, backupLocationPath), true);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_SafePointer addBackup(string path) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.BackupManager_addBackup__SWIG_2(swigCPtr, path), true);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addBackupLocation(string path) {
    NORSANEXToolKitPINVOKE.BackupManager_addBackupLocation(swigCPtr, path);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void changeDeviceBackupRootPath(iOSDevice_SafePointer device, string newPath) {
    NORSANEXToolKitPINVOKE.BackupManager_changeDeviceBackupRootPath(swigCPtr, iOSDevice_SafePointer.getCPtr(device), newPath);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeBackup(Backup_SafePointer backup) {
    NORSANEXToolKitPINVOKE.BackupManager_removeBackup(swigCPtr, Backup_SafePointer.getCPtr(backup));
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void repairBackup(Backup_SafePointer backup) {
    NORSANEXToolKitPINVOKE.BackupManager_repairBackup(swigCPtr, Backup_SafePointer.getCPtr(backup));
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two overloads take the backup either as a safe pointer or as VersionedBackupInfo. Both return
  /// the native bool, pass the optional error pointer through, and rethrow a pending exception.
  /// </summary>
  public bool makeEditableBackup(Backup_SafePointer backup, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    bool ret = NORSANEXToolKitPINVOKE.BackupManager_makeEditableBackup__SWIG_0(swigCPtr, Backup_SafePointer.getCPtr(backup), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool makeEditableBackup(VersionedBackupInfo backup, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    bool ret = NORSANEXToolKitPINVOKE.BackupManager_makeEditableBackup__SWIG_1(swigCPtr, VersionedBackupInfo.getCPtr(backup), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void removeBackupDevice(iOSDevice_SafePointer device) {
    NORSANEXToolKitPINVOKE.BackupManager_removeBackupDevice(swigCPtr, iOSDevice_SafePointer.getCPtr(device));
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The data result is wrapped with ownership, so the caller disposes it to release the native
  /// data.
  /// </summary>
  public SWIGTYPE_p_CF__Data createBookmarkForBackupLocation(string backupLocationPath) {
    SWIGTYPE_p_CF__Data ret = new SWIGTYPE_p_CF__Data(NORSANEXToolKitPINVOKE.BackupManager_createBookmarkForBackupLocation(swigCPtr, backupLocationPath), true);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// isNAS is passed by reference, so the native call can overwrite the caller's variable. That
  /// happens before the pending check, so the variable may already hold a new value when an
  /// exception is thrown.
  /// </summary>
  public SWIGTYPE_p_CF__URL resolveBookmarkForBackupLocation(string backupLocationPath, ref bool isNAS) {
    SWIGTYPE_p_CF__URL ret = new SWIGTYPE_p_CF__URL(NORSANEXToolKitPINVOKE.BackupManager_resolveBookmarkForBackupLocation(swigCPtr, backupLocationPath, ref isNAS), true);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void cleanupAppBackupFolder(bool refreshBackups) {
    NORSANEXToolKitPINVOKE.BackupManager_cleanupAppBackupFolder(swigCPtr, refreshBackups);
  }

  public void migrateBackedUpAppsToAppleIDFolders() {
    NORSANEXToolKitPINVOKE.BackupManager_migrateBackedUpAppsToAppleIDFolders(swigCPtr);
  }

  public void showiTunesRunningDuringBackupWarning() {
    NORSANEXToolKitPINVOKE.BackupManager_showiTunesRunningDuringBackupWarning(swigCPtr);
  }

  /// <summary>
  /// The first argument is passed as a 64-bit long together with the two strings.
  /// </summary>
  public string getAppIPAPath(long appleIDDSPersonID, string appBundleID, string appVersion) {
    string ret = NORSANEXToolKitPINVOKE.BackupManager_getAppIPAPath(swigCPtr, appleIDDSPersonID, appBundleID, appVersion);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These static path getters take no handle and need no instance, and none of them checks for a
  /// pending exception.
  /// </summary>
  public static string appleMobileBackupExecutablePath() {
    return NORSANEXToolKitPINVOKE.BackupManager_appleMobileBackupExecutablePath();
  }

  public static string iTunesBackupRootPath() {
    return NORSANEXToolKitPINVOKE.BackupManager_iTunesBackupRootPath();
  }

  public static string mobileSyncPath() {
    return NORSANEXToolKitPINVOKE.BackupManager_mobileSyncPath();
  }

  public static string defaultBackupRootPath() {
    return NORSANEXToolKitPINVOKE.BackupManager_defaultBackupRootPath();
  }

  public static string iMazingBackupDefaultRootPath() {
    return NORSANEXToolKitPINVOKE.BackupManager_iMazingBackupDefaultRootPath();
  }

  public static string iTunesBackupAbsoluteRootPath() {
    return NORSANEXToolKitPINVOKE.BackupManager_iTunesBackupAbsoluteRootPath();
  }

  public static string appBackupPath() {
    return NORSANEXToolKitPINVOKE.BackupManager_appBackupPath();
  }

  /// <summary>
  /// Static and needs no instance, but unlike the path getters above it still checks the pending
  /// slot after the call.
  /// </summary>
  public static void createFoldersInBackupLocation(string backupLocationPath) {
    NORSANEXToolKitPINVOKE.BackupManager_createFoldersInBackupLocation(backupLocationPath);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void cleanTrashFolderASync(string backupLocationPath) {
    NORSANEXToolKitPINVOKE.BackupManager_cleanTrashFolderASync(swigCPtr, backupLocationPath);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void migrateToFolderBackupVersion3(string backupLocationPath) {
    NORSANEXToolKitPINVOKE.BackupManager_migrateToFolderBackupVersion3(backupLocationPath);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// showDialog is forwarded unchanged to the native check, and the bool is read before the pending
  /// check.
  /// </summary>
  public static bool checkWritePermissionsAtPath(string path, bool showDialog) {
    bool ret = NORSANEXToolKitPINVOKE.BackupManager_checkWritePermissionsAtPath(path, showDialog);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool hasAccessToMobileSyncFolder() {
    return NORSANEXToolKitPINVOKE.BackupManager_hasAccessToMobileSyncFolder();
  }

  /// <summary>
  /// The data argument is passed by pointer through its getCPtr, so a null argument becomes a zero
  /// pointer. The result is an owning wrapper.
  /// </summary>
  public SWIGTYPE_p_KBKeyBagRef keybagForData(SWIGTYPE_p_CF__Data data) {
    SWIGTYPE_p_KBKeyBagRef ret = new SWIGTYPE_p_KBKeyBagRef(NORSANEXToolKitPINVOKE.BackupManager_keybagForData(swigCPtr, SWIGTYPE_p_CF__Data.getCPtr(data)), true);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both this method and errorString take a raw int result code, and neither checks for a pending
  /// exception.
  /// </summary>
  public void setErrorInfo(int result, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    NORSANEXToolKitPINVOKE.BackupManager_setErrorInfo(swigCPtr, result, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
  }

  public string errorString(int result) {
    return NORSANEXToolKitPINVOKE.BackupManager_errorString(swigCPtr, result);
  }

  /// <summary>
  /// Static, so it needs no manager instance. Each null argument becomes a zero pointer, and the
  /// bool comes from native code.
  /// </summary>
  public static bool compareKeybags(SWIGTYPE_p_CF__Data data1, SWIGTYPE_p_CF__Data data2) {
    bool ret = NORSANEXToolKitPINVOKE.BackupManager_compareKeybags(SWIGTYPE_p_CF__Data.getCPtr(data1), SWIGTYPE_p_CF__Data.getCPtr(data2));
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it works on the given backup alone, without the manager instance or its handle.
  /// </summary>
  public static bool checkIfKeyBagHasChangedFromLastArchivedBackup(Backup_SafePointer backup) {
    bool ret = NORSANEXToolKitPINVOKE.BackupManager_checkIfKeyBagHasChangedFromLastArchivedBackup(Backup_SafePointer.getCPtr(backup));
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
