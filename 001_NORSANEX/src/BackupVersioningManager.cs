/*
 * Wraps a native backup-versioning manager so C# code can use it: almost all members forward to a
 * static entry point on NORSANEXToolKitPINVOKE, and instance calls pass swigCPtr as the target.
 * The static factories versioningManagerForDevice, versioningManagerForBackup and
 * versioningManagerAtRootPath return an owning BackupVersioningManager_SafePointer. The instance
 * methods then read paths, status and sizes, or start delete, copy, clean and rebuild work on the
 * native side. Calls that can fail usually take an optional error out-parameter and return bool,
 * and many check SWIGPendingException right after the native call so a native-side exception is
 * rethrown here. Native memory is released at most once, through Dispose, which the finalizer also
 * calls.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed proxy for one native manager instance; the CoreObject base holds the upcast view of the
/// same native object.
/// </summary>
public class BackupVersioningManager : CoreObject {
  /// <summary>
  /// Pointer to the native object as this derived type. getCPtr hands it out, and Dispose resets it
  /// to IntPtr.Zero. HandleRef keeps this proxy reachable while a native call that uses the pointer
  /// is running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by BackupVersioningManager_SWIGUpcast, while swigCPtr
  /// keeps the unconverted pointer for calls specific to this type. cMemoryOwn decides whether
  /// Dispose deletes the native object.
  /// </summary>
  internal BackupVersioningManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.BackupVersioningManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null proxy maps to a zero handle, so passing null to a wrapper sends a null pointer to
  /// native code rather than throwing here.
  /// </summary>
  internal static HandleRef getCPtr(BackupVersioningManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer delegates to Dispose, so the native delete runs even if the caller never
  /// disposes. It only runs when this proxy owns the memory.
  /// </summary>
  ~BackupVersioningManager() {
    Dispose();
  }

  /// <summary>
  /// Locks on this instance so that a concurrent Dispose and finalizer cannot both reach the native
  /// delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      // A zero handle means the proxy is already disposed or never pointed anywhere; in that case
      // only the finalizer suppression and the base Dispose run.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag swigCMemOwn, inherited from the base, is cleared before the delete.
          // A second Dispose then skips delete_BackupVersioningManager even though the handle
          // check runs first.
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_BackupVersioningManager(swigCPtr);
        }
        // The handle is zeroed whether or not this proxy owned the memory, so later getCPtr calls
        // pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The finalizer is no longer needed once cleanup has run. base.Dispose then releases the
      // CoreObject side of the proxy.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each read calls into native code again; the string is not cached in this class. The same holds
  /// for the three static properties that follow.
  /// </summary>
  public static string NotificationVersioningManagerWillUpdate {
    get {
      string ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_NotificationVersioningManagerWillUpdate_get();
      return ret;
    } 
  }

  public static string NotificationVersioningManagerDidUpdate {
    get {
      string ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_NotificationVersioningManagerDidUpdate_get();
      return ret;
    } 
  }

  /// <summary>
  /// Read fresh from native code on every access, like the notification and error-domain strings.
  /// </summary>
  public static int ARCHIVING_SYS_VERSION {
    get {
      int ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_ARCHIVING_SYS_VERSION_get();
      return ret;
    } 
  }

  public static string ErrorDomain {
    get {
      string ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_ErrorDomain_get();
      return ret;
    } 
  }

  /// <summary>
  /// The returned SafePointer is created with ownership true, so disposing it releases the native
  /// reference. A null device is passed as a null pointer, as described at getCPtr.
  /// </summary>
  public static BackupVersioningManager_SafePointer versioningManagerForDevice(iOSDevice_SafePointer device, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    BackupVersioningManager_SafePointer ret = new BackupVersioningManager_SafePointer(NORSANEXToolKitPINVOKE.BackupVersioningManager_versioningManagerForDevice__SWIG_0(iOSDevice_SafePointer.getCPtr(device), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without an error holder; it calls the separate native entry __SWIG_1 rather than
  /// passing a null error to __SWIG_0.
  /// </summary>
  public static BackupVersioningManager_SafePointer versioningManagerForDevice(iOSDevice_SafePointer device) {
    BackupVersioningManager_SafePointer ret = new BackupVersioningManager_SafePointer(NORSANEXToolKitPINVOKE.BackupVersioningManager_versioningManagerForDevice__SWIG_1(iOSDevice_SafePointer.getCPtr(device)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as versioningManagerForDevice, but the manager is looked up from a backup instead
  /// of a device.
  /// </summary>
  public static BackupVersioningManager_SafePointer versioningManagerForBackup(Backup_SafePointer backup, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    BackupVersioningManager_SafePointer ret = new BackupVersioningManager_SafePointer(NORSANEXToolKitPINVOKE.BackupVersioningManager_versioningManagerForBackup__SWIG_0(Backup_SafePointer.getCPtr(backup), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static BackupVersioningManager_SafePointer versioningManagerForBackup(Backup_SafePointer backup) {
    BackupVersioningManager_SafePointer ret = new BackupVersioningManager_SafePointer(NORSANEXToolKitPINVOKE.BackupVersioningManager_versioningManagerForBackup__SWIG_1(Backup_SafePointer.getCPtr(backup)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a manager from three strings, which are marshalled to the native entry as given. The
  /// matching instance getters backupRootPath, deviceUDID and mainBackupFolderName read these
  /// values back from the native object.
  /// </summary>
  public static BackupVersioningManager_SafePointer versioningManagerAtRootPath(string backupRootPath, string deviceUDID, string mainBackupFolderName, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    BackupVersioningManager_SafePointer ret = new BackupVersioningManager_SafePointer(NORSANEXToolKitPINVOKE.BackupVersioningManager_versioningManagerAtRootPath__SWIG_0(backupRootPath, deviceUDID, mainBackupFolderName, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static BackupVersioningManager_SafePointer versioningManagerAtRootPath(string backupRootPath, string deviceUDID, string mainBackupFolderName) {
    BackupVersioningManager_SafePointer ret = new BackupVersioningManager_SafePointer(NORSANEXToolKitPINVOKE.BackupVersioningManager_versioningManagerAtRootPath__SWIG_1(backupRootPath, deviceUDID, mainBackupFolderName), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// didRebuildCallback is a native std::function taking a string, passed by pointer. This wrapper
  /// creates no managed delegate for it.
  /// </summary>
  public static void ensureCurrentBackupsExistAtBackupRootPath(string backupRootPath, SWIGTYPE_p_std__functionT_void_fstd__stringF_t didRebuildCallback) {
    NORSANEXToolKitPINVOKE.BackupVersioningManager_ensureCurrentBackupsExistAtBackupRootPath(backupRootPath, SWIGTYPE_p_std__functionT_void_fstd__stringF_t.getCPtr(didRebuildCallback));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static path helper; it needs no manager instance, unlike the instance method
  /// blueprintPathForBackupPath.
  /// </summary>
  public static string pathForBlueprints(string backupLocation) {
    string ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_pathForBlueprints(backupLocation);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// bInfo is passed by pointer through VersionedBackupInfo.getCPtr, so a null bInfo reaches native
  /// code as a null pointer.
  /// </summary>
  public static bool purifyBackup(VersionedBackupInfo bInfo, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    bool ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_purifyBackup(VersionedBackupInfo.getCPtr(bInfo), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string getters from here to mainBackupUID do not check SWIGPendingException after the
  /// native call.
  /// </summary>
  public string deviceUDID() {
    string ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_deviceUDID(swigCPtr);
    return ret;
  }

  public string backupRootPath() {
    string ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_backupRootPath(swigCPtr);
    return ret;
  }

  public string mainBackupFolderName() {
    string ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_mainBackupFolderName(swigCPtr);
    return ret;
  }

  public bool deletePending() {
    bool ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_deletePending(swigCPtr);
    return ret;
  }

  public bool isGettingData() {
    bool ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_isGettingData(swigCPtr);
    return ret;
  }

  public bool usesSQLiteArchiving() {
    bool ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_usesSQLiteArchiving(swigCPtr);
    return ret;
  }

  public string versioningPath() {
    string ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_versioningPath(swigCPtr);
    return ret;
  }

  public string mainBackupUID() {
    string ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_mainBackupUID(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns immediately after the native call; isGettingData reports whether that asynchronous
  /// fetch is still running.
  /// </summary>
  public void getDataAsync() {
    NORSANEXToolKitPINVOKE.BackupVersioningManager_getDataAsync(swigCPtr);
  }

  public bool hasVersionedBackups() {
    bool ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_hasVersionedBackups(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call wraps a new native result with ownership true, so the caller must dispose the
  /// returned info. The same applies to mainBackupArchive and lastArchivedBackup.
  /// </summary>
  public VersionedBackupInfo mainBackupNotArchive() {
    VersionedBackupInfo ret = new VersionedBackupInfo(NORSANEXToolKitPINVOKE.BackupVersioningManager_mainBackupNotArchive(swigCPtr), true);
    return ret;
  }

  public VersionedBackupInfo mainBackupArchive() {
    VersionedBackupInfo ret = new VersionedBackupInfo(NORSANEXToolKitPINVOKE.BackupVersioningManager_mainBackupArchive(swigCPtr), true);
    return ret;
  }

  public VersionedBackupInfo lastArchivedBackup() {
    VersionedBackupInfo ret = new VersionedBackupInfo(NORSANEXToolKitPINVOKE.BackupVersioningManager_lastArchivedBackup(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns an owning vector wrapper of VersionedBackupInfo entries. Vectors of this type are what
  /// confirmDeleteVersionedBackups, launchDeleteItemsOperation and deleteVersionedBackups accept.
  /// </summary>
  public VersionedBackupInfo_Vector versionedBackups() {
    VersionedBackupInfo_Vector ret = new VersionedBackupInfo_Vector(NORSANEXToolKitPINVOKE.BackupVersioningManager_versionedBackups(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// encryptionChanged is passed by ref, so native code can write it back, and the caller sees that
  /// value after the call.
  /// </summary>
  public BackupVersioningManager.BackupVersioningStatus versioningStatusForCurrentBackup(ref bool encryptionChanged, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    int ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_versioningStatusForCurrentBackup(swigCPtr, ref encryptionChanged, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast without range checking. A value outside 0 to 6 yields an unnamed
    // BackupVersioningStatus value rather than an exception.
    return (BackupVersioningManager.BackupVersioningStatus)ret;
  }

  /// <summary>
  /// A pending native exception is rethrown before the bool result reaches the caller.
  /// </summary>
  public bool confirmDeleteVersionedBackups(VersionedBackupInfo_Vector backups) {
    bool ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_confirmDeleteVersionedBackups(swigCPtr, VersionedBackupInfo_Vector.getCPtr(backups));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool volumeIsAvailable() {
    bool ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_volumeIsAvailable(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The timestamp is passed as a 64-bit long; resolveBackupFilePath and updateVersionUserInfo take
  /// timestamps of the same type.
  /// </summary>
  public bool versionExists(long timestamp) {
    bool ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_versionExists(swigCPtr, timestamp);
    return ret;
  }

  public bool locationSupportsHardlinks() {
    bool ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_locationSupportsHardlinks(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Instance counterpart of the static pathForBlueprints; it resolves the path through this
  /// manager's native state.
  /// </summary>
  public string blueprintPathForBackupPath(string backupPath) {
    string ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_blueprintPathForBackupPath(swigCPtr, backupPath);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string pathForTempBackups() {
    string ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_pathForTempBackups(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Virtual, so a subclass can override it. The native call still goes straight to
  /// BackupVersioningManager_renameBackup for this pointer.
  /// </summary>
  public virtual bool renameBackup(string newBackupFolderName, bool onlyRenameArchives, bool overwrite, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    bool ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_renameBackup(swigCPtr, newBackupFolderName, onlyRenameArchives, overwrite, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void unregisterManager() {
    NORSANEXToolKitPINVOKE.BackupVersioningManager_unregisterManager(swigCPtr);
  }

  public virtual void clearCache() {
    NORSANEXToolKitPINVOKE.BackupVersioningManager_clearCache(swigCPtr);
  }

  public virtual void cleanUp() {
    NORSANEXToolKitPINVOKE.BackupVersioningManager_cleanUp(swigCPtr);
  }

  /// <summary>
  /// Unlike most fallible wrappers here, the native bool is returned directly, with no
  /// SWIGPendingException check. deleteAllVersions, replaceCurrentBackupByLastArchiveOrDelete,
  /// checkArchivesIntegrity and performArchivingSysVersionChecks do the same.
  /// </summary>
  public virtual bool refreshDataSync(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    return NORSANEXToolKitPINVOKE.BackupVersioningManager_refreshDataSync__SWIG_0(swigCPtr, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
  }

  /// <summary>
  /// Overload without an error holder; it maps to the separate native entry __SWIG_1.
  /// </summary>
  public virtual bool refreshDataSync() {
    return NORSANEXToolKitPINVOKE.BackupVersioningManager_refreshDataSync__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The callback is a native std::function taking a float and a bool reference. It is passed as an
  /// opaque pointer, so the caller must already hold such a native function object.
  /// </summary>
  public virtual bool copyBackupFolder(string backupPath, string targetPath, BackupVersioningManager.CopyMode copyMode, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error, SWIGTYPE_p_std__functionT_void_ffloat_bool_RF_t callback) {
    // copyMode crosses as its int value: Copy 0, Hardlink 1, CreateEmptyFiles 2,
    // OnlyCopyMetadataFiles 3, following the implicit numbering of CopyMode.
    bool ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_copyBackupFolder(swigCPtr, backupPath, targetPath, (int)copyMode, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error), SWIGTYPE_p_std__functionT_void_ffloat_bool_RF_t.getCPtr(callback));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same contract as versioningStatusForCurrentBackup, but for an explicit backup path:
  /// encryptionChanged is written back and the int result is cast unchecked.
  /// </summary>
  public virtual BackupVersioningManager.BackupVersioningStatus versioningStatusForBackupAtPath(string path, ref bool encryptionChanged, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    int ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_versioningStatusForBackupAtPath(swigCPtr, path, ref encryptionChanged, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return (BackupVersioningManager.BackupVersioningStatus)ret;
  }

  public virtual bool versionBackupWithImporter(SWIGTYPE_p_NORSANEX__BackupVersionImporter importer, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    bool ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_versionBackupWithImporter(swigCPtr, SWIGTYPE_p_NORSANEX__BackupVersionImporter.getCPtr(importer), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning LegacyOperation_SafePointer. The deletion runs as a native operation, not
  /// inside this call.
  /// </summary>
  public virtual LegacyOperation_SafePointer launchDeleteItemsOperation(VersionedBackupInfo_Vector backups) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.BackupVersioningManager_launchDeleteItemsOperation(swigCPtr, VersionedBackupInfo_Vector.getCPtr(backups)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// runType crosses as the int value of LegacyOperation.RunType.
  /// </summary>
  public virtual LegacyOperation_SafePointer launchDeleteBackupOperation(Backup_SafePointer backup, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.BackupVersioningManager_launchDeleteBackupOperation(swigCPtr, Backup_SafePointer.getCPtr(backup), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// didDeleteCurrentArchive is a ref output. versionProgressCallback and deleteCallback are opaque
  /// native std::function pointers, the second taking nothing and returning bool.
  /// </summary>
  public virtual bool deleteVersionedBackups(VersionedBackupInfo_Vector backups, ref bool didDeleteCurrentArchive, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error, SWIGTYPE_p_std__functionT_void_ffloat_bool_RF_t versionProgressCallback, SWIGTYPE_p_std__functionT_bool_fvoidF_t deleteCallback) {
    bool ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_deleteVersionedBackups(swigCPtr, VersionedBackupInfo_Vector.getCPtr(backups), ref didDeleteCurrentArchive, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error), SWIGTYPE_p_std__functionT_void_ffloat_bool_RF_t.getCPtr(versionProgressCallback), SWIGTYPE_p_std__functionT_bool_fvoidF_t.getCPtr(deleteCallback));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool deleteAllVersions(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    return NORSANEXToolKitPINVOKE.BackupVersioningManager_deleteAllVersions(swigCPtr, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
  }

  public virtual bool replaceCurrentBackupByLastArchiveOrDelete(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    return NORSANEXToolKitPINVOKE.BackupVersioningManager_replaceCurrentBackupByLastArchiveOrDelete(swigCPtr, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
  }

  public virtual bool updateVersionUserInfo(long versionTimestamp, string label, bool doNotDelete, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    bool ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_updateVersionUserInfo(swigCPtr, versionTimestamp, label, doNotDelete, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The sizes are unsigned 64-bit values returned directly from native code. Like the other two
  /// size getters, there is no pending-exception check.
  /// </summary>
  public virtual ulong archiveSize() {
    return NORSANEXToolKitPINVOKE.BackupVersioningManager_archiveSize(swigCPtr);
  }

  public virtual ulong lastBackupSize() {
    return NORSANEXToolKitPINVOKE.BackupVersioningManager_lastBackupSize(swigCPtr);
  }

  public virtual ulong aggregateBackupSize() {
    return NORSANEXToolKitPINVOKE.BackupVersioningManager_aggregateBackupSize(swigCPtr);
  }

  /// <summary>
  /// Takes the same two callback shapes as deleteVersionedBackups, but here the error holder comes
  /// last.
  /// </summary>
  public virtual bool cleanArchives(SWIGTYPE_p_std__functionT_void_ffloat_bool_RF_t progressCallback, SWIGTYPE_p_std__functionT_bool_fvoidF_t willDeleteVersionCallback, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    bool ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_cleanArchives(swigCPtr, SWIGTYPE_p_std__functionT_void_ffloat_bool_RF_t.getCPtr(progressCallback), SWIGTYPE_p_std__functionT_bool_fvoidF_t.getCPtr(willDeleteVersionCallback), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast to VersioningActivity, whose implicit values run from None 0 through
  /// Copying 4. Other values are not rejected.
  /// </summary>
  public virtual BackupVersioningManager.VersioningActivity readVersioningActivity() {
    return (BackupVersioningManager.VersioningActivity)NORSANEXToolKitPINVOKE.BackupVersioningManager_readVersioningActivity(swigCPtr);
  }

  public virtual bool rebuildArchivesDataFile(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error, SWIGTYPE_p_std__functionT_void_ffloat_bool_RF_t progressCallback) {
    bool ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_rebuildArchivesDataFile(swigCPtr, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error), SWIGTYPE_p_std__functionT_void_ffloat_bool_RF_t.getCPtr(progressCallback));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool checkArchivesIntegrity() {
    return NORSANEXToolKitPINVOKE.BackupVersioningManager_checkArchivesIntegrity(swigCPtr);
  }

  public virtual bool performArchivingSysVersionChecks(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    return NORSANEXToolKitPINVOKE.BackupVersioningManager_performArchivingSysVersionChecks(swigCPtr, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
  }

  /// <summary>
  /// backupUnixTimestamp selects which version the filename is resolved against.
  /// resolveBackupOtherFilePath has the same signature and the same check.
  /// </summary>
  public virtual string resolveBackupFilePath(string filename, long backupUnixTimestamp) {
    string ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_resolveBackupFilePath(swigCPtr, filename, backupUnixTimestamp);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string resolveBackupOtherFilePath(string filename, long backupUnixTimestamp) {
    string ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_resolveBackupOtherFilePath(swigCPtr, filename, backupUnixTimestamp);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three outputs are pointer wrappers that native code writes into. The bool result comes
  /// back separately from those values.
  /// </summary>
  public virtual bool getMetrics(SWIGTYPE_p_long_long firstBackupDate, SWIGTYPE_p_int numBackups, SWIGTYPE_p_unsigned_long_long totalSize) {
    bool ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_getMetrics(swigCPtr, SWIGTYPE_p_long_long.getCPtr(firstBackupDate), SWIGTYPE_p_int.getCPtr(numBackups), SWIGTYPE_p_unsigned_long_long.getCPtr(totalSize));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// willResumeCallback is a native std::function taking a const string reference and a bool,
  /// passed by pointer like the progress callback.
  /// </summary>
  public virtual bool finishPendingWork(SWIGTYPE_p_std__functionT_void_ffloat_bool_RF_t progressCallback, SWIGTYPE_p_std__functionT_void_fstd__string_const_R_boolF_t willResumeCallback, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    bool ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_finishPendingWork(swigCPtr, SWIGTYPE_p_std__functionT_void_ffloat_bool_RF_t.getCPtr(progressCallback), SWIGTYPE_p_std__functionT_void_fstd__string_const_R_boolF_t.getCPtr(willResumeCallback), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// inOutBackup is passed by pointer, so native code may change the backup it refers to. The
  /// caller's SafePointer is the one to read afterwards.
  /// </summary>
  public bool checkBackupIsNotEmptyMainAndSwapIfNeeded(Backup_SafePointer inOutBackup, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    bool ret = NORSANEXToolKitPINVOKE.BackupVersioningManager_checkBackupIsNotEmptyMainAndSwapIfNeeded(swigCPtr, Backup_SafePointer.getCPtr(inOutBackup), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Explicit values match the int returned by the two versioning-status wrappers. Unknown is 0, so
  /// a zeroed native result maps to it.
  /// </summary>
  public enum BackupVersioningStatus {
    BackupVersioningStatusUnknown = 0,
    BackupVersioningStatusError = 1,
    BackupVersioningStatusNotVersionable = 2,
    BackupVersioningStatusNotVersioned = 3,
    BackupVersioningStatusDetached = 4,
    BackupVersioningStatusVersioned = 5,
    BackupVersioningStatusAhead = 6
  }

  /// <summary>
  /// Implicit numbering from 0; copyBackupFolder sends these ints to native code, so reordering
  /// members changes what native code receives.
  /// </summary>
  public enum CopyMode {
    Copy,
    Hardlink,
    CreateEmptyFiles,
    OnlyCopyMetadataFiles
  }

  /// <summary>
  /// Implicit numbering from 0, read back by readVersioningActivity through an unchecked cast.
  /// </summary>
  public enum VersioningActivity {
    VersioningActivityNone,
    VersioningActivityDeleting,
    VersioningActivityArchiving,
    VersioningActivityCleaning,
    VersioningActivityCopying
  }

  #region CPP inline members

  /// <summary>
  /// Writes the label and the do-not-delete flag of info back to its version.
  /// </summary>
  public bool Update(VersionedBackupInfo info) {
    // Reads the timestamp, label and doNotDelete flag from info and forwards them to
    // updateVersionUserInfo. A fresh Error_OptionalOutParameter is created for each call and not
    // read afterwards, so only the bool result and any rethrown pending exception reach the
    // caller.
    return updateVersionUserInfo(info.unixTimestamp(), info.label(), info.doNotDelete(), new Error_OptionalOutParameter());
  }

  #endregion

}

}
