namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class Backup : CoreObject {
  private HandleRef swigCPtr;

  internal Backup(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.Backup_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Backup obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Backup() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Backup(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public string uid() {
    return NORSANEXToolKitPINVOKE.Backup_uid(swigCPtr);
  }

  public Device_SafePointer device() {
    return new Device_SafePointer(NORSANEXToolKitPINVOKE.Backup_device(swigCPtr), true);
  }

  public string displayName() {
    return NORSANEXToolKitPINVOKE.Backup_displayName(swigCPtr);
  }

  public void refreshInfo() {
    NORSANEXToolKitPINVOKE.Backup_refreshInfo(swigCPtr);
  }

  public string deviceName() {
    return NORSANEXToolKitPINVOKE.Backup_deviceName(swigCPtr);
  }

  public string deviceUDID() {
    return NORSANEXToolKitPINVOKE.Backup_deviceUDID(swigCPtr);
  }

  public Version deviceOSVersion() {
    return new Version(NORSANEXToolKitPINVOKE.Backup_deviceOSVersion(swigCPtr), true);
  }

  public string iTunesBackupPath() {
    return NORSANEXToolKitPINVOKE.Backup_iTunesBackupPath(swigCPtr);
  }

  public iOSDevice_SafePointer backupDeviceInfo() {
    return new iOSDevice_SafePointer(NORSANEXToolKitPINVOKE.Backup_backupDeviceInfo(swigCPtr), true);
  }

  public uint dataSets() {
    return NORSANEXToolKitPINVOKE.Backup_dataSets(swigCPtr);
  }

  public ulong sizeOfDataset(iOSDataset.Dataset dataset) {
    return NORSANEXToolKitPINVOKE.Backup_sizeOfDataset(swigCPtr, (int)dataset);
  }

  public bool encrypted() {
    return NORSANEXToolKitPINVOKE.Backup_encrypted(swigCPtr);
  }

  public bool willBeEncrypted() {
    return NORSANEXToolKitPINVOKE.Backup_willBeEncrypted(swigCPtr);
  }

  public bool linkedToDevice() {
    return NORSANEXToolKitPINVOKE.Backup_linkedToDevice(swigCPtr);
  }

  public bool isCurrentBackup() {
    return NORSANEXToolKitPINVOKE.Backup_isCurrentBackup(swigCPtr);
  }

  public bool isPartialBackup() {
    return NORSANEXToolKitPINVOKE.Backup_isPartialBackup(swigCPtr);
  }

  public bool shouldExists() {
    return NORSANEXToolKitPINVOKE.Backup_shouldExists(swigCPtr);
  }

  public bool exists() {
    return NORSANEXToolKitPINVOKE.Backup_exists(swigCPtr);
  }

  public int cydaTraBackupVersion() {
    return NORSANEXToolKitPINVOKE.Backup_cydaTraBackupVersion(swigCPtr);
  }

  public void changePasswordASync() {
    NORSANEXToolKitPINVOKE.Backup_changePasswordASync(swigCPtr);
  }

  public void removePasswordASync() {
    NORSANEXToolKitPINVOKE.Backup_removePasswordASync(swigCPtr);
  }

  public void enableCloudBackupASync() {
    NORSANEXToolKitPINVOKE.Backup_enableCloudBackupASync(swigCPtr);
  }

  public void disableCloudBackupASync() {
    NORSANEXToolKitPINVOKE.Backup_disableCloudBackupASync(swigCPtr);
  }

  public void exportToFile(string path, Operation.RunType runType) {
    NORSANEXToolKitPINVOKE.Backup_exportToFile(swigCPtr, path, (int)runType);
  }

  public void exportToFolder(string path, Operation.RunType runType) {
    NORSANEXToolKitPINVOKE.Backup_exportToFolder(swigCPtr, path, (int)runType);
  }

  /// <summary>
  /// The same exports, run in one of the legacy operation's modes (which can run silently).
  /// </summary>
  public void exportToFile(string path, LegacyOperation.RunType runType) {
    NORSANEXToolKitPINVOKE.Backup_exportToFile(swigCPtr, path, (int)runType);
  }

  public void exportToFolder(string path, LegacyOperation.RunType runType) {
    NORSANEXToolKitPINVOKE.Backup_exportToFolder(swigCPtr, path, (int)runType);
  }

  public void repairASync() {
    NORSANEXToolKitPINVOKE.Backup_repairASync(swigCPtr);
  }

  public void DeleteASync() {
    NORSANEXToolKitPINVOKE.Backup_DeleteASync(swigCPtr);
  }

  public void SaveToFileASync(string path, bool encrypted, uint datasets) {
    NORSANEXToolKitPINVOKE.Backup_SaveToFileASync(swigCPtr, path, encrypted, datasets);
  }

  public Operation_AutoPointer restoreToDevice(iOSDevice device, bool erase, bool keepSettings, uint datasetsToRemove, iOSApp_ObjectVector appsToRemove, string name, string password, bool installDownloadedApps) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.Backup_restoreToDevice(swigCPtr, iOSDevice.getCPtr(device), erase, keepSettings, datasetsToRemove, iOSApp_ObjectVector.getCPtr(appsToRemove), name, password, installDownloadedApps), true);
  }

  public void restoreToDevices(iOSDevice_ObjectVector devices, bool erase, bool keepSettings, uint datasetsToRemove, iOSApp_ObjectVector appsToRemove, string name, string password, bool installDownloadedApps) {
    NORSANEXToolKitPINVOKE.Backup_restoreToDevices(swigCPtr, iOSDevice_ObjectVector.getCPtr(devices), erase, keepSettings, datasetsToRemove, iOSApp_ObjectVector.getCPtr(appsToRemove), name, password, installDownloadedApps);
  }

  public Operation_AutoPointer cloneToDevice(iOSDevice device, bool erase, bool keepSettings, uint datasetsToRemove, iOSApp_ObjectVector appsToRemove, string name, string password, bool installDownloadedApps) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.Backup_cloneToDevice(swigCPtr, iOSDevice.getCPtr(device), erase, keepSettings, datasetsToRemove, iOSApp_ObjectVector.getCPtr(appsToRemove), name, password, installDownloadedApps), true);
  }

  public void cloneToDevices(iOSDevice_ObjectVector devices, bool erase, bool keepSettings, uint datasetsToRemove, iOSApp_ObjectVector appsToRemove, string name, string password, bool installDownloadedApps) {
    NORSANEXToolKitPINVOKE.Backup_cloneToDevices(swigCPtr, iOSDevice_ObjectVector.getCPtr(devices), erase, keepSettings, datasetsToRemove, iOSApp_ObjectVector.getCPtr(appsToRemove), name, password, installDownloadedApps);
  }

  #region CPP inline members

  public string BackupName { get { return displayName(); } }
  public string DeviceName { get { return deviceName(); } }
  public string DeviceUDID { get { return deviceUDID(); } }
  public string DeviceOSVersion { get { return deviceOSVersion().getString(); } }
  public string ITunesBackupPath { get { return iTunesBackupPath(); } }
  public uint DataSets { get { return dataSets(); } }

  #endregion

}

}
