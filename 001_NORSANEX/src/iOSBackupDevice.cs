/*
 * Wraps a native backup device as an iOSDevice, keeping the derived pointer in swigCPtr while the
 * base class gets the pointer converted by iOSBackupDevice_SWIGUpcast. The constructor builds the
 * native object from a Backup_SafePointer and an attach flag. The storageManager, backupPath,
 * getBackup and uid overrides call native functions on the derived pointer. Dispose deletes
 * through the iOSBackupDevice entry point when owned, then runs the base Dispose.
 */
namespace NORSANEX {
using global::System;
using global::System.Runtime.InteropServices;

public class iOSBackupDevice : iOSDevice {
  /// <summary>
  /// Derived-type pointer; the base keeps its own upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer and ownership flag go to the base, which holds swigCMemOwn; this class
  /// stores only the derived pointer.
  /// </summary>
  internal iOSBackupDevice(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.iOSBackupDevice_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(iOSBackupDevice obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~iOSBackupDevice() {
    Dispose();
  }

  /// <summary>
  /// Clears the inherited swigCMemOwn before deleting, so the flag is already false when
  /// base.Dispose runs under the same lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_iOSBackupDevice(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static string ErrorDomain {
    get {
      string ret = NORSANEXToolKitPINVOKE.iOSBackupDevice_ErrorDomain_get();
      return ret;
    } 
  }

  /// <summary>
  /// The returned manager does not own its native memory; a zero pointer gives null.
  /// </summary>
  public override StorageManager storageManager() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSBackupDevice_storageManager(swigCPtr);
    StorageManager ret = (cPtr == IntPtr.Zero) ? null : new StorageManager(cPtr, false);
    return ret;
  }

  public override string backupPath() {
    string ret = NORSANEXToolKitPINVOKE.iOSBackupDevice_backupPath(swigCPtr);
    return ret;
  }

  public override Backup_SafePointer getBackup() {
    // The new Backup_SafePointer is built with true as its ownership argument.
    Backup_SafePointer ret = new Backup_SafePointer(NORSANEXToolKitPINVOKE.iOSBackupDevice_getBackup(swigCPtr), true);
    return ret;
  }

  public override string uid() {
    string ret = NORSANEXToolKitPINVOKE.iOSBackupDevice_uid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Builds the native device from the pointer of backup and the flag; any native exception is
  /// rethrown after the wrapper's fields are set.
  /// </summary>
  public iOSBackupDevice(Backup_SafePointer backup, bool attachDeviceToBackup) : this(NORSANEXToolKitPINVOKE.new_iOSBackupDevice(Backup_SafePointer.getCPtr(backup), attachDeviceToBackup), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
