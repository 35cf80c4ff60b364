namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class VersionedBackupInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal VersionedBackupInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VersionedBackupInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VersionedBackupInfo() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_VersionedBackupInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public enum VersionedBackupReason {
    Unknown,
    Backup,
    Manual,
    UserRequestedBackup,
    Scheduled,
    Import,
    DataImport,
    DataRefresh,
    DataTransfer
  }

  public VersionedBackupInfo(VersionedBackupInfo other) : this(NORSANEXToolKitPINVOKE.new_VersionedBackupInfo(VersionedBackupInfo.getCPtr(other)), true) {
  }

  public bool isValid() {
    return NORSANEXToolKitPINVOKE.VersionedBackupInfo_isValid(swigCPtr);
  }

  public string path() {
    return NORSANEXToolKitPINVOKE.VersionedBackupInfo_path(swigCPtr);
  }

  public string label() {
    return NORSANEXToolKitPINVOKE.VersionedBackupInfo_label__SWIG_0(swigCPtr);
  }

  public void label(string label) {
    NORSANEXToolKitPINVOKE.VersionedBackupInfo_label__SWIG_1(swigCPtr, label);
  }

  public string formattedDate() {
    return NORSANEXToolKitPINVOKE.VersionedBackupInfo_formattedDate(swigCPtr);
  }

  public long unixTimestamp() {
    return NORSANEXToolKitPINVOKE.VersionedBackupInfo_unixTimestamp(swigCPtr);
  }

  public string iOSVersion() {
    return NORSANEXToolKitPINVOKE.VersionedBackupInfo_iOSVersion(swigCPtr);
  }

  public bool isEncrypted() {
    return NORSANEXToolKitPINVOKE.VersionedBackupInfo_isEncrypted(swigCPtr);
  }

  public bool doNotDelete() {
    return NORSANEXToolKitPINVOKE.VersionedBackupInfo_doNotDelete__SWIG_0(swigCPtr);
  }

  public void doNotDelete(bool doNotDelete) {
    NORSANEXToolKitPINVOKE.VersionedBackupInfo_doNotDelete__SWIG_1(swigCPtr, doNotDelete);
  }

  public VersionedBackupReason backupReason() {
    return (VersionedBackupReason)NORSANEXToolKitPINVOKE.VersionedBackupInfo_backupReason(swigCPtr);
  }

  public string homeScreenPath() {
    return NORSANEXToolKitPINVOKE.VersionedBackupInfo_homeScreenPath(swigCPtr);
  }

  public string lockScreenPath() {
    return NORSANEXToolKitPINVOKE.VersionedBackupInfo_lockScreenPath(swigCPtr);
  }

  public string defaultScreenshotPath() {
    return NORSANEXToolKitPINVOKE.VersionedBackupInfo_defaultScreenshotPath(swigCPtr);
  }

  public bool IsEqual(VersionedBackupInfo other) {
    return NORSANEXToolKitPINVOKE.VersionedBackupInfo_IsEqual(swigCPtr, VersionedBackupInfo.getCPtr(other));
  }

}

}
