/*
 * Wraps a native backup, restore, AMB or erase operation so managed code can create, query, run
 * and stop it. Each instance keeps a HandleRef to its native object, and every instance method
 * forwards that handle to a matching NORSANEXToolKitPINVOKE function. The static create methods
 * pass their arguments to native factories, wrap the result as an owned opaque pointer, and
 * rethrow any exception the native call left pending. Dispose deletes the native object at most
 * once when this wrapper owns it, then chains to LegacyOperation.Dispose. The finalizer also calls
 * Dispose.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class BackupOperation : LegacyOperation {
  /// <summary>
  /// This class keeps the native pointer in its original form, while the base class is given an
  /// upcast copy. Dispose zeroes it once released.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after BackupOperation_SWIGUpcast converts it to the
  /// LegacyOperation view, and this class stores the unconverted cPtr. cMemoryOwn decides whether
  /// Dispose deletes the native object.
  /// </summary>
  internal BackupOperation(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.BackupOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so static calls can pass an absent operation without
  /// dereferencing null.
  /// </summary>
  internal static HandleRef getCPtr(BackupOperation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If the wrapper was never disposed explicitly, this releases the native object on the finalizer
  /// thread.
  /// </summary>
  ~BackupOperation() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes an explicit Dispose with the finalizer or another thread. swigCMemOwn is
  /// cleared before delete_BackupOperation, so a second call cannot delete the native object twice.
  /// The handle is zeroed even when the wrapper does not own the object.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_BackupOperation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // After an explicit Dispose, the finalizer would only repeat this work, so it is suppressed.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  /// <summary>
  /// The getter calls into native code on every read and does not cache the string.
  /// </summary>
  public static string ErrorDomain {
    get {
      return NORSANEXToolKitPINVOKE.BackupOperation_ErrorDomain_get();
    } 
  }

  /// <summary>
  /// Native ints are cast straight to this enum, so the declaration order fixes the mapping. For
  /// example, a native value of 2 becomes BackupTypeRestore.
  /// </summary>
  public enum BackupType {
    BackupTypeAMB,
    BackupTypeBackup,
    BackupTypeRestore,
    BackupTypeErase
  };

  public BackupOperation.BackupType backupType() {
    return (BackupOperation.BackupType)NORSANEXToolKitPINVOKE.BackupOperation_backupType(swigCPtr);
  }

  /// <summary>
  /// The native options are returned as a raw uint with no managed interpretation of their bits.
  /// </summary>
  public uint backupOptionSet() {
    return NORSANEXToolKitPINVOKE.BackupOperation_backupOptionSet(swigCPtr);
  }

  /// <summary>
  /// Each call wraps the native result with ownership true, so every returned Backup_SafePointer is
  /// a separate wrapper that releases its own native result.
  /// </summary>
  public Backup_SafePointer backup() {
    return new Backup_SafePointer(NORSANEXToolKitPINVOKE.BackupOperation_backup(swigCPtr), true);
  }

  public Backup_SafePointer targetBackup() {
    return new Backup_SafePointer(NORSANEXToolKitPINVOKE.BackupOperation_targetBackup(swigCPtr), true);
  }

  public Backup_SafePointer sourceBackup() {
    return new Backup_SafePointer(NORSANEXToolKitPINVOKE.BackupOperation_sourceBackup(swigCPtr), true);
  }

  public iOSDevice_SafePointer device() {
    return new iOSDevice_SafePointer(NORSANEXToolKitPINVOKE.BackupOperation_device(swigCPtr), true);
  }

  public string backupLabel() {
    return NORSANEXToolKitPINVOKE.BackupOperation_backupLabel(swigCPtr);
  }

  public string newDeviceName() {
    return NORSANEXToolKitPINVOKE.BackupOperation_newDeviceName(swigCPtr);
  }

  public bool doNotDeleteThisBackupVersion() {
    return NORSANEXToolKitPINVOKE.BackupOperation_doNotDeleteThisBackupVersion(swigCPtr);
  }

  public bool hasToRestoreBooks() {
    return NORSANEXToolKitPINVOKE.BackupOperation_hasToRestoreBooks(swigCPtr);
  }

  public bool showWizard() {
    return NORSANEXToolKitPINVOKE.BackupOperation_showWizard(swigCPtr);
  }

  public VersionedBackupInfo.VersionedBackupReason backupReason() {
    return (VersionedBackupInfo.VersionedBackupReason)NORSANEXToolKitPINVOKE.BackupOperation_backupReason(swigCPtr);
  }

  /// <summary>
  /// Enum arguments cross the boundary as ints. If the native side recorded an exception, it is
  /// thrown here and the wrapper already built in ret is never returned. The result is an owned
  /// opaque safe pointer, not a BackupOperation instance.
  /// </summary>
  public static SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__BackupOperation_t createRestoreOperation(Backup_SafePointer backup, Backup_SafePointer sourceBackup, uint restoreOptionSet, bool hasToRestoreBooks, string newDeviceName, bool showWizard, LegacyOperation.RunType runType) {
    SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__BackupOperation_t ret = new SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__BackupOperation_t(NORSANEXToolKitPINVOKE.BackupOperation_createRestoreOperation(Backup_SafePointer.getCPtr(backup), Backup_SafePointer.getCPtr(sourceBackup), restoreOptionSet, hasToRestoreBooks, newDeviceName, showWizard, (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flow matches createRestoreOperation. backupReason and runType are both passed as ints, and
  /// pending native exceptions are rethrown before returning.
  /// </summary>
  public static SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__BackupOperation_t createBackupOperation(Backup_SafePointer backup, uint backupOptionSet, string backupLabel, bool doNotDeleteThisBackupVersion, VersionedBackupInfo.VersionedBackupReason backupReason, bool showWizard, LegacyOperation.RunType runType) {
    SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__BackupOperation_t ret = new SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__BackupOperation_t(NORSANEXToolKitPINVOKE.BackupOperation_createBackupOperation(Backup_SafePointer.getCPtr(backup), backupOptionSet, backupLabel, doNotDeleteThisBackupVersion, (int)backupReason, showWizard, (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// args is handed to native code through String_Vector.getCPtr, so the vector wrapper must stay
  /// alive for the duration of this call.
  /// </summary>
  public static SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__BackupOperation_t createAMBOperation(Backup_SafePointer backup, String_Vector args, LegacyOperation.RunType runType) {
    SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__BackupOperation_t ret = new SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__BackupOperation_t(NORSANEXToolKitPINVOKE.BackupOperation_createAMBOperation(Backup_SafePointer.getCPtr(backup), String_Vector.getCPtr(args), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the backup and run type are needed. Pending native exceptions are rethrown after the
  /// call.
  /// </summary>
  public static SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__BackupOperation_t createEraseOperation(Backup_SafePointer backup, LegacyOperation.RunType runType) {
    SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__BackupOperation_t ret = new SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__BackupOperation_t(NORSANEXToolKitPINVOKE.BackupOperation_createEraseOperation(Backup_SafePointer.getCPtr(backup), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// start is newly declared virtual here rather than overriding a base member, while stop below
  /// overrides LegacyOperation.
  /// </summary>
  public virtual void start() {
    NORSANEXToolKitPINVOKE.BackupOperation_start(swigCPtr);
  }

  public override void stop() {
    NORSANEXToolKitPINVOKE.BackupOperation_stop(swigCPtr);
  }

  public void stopBackup() {
    NORSANEXToolKitPINVOKE.BackupOperation_stopBackup(swigCPtr);
  }

  public void interfaceTypeChanged() {
    NORSANEXToolKitPINVOKE.BackupOperation_interfaceTypeChanged(swigCPtr);
  }

  /// <summary>
  /// notificationShown is passed by ref, so the native call can change the caller's variable. The
  /// returned dictionary wrapper owns its native object, and a pending native exception replaces
  /// the return.
  /// </summary>
  public override SWIGTYPE_p_CF__Dictionary processOperationStatusInfo(SWIGTYPE_p_CF__Dictionary currentTaskStatusInfo, long scheduledTime, long lastRunTime, long lastNotificationTime, ref bool notificationShown) {
    SWIGTYPE_p_CF__Dictionary ret = new SWIGTYPE_p_CF__Dictionary(NORSANEXToolKitPINVOKE.BackupOperation_processOperationStatusInfo(swigCPtr, SWIGTYPE_p_CF__Dictionary.getCPtr(currentTaskStatusInfo), scheduledTime, lastRunTime, lastNotificationTime, ref notificationShown), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These codes are read from native getters during type initialization, so the first use of the
  /// class calls into the native library. Because they are static readonly rather than const, they
  /// cannot be used as switch case labels.
  /// </summary>
  public readonly static int ErrorCodeUnknown = NORSANEXToolKitPINVOKE.BackupOperation_ErrorCodeUnknown_get();
  public readonly static int ErrorDeviceNotReachable = NORSANEXToolKitPINVOKE.BackupOperation_ErrorDeviceNotReachable_get();
  public readonly static int ErrorDeviceDisconnected = NORSANEXToolKitPINVOKE.BackupOperation_ErrorDeviceDisconnected_get();
  public readonly static int ErrorDeviceLocked = NORSANEXToolKitPINVOKE.BackupOperation_ErrorDeviceLocked_get();
  public readonly static int ErrorDriveNotAvailable = NORSANEXToolKitPINVOKE.BackupOperation_ErrorDriveNotAvailable_get();
  public readonly static int ErrorDriveInsufficientSpace = NORSANEXToolKitPINVOKE.BackupOperation_ErrorDriveInsufficientSpace_get();
  public readonly static int ErrorInsufficientSpaceOnDeviceToBackup = NORSANEXToolKitPINVOKE.BackupOperation_ErrorInsufficientSpaceOnDeviceToBackup_get();
  public readonly static int ErrorInsufficientSpaceOnDeviceToRestore = NORSANEXToolKitPINVOKE.BackupOperation_ErrorInsufficientSpaceOnDeviceToRestore_get();
  public readonly static int ErrorBackupCorrupted = NORSANEXToolKitPINVOKE.BackupOperation_ErrorBackupCorrupted_get();
  public readonly static int ErrorBackupComputerWentToSleep = NORSANEXToolKitPINVOKE.BackupOperation_ErrorBackupComputerWentToSleep_get();
  public readonly static int ErrorBackupTimedout = NORSANEXToolKitPINVOKE.BackupOperation_ErrorBackupTimedout_get();
  public readonly static int ErrorBackupCancelled = NORSANEXToolKitPINVOKE.BackupOperation_ErrorBackupCancelled_get();
  public readonly static int ErrorRestoreCancelled = NORSANEXToolKitPINVOKE.BackupOperation_ErrorRestoreCancelled_get();
  public readonly static int ErrorBackupFindMyDeviceMustBeTurnedOff = NORSANEXToolKitPINVOKE.BackupOperation_ErrorBackupFindMyDeviceMustBeTurnedOff_get();
  public readonly static int ErrorBackupPasswordIsInvalid = NORSANEXToolKitPINVOKE.BackupOperation_ErrorBackupPasswordIsInvalid_get();
  public readonly static int ErrorDeviceRequiresBackupEncryption = NORSANEXToolKitPINVOKE.BackupOperation_ErrorDeviceRequiresBackupEncryption_get();
  public readonly static int ErrorBackupInsufficientOSVersion = NORSANEXToolKitPINVOKE.BackupOperation_ErrorBackupInsufficientOSVersion_get();
  public readonly static int ErrorRestoreInsufficientOSVersion = NORSANEXToolKitPINVOKE.BackupOperation_ErrorRestoreInsufficientOSVersion_get();
  public readonly static int ErrorUnableToBackupUntilSetupIsFinished = NORSANEXToolKitPINVOKE.BackupOperation_ErrorUnableToBackupUntilSetupIsFinished_get();
  public readonly static int ErrorBackupGenericError = NORSANEXToolKitPINVOKE.BackupOperation_ErrorBackupGenericError_get();
  public readonly static int ErrorUnableToOpenAnAppDomainDirectory = NORSANEXToolKitPINVOKE.BackupOperation_ErrorUnableToOpenAnAppDomainDirectory_get();
  public readonly static int ErrorRemovingSnapshotDirectory = NORSANEXToolKitPINVOKE.BackupOperation_ErrorRemovingSnapshotDirectory_get();
}

}
