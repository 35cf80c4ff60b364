//------------------------------------------------------------------------------
// The P/Invoke declarations of the native toolkit NORSANEXToolKit (a host: its native side is not
// in this repository). One entry for each entry point that the wrappers call, with the types their
// call sites use, in the form SWIG writes; the exception and string helpers are registered with the
// native side when the class is first used. Entries written by hand go in another part of this
// partial class.
//------------------------------------------------------------------------------

namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

partial class NORSANEXToolKitPINVOKE {

  protected class SWIGExceptionHelper {

    public delegate void ExceptionDelegate(string message);
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    static ExceptionDelegate applicationDelegate = new ExceptionDelegate(SetPendingApplicationException);
    static ExceptionDelegate arithmeticDelegate = new ExceptionDelegate(SetPendingArithmeticException);
    static ExceptionDelegate divideByZeroDelegate = new ExceptionDelegate(SetPendingDivideByZeroException);
    static ExceptionDelegate indexOutOfRangeDelegate = new ExceptionDelegate(SetPendingIndexOutOfRangeException);
    static ExceptionDelegate invalidCastDelegate = new ExceptionDelegate(SetPendingInvalidCastException);
    static ExceptionDelegate invalidOperationDelegate = new ExceptionDelegate(SetPendingInvalidOperationException);
    static ExceptionDelegate ioDelegate = new ExceptionDelegate(SetPendingIOException);
    static ExceptionDelegate nullReferenceDelegate = new ExceptionDelegate(SetPendingNullReferenceException);
    static ExceptionDelegate outOfMemoryDelegate = new ExceptionDelegate(SetPendingOutOfMemoryException);
    static ExceptionDelegate overflowDelegate = new ExceptionDelegate(SetPendingOverflowException);
    static ExceptionDelegate systemDelegate = new ExceptionDelegate(SetPendingSystemException);

    static ExceptionArgumentDelegate argumentDelegate = new ExceptionArgumentDelegate(SetPendingArgumentException);
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);
    static ExceptionArgumentDelegate argumentOutOfRangeDelegate = new ExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    [global::System.Runtime.InteropServices.DllImport("NORSANEXToolKit", EntryPoint="SWIGRegisterExceptionCallbacks_NORSANEXToolKit")]
    public static extern void SWIGRegisterExceptionCallbacks_NORSANEXToolKit(
                                ExceptionDelegate applicationDelegate,
                                ExceptionDelegate arithmeticDelegate,
                                ExceptionDelegate divideByZeroDelegate, 
                                ExceptionDelegate indexOutOfRangeDelegate, 
                                ExceptionDelegate invalidCastDelegate,
                                ExceptionDelegate invalidOperationDelegate,
                                ExceptionDelegate ioDelegate,
                                ExceptionDelegate nullReferenceDelegate,
                                ExceptionDelegate outOfMemoryDelegate, 
                                ExceptionDelegate overflowDelegate, 
                                ExceptionDelegate systemExceptionDelegate);

    [global::System.Runtime.InteropServices.DllImport("NORSANEXToolKit", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_NORSANEXToolKit")]
    public static extern void SWIGRegisterExceptionCallbacksArgument_NORSANEXToolKit(
                                ExceptionArgumentDelegate argumentDelegate,
                                ExceptionArgumentDelegate argumentNullDelegate,
                                ExceptionArgumentDelegate argumentOutOfRangeDelegate);

    static void SetPendingApplicationException(string message) {
      SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingArithmeticException(string message) {
      SWIGPendingException.Set(new global::System.ArithmeticException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingDivideByZeroException(string message) {
      SWIGPendingException.Set(new global::System.DivideByZeroException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingIndexOutOfRangeException(string message) {
      SWIGPendingException.Set(new global::System.IndexOutOfRangeException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingInvalidCastException(string message) {
      SWIGPendingException.Set(new global::System.InvalidCastException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingInvalidOperationException(string message) {
      SWIGPendingException.Set(new global::System.InvalidOperationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingIOException(string message) {
      SWIGPendingException.Set(new global::System.IO.IOException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingNullReferenceException(string message) {
      SWIGPendingException.Set(new global::System.NullReferenceException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingOutOfMemoryException(string message) {
      SWIGPendingException.Set(new global::System.OutOfMemoryException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingOverflowException(string message) {
      SWIGPendingException.Set(new global::System.OverflowException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingSystemException(string message) {
      SWIGPendingException.Set(new global::System.SystemException(message, SWIGPendingException.Retrieve()));
    }

    static void SetPendingArgumentException(string message, string paramName) {
      SWIGPendingException.Set(new global::System.ArgumentException(message, paramName, SWIGPendingException.Retrieve()));
    }
    static void SetPendingArgumentNullException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new global::System.ArgumentOutOfRangeException(paramName, message));
    }

    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_NORSANEXToolKit(
                                applicationDelegate,
                                arithmeticDelegate,
                                divideByZeroDelegate,
                                indexOutOfRangeDelegate,
                                invalidCastDelegate,
                                invalidOperationDelegate,
                                ioDelegate,
                                nullReferenceDelegate,
                                outOfMemoryDelegate,
                                overflowDelegate,
                                systemDelegate);

      SWIGRegisterExceptionCallbacksArgument_NORSANEXToolKit(
                                argumentDelegate,
                                argumentNullDelegate,
                                argumentOutOfRangeDelegate);
    }
  }

  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  public class SWIGPendingException {
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    private static int numExceptionsPending = 0;
    private static global::System.Object exceptionsLock = null;

    public static bool Pending {
      get {
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      } 
    }

    public static void Set(global::System.Exception e) {
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code is missing and has not been thrown. (" + pendingException.ToString() + ")", e);
      pendingException = e;
      lock(exceptionsLock) {
        numExceptionsPending++;
      }
    }

    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          lock(exceptionsLock) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }

    static SWIGPendingException() {
      exceptionsLock = new global::System.Object();
    }
  }


  protected class SWIGStringHelper {

    public delegate string SWIGStringDelegate(string message);
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [global::System.Runtime.InteropServices.DllImport("NORSANEXToolKit", EntryPoint="SWIGRegisterStringCallback_NORSANEXToolKit")]
    public static extern void SWIGRegisterStringCallback_NORSANEXToolKit(SWIGStringDelegate stringDelegate);

    static string CreateString(string cString) {
      return cString;
    }

    static SWIGStringHelper() {
      SWIGRegisterStringCallback_NORSANEXToolKit(stringDelegate);
    }
  }

  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();


  static NORSANEXToolKitPINVOKE() {
  }

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_AMDeviceNotificationInfos")]
  public static extern void delete_AMDeviceNotificationInfos(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_AMDeviceNotificationInfos_device_set")]
  public static extern void AMDeviceNotificationInfos_device_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_AMDeviceNotificationInfos_device_get")]
  public static extern IntPtr AMDeviceNotificationInfos_device_get(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_AMDeviceNotificationInfos_message_set")]
  public static extern void AMDeviceNotificationInfos_message_set(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_AMDeviceNotificationInfos_message_get")]
  public static extern int AMDeviceNotificationInfos_message_get(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_AMDeviceNotificationInfos_subscription_set")]
  public static extern void AMDeviceNotificationInfos_subscription_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_AMDeviceNotificationInfos_subscription_get")]
  public static extern IntPtr AMDeviceNotificationInfos_subscription_get(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_AMDeviceNotificationInfos")]
  public static extern IntPtr new_AMDeviceNotificationInfos();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_SWIGUpcast")]
  public static extern IntPtr BackupItem_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_BackupItem")]
  public static extern void delete_BackupItem(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_backup")]
  public static extern IntPtr BackupItem_backup(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_mode")]
  public static extern ushort BackupItem_mode(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_inode")]
  public static extern ulong BackupItem_inode(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_userID")]
  public static extern uint BackupItem_userID(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_groupID")]
  public static extern uint BackupItem_groupID(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_lastModified")]
  public static extern long BackupItem_lastModified(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_lastAccessed")]
  public static extern long BackupItem_lastAccessed(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_created")]
  public static extern long BackupItem_created(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_size")]
  public static extern ulong BackupItem_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_protectionClass")]
  public static extern ushort BackupItem_protectionClass(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_domainType")]
  public static extern ulong BackupItem_domainType(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_encryptionKey")]
  public static extern string BackupItem_encryptionKey(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_digest")]
  public static extern string BackupItem_digest(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_domain")]
  public static extern string BackupItem_domain(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_relativePath")]
  public static extern string BackupItem_relativePath(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_target")]
  public static extern string BackupItem_target(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_extendedAttributes")]
  public static extern string BackupItem_extendedAttributes(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_children")]
  public static extern IntPtr BackupItem_children(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_name")]
  public static extern string BackupItem_name(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_uid")]
  public static extern string BackupItem_uid(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_shaFilePath")]
  public static extern string BackupItem_shaFilePath(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_isRegularFile")]
  public static extern bool BackupItem_isRegularFile(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_isDirectory")]
  public static extern bool BackupItem_isDirectory(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_isSymbolicLink")]
  public static extern bool BackupItem_isSymbolicLink(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_BackupItem_ObjectVector")]
  public static extern void delete_BackupItem_ObjectVector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_ObjectVector_NotFound_get")]
  public static extern ulong BackupItem_ObjectVector_NotFound_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_BackupItem_ObjectVector__SWIG_0")]
  public static extern IntPtr new_BackupItem_ObjectVector__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_BackupItem_ObjectVector__SWIG_1")]
  public static extern IntPtr new_BackupItem_ObjectVector__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_ObjectVector_count")]
  public static extern ulong BackupItem_ObjectVector_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_ObjectVector_containsObject")]
  public static extern bool BackupItem_ObjectVector_containsObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_ObjectVector_indexOfObject")]
  public static extern ulong BackupItem_ObjectVector_indexOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_ObjectVector_indexesOfObject")]
  public static extern IntPtr BackupItem_ObjectVector_indexesOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_ObjectVector_objectAtIndex")]
  public static extern IntPtr BackupItem_ObjectVector_objectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_ObjectVector_firstObject")]
  public static extern IntPtr BackupItem_ObjectVector_firstObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_ObjectVector_lastObject")]
  public static extern IntPtr BackupItem_ObjectVector_lastObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_ObjectVector_addObject")]
  public static extern void BackupItem_ObjectVector_addObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_ObjectVector_removeObjectAtIndex")]
  public static extern void BackupItem_ObjectVector_removeObjectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_ObjectVector_insertObjectAtIndex")]
  public static extern void BackupItem_ObjectVector_insertObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_ObjectVector_replaceObjectAtIndex")]
  public static extern void BackupItem_ObjectVector_replaceObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_ObjectVector_removeAllObjects")]
  public static extern void BackupItem_ObjectVector_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupItem_ObjectVector_resize")]
  public static extern void BackupItem_ObjectVector_resize(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_SWIGUpcast")]
  public static extern IntPtr BackupManager_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_BackupManager")]
  public static extern void delete_BackupManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_ErrorDomain_get")]
  public static extern string BackupManager_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_NotificationBackupsUpdate_get")]
  public static extern string BackupManager_NotificationBackupsUpdate_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_timeLastNASConnectionAttempt__SWIG_0")]
  public static extern long BackupManager_timeLastNASConnectionAttempt__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_timeLastNASConnectionAttempt__SWIG_1")]
  public static extern void BackupManager_timeLastNASConnectionAttempt__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_getInstance")]
  public static extern IntPtr BackupManager_getInstance();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_stopBackupsAndClearCaches")]
  public static extern void BackupManager_stopBackupsAndClearCaches(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_clearData")]
  public static extern void BackupManager_clearData(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_backups")]
  public static extern IntPtr BackupManager_backups(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_devices")]
  public static extern IntPtr BackupManager_devices(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_loadBackupLocations")]
  public static extern void BackupManager_loadBackupLocations(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_getBackupsASync")]
  public static extern void BackupManager_getBackupsASync(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_getBackupsSync__SWIG_0")]
  public static extern IntPtr BackupManager_getBackupsSync__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_getBackupsSync__SWIG_1")]
  public static extern IntPtr BackupManager_getBackupsSync__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_removeBackupLocationASync")]
  public static extern void BackupManager_removeBackupLocationASync(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_changeDefaultBackupLocationASync")]
  public static extern void BackupManager_changeDefaultBackupLocationASync(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_getBackupLocationVolumeName")]
  public static extern string BackupManager_getBackupLocationVolumeName(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_getBackupLocations")]
  public static extern IntPtr BackupManager_getBackupLocations(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_getBackupLocationsForDevice")]
  public static extern IntPtr BackupManager_getBackupLocationsForDevice(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_getDeviceGroupName")]
  public static extern string BackupManager_getDeviceGroupName(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_getDevicesForLocation")]
  public static extern IntPtr BackupManager_getDevicesForLocation(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_backupForDevice")]
  public static extern IntPtr BackupManager_backupForDevice(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_backupForPath")]
  public static extern IntPtr BackupManager_backupForPath(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_deviceForVersionedBackupInfo")]
  public static extern IntPtr BackupManager_deviceForVersionedBackupInfo(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_deviceForBackup")]
  public static extern IntPtr BackupManager_deviceForBackup(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_mountBackup")]
  public static extern void BackupManager_mountBackup(HandleRef jarg1, string jarg2, bool jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_addBackup__SWIG_0")]
  public static extern IntPtr BackupManager_addBackup__SWIG_0(HandleRef jarg1, string jarg2, string jarg3, bool jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_addBackup__SWIG_1")]
  public static extern IntPtr BackupManager_addBackup__SWIG_1(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_addBackup__SWIG_2")]
  public static extern IntPtr BackupManager_addBackup__SWIG_2(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_addBackupLocation")]
  public static extern void BackupManager_addBackupLocation(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_changeDeviceBackupRootPath")]
  public static extern void BackupManager_changeDeviceBackupRootPath(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_removeBackup")]
  public static extern void BackupManager_removeBackup(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_repairBackup")]
  public static extern void BackupManager_repairBackup(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_makeEditableBackup__SWIG_0")]
  public static extern bool BackupManager_makeEditableBackup__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_makeEditableBackup__SWIG_1")]
  public static extern bool BackupManager_makeEditableBackup__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_removeBackupDevice")]
  public static extern void BackupManager_removeBackupDevice(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_createBookmarkForBackupLocation")]
  public static extern IntPtr BackupManager_createBookmarkForBackupLocation(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_resolveBookmarkForBackupLocation")]
  public static extern IntPtr BackupManager_resolveBookmarkForBackupLocation(HandleRef jarg1, string jarg2, ref bool jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_cleanupAppBackupFolder")]
  public static extern void BackupManager_cleanupAppBackupFolder(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_migrateBackedUpAppsToAppleIDFolders")]
  public static extern void BackupManager_migrateBackedUpAppsToAppleIDFolders(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_showiTunesRunningDuringBackupWarning")]
  public static extern void BackupManager_showiTunesRunningDuringBackupWarning(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_getAppIPAPath")]
  public static extern string BackupManager_getAppIPAPath(HandleRef jarg1, long jarg2, string jarg3, string jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_appleMobileBackupExecutablePath")]
  public static extern string BackupManager_appleMobileBackupExecutablePath();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_iTunesBackupRootPath")]
  public static extern string BackupManager_iTunesBackupRootPath();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_mobileSyncPath")]
  public static extern string BackupManager_mobileSyncPath();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_defaultBackupRootPath")]
  public static extern string BackupManager_defaultBackupRootPath();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_iMazingBackupDefaultRootPath")]
  public static extern string BackupManager_iMazingBackupDefaultRootPath();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_iTunesBackupAbsoluteRootPath")]
  public static extern string BackupManager_iTunesBackupAbsoluteRootPath();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_appBackupPath")]
  public static extern string BackupManager_appBackupPath();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_createFoldersInBackupLocation")]
  public static extern void BackupManager_createFoldersInBackupLocation(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_cleanTrashFolderASync")]
  public static extern void BackupManager_cleanTrashFolderASync(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_migrateToFolderBackupVersion3")]
  public static extern void BackupManager_migrateToFolderBackupVersion3(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_checkWritePermissionsAtPath")]
  public static extern bool BackupManager_checkWritePermissionsAtPath(string jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_hasAccessToMobileSyncFolder")]
  public static extern bool BackupManager_hasAccessToMobileSyncFolder();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_keybagForData")]
  public static extern IntPtr BackupManager_keybagForData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_setErrorInfo")]
  public static extern void BackupManager_setErrorInfo(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_errorString")]
  public static extern string BackupManager_errorString(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_compareKeybags")]
  public static extern bool BackupManager_compareKeybags(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupManager_checkIfKeyBagHasChangedFromLastArchivedBackup")]
  public static extern bool BackupManager_checkIfKeyBagHasChangedFromLastArchivedBackup(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_SWIGUpcast")]
  public static extern IntPtr BackupOperation_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_BackupOperation")]
  public static extern void delete_BackupOperation(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_ErrorDomain_get")]
  public static extern string BackupOperation_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_backupType")]
  public static extern int BackupOperation_backupType(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_backupOptionSet")]
  public static extern uint BackupOperation_backupOptionSet(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_backup")]
  public static extern IntPtr BackupOperation_backup(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_targetBackup")]
  public static extern IntPtr BackupOperation_targetBackup(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_sourceBackup")]
  public static extern IntPtr BackupOperation_sourceBackup(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_device")]
  public static extern IntPtr BackupOperation_device(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_backupLabel")]
  public static extern string BackupOperation_backupLabel(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_newDeviceName")]
  public static extern string BackupOperation_newDeviceName(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_doNotDeleteThisBackupVersion")]
  public static extern bool BackupOperation_doNotDeleteThisBackupVersion(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_hasToRestoreBooks")]
  public static extern bool BackupOperation_hasToRestoreBooks(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_showWizard")]
  public static extern bool BackupOperation_showWizard(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_backupReason")]
  public static extern int BackupOperation_backupReason(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_createRestoreOperation")]
  public static extern IntPtr BackupOperation_createRestoreOperation(HandleRef jarg1, HandleRef jarg2, uint jarg3, bool jarg4, string jarg5, bool jarg6, int jarg7);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_createBackupOperation")]
  public static extern IntPtr BackupOperation_createBackupOperation(HandleRef jarg1, uint jarg2, string jarg3, bool jarg4, int jarg5, bool jarg6, int jarg7);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_createAMBOperation")]
  public static extern IntPtr BackupOperation_createAMBOperation(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_createEraseOperation")]
  public static extern IntPtr BackupOperation_createEraseOperation(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_start")]
  public static extern void BackupOperation_start(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_stop")]
  public static extern void BackupOperation_stop(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_stopBackup")]
  public static extern void BackupOperation_stopBackup(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_interfaceTypeChanged")]
  public static extern void BackupOperation_interfaceTypeChanged(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_processOperationStatusInfo")]
  public static extern IntPtr BackupOperation_processOperationStatusInfo(HandleRef jarg1, HandleRef jarg2, long jarg3, long jarg4, long jarg5, ref bool jarg6);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_ErrorCodeUnknown_get")]
  public static extern int BackupOperation_ErrorCodeUnknown_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_ErrorDeviceNotReachable_get")]
  public static extern int BackupOperation_ErrorDeviceNotReachable_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_ErrorDeviceDisconnected_get")]
  public static extern int BackupOperation_ErrorDeviceDisconnected_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_ErrorDeviceLocked_get")]
  public static extern int BackupOperation_ErrorDeviceLocked_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_ErrorDriveNotAvailable_get")]
  public static extern int BackupOperation_ErrorDriveNotAvailable_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_ErrorDriveInsufficientSpace_get")]
  public static extern int BackupOperation_ErrorDriveInsufficientSpace_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_ErrorInsufficientSpaceOnDeviceToBackup_get")]
  public static extern int BackupOperation_ErrorInsufficientSpaceOnDeviceToBackup_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_ErrorInsufficientSpaceOnDeviceToRestore_get")]
  public static extern int BackupOperation_ErrorInsufficientSpaceOnDeviceToRestore_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_ErrorBackupCorrupted_get")]
  public static extern int BackupOperation_ErrorBackupCorrupted_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_ErrorBackupComputerWentToSleep_get")]
  public static extern int BackupOperation_ErrorBackupComputerWentToSleep_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_ErrorBackupTimedout_get")]
  public static extern int BackupOperation_ErrorBackupTimedout_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_ErrorBackupCancelled_get")]
  public static extern int BackupOperation_ErrorBackupCancelled_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_ErrorRestoreCancelled_get")]
  public static extern int BackupOperation_ErrorRestoreCancelled_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_ErrorBackupFindMyDeviceMustBeTurnedOff_get")]
  public static extern int BackupOperation_ErrorBackupFindMyDeviceMustBeTurnedOff_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_ErrorBackupPasswordIsInvalid_get")]
  public static extern int BackupOperation_ErrorBackupPasswordIsInvalid_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_ErrorDeviceRequiresBackupEncryption_get")]
  public static extern int BackupOperation_ErrorDeviceRequiresBackupEncryption_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_ErrorBackupInsufficientOSVersion_get")]
  public static extern int BackupOperation_ErrorBackupInsufficientOSVersion_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_ErrorRestoreInsufficientOSVersion_get")]
  public static extern int BackupOperation_ErrorRestoreInsufficientOSVersion_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_ErrorUnableToBackupUntilSetupIsFinished_get")]
  public static extern int BackupOperation_ErrorUnableToBackupUntilSetupIsFinished_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_ErrorBackupGenericError_get")]
  public static extern int BackupOperation_ErrorBackupGenericError_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_ErrorUnableToOpenAnAppDomainDirectory_get")]
  public static extern int BackupOperation_ErrorUnableToOpenAnAppDomainDirectory_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupOperation_ErrorRemovingSnapshotDirectory_get")]
  public static extern int BackupOperation_ErrorRemovingSnapshotDirectory_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_SWIGUpcast")]
  public static extern IntPtr BackupVersioningManager_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_BackupVersioningManager")]
  public static extern void delete_BackupVersioningManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_NotificationVersioningManagerWillUpdate_get")]
  public static extern string BackupVersioningManager_NotificationVersioningManagerWillUpdate_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_NotificationVersioningManagerDidUpdate_get")]
  public static extern string BackupVersioningManager_NotificationVersioningManagerDidUpdate_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_ARCHIVING_SYS_VERSION_get")]
  public static extern int BackupVersioningManager_ARCHIVING_SYS_VERSION_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_ErrorDomain_get")]
  public static extern string BackupVersioningManager_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_versioningManagerForDevice__SWIG_0")]
  public static extern IntPtr BackupVersioningManager_versioningManagerForDevice__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_versioningManagerForDevice__SWIG_1")]
  public static extern IntPtr BackupVersioningManager_versioningManagerForDevice__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_versioningManagerForBackup__SWIG_0")]
  public static extern IntPtr BackupVersioningManager_versioningManagerForBackup__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_versioningManagerForBackup__SWIG_1")]
  public static extern IntPtr BackupVersioningManager_versioningManagerForBackup__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_versioningManagerAtRootPath__SWIG_0")]
  public static extern IntPtr BackupVersioningManager_versioningManagerAtRootPath__SWIG_0(string jarg1, string jarg2, string jarg3, HandleRef jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_versioningManagerAtRootPath__SWIG_1")]
  public static extern IntPtr BackupVersioningManager_versioningManagerAtRootPath__SWIG_1(string jarg1, string jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_ensureCurrentBackupsExistAtBackupRootPath")]
  public static extern void BackupVersioningManager_ensureCurrentBackupsExistAtBackupRootPath(string jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_pathForBlueprints")]
  public static extern string BackupVersioningManager_pathForBlueprints(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_purifyBackup")]
  public static extern bool BackupVersioningManager_purifyBackup(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_deviceUDID")]
  public static extern string BackupVersioningManager_deviceUDID(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_backupRootPath")]
  public static extern string BackupVersioningManager_backupRootPath(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_mainBackupFolderName")]
  public static extern string BackupVersioningManager_mainBackupFolderName(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_deletePending")]
  public static extern bool BackupVersioningManager_deletePending(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_isGettingData")]
  public static extern bool BackupVersioningManager_isGettingData(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_usesSQLiteArchiving")]
  public static extern bool BackupVersioningManager_usesSQLiteArchiving(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_versioningPath")]
  public static extern string BackupVersioningManager_versioningPath(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_mainBackupUID")]
  public static extern string BackupVersioningManager_mainBackupUID(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_getDataAsync")]
  public static extern void BackupVersioningManager_getDataAsync(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_hasVersionedBackups")]
  public static extern bool BackupVersioningManager_hasVersionedBackups(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_mainBackupNotArchive")]
  public static extern IntPtr BackupVersioningManager_mainBackupNotArchive(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_mainBackupArchive")]
  public static extern IntPtr BackupVersioningManager_mainBackupArchive(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_lastArchivedBackup")]
  public static extern IntPtr BackupVersioningManager_lastArchivedBackup(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_versionedBackups")]
  public static extern IntPtr BackupVersioningManager_versionedBackups(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_versioningStatusForCurrentBackup")]
  public static extern int BackupVersioningManager_versioningStatusForCurrentBackup(HandleRef jarg1, ref bool jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_confirmDeleteVersionedBackups")]
  public static extern bool BackupVersioningManager_confirmDeleteVersionedBackups(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_volumeIsAvailable")]
  public static extern bool BackupVersioningManager_volumeIsAvailable(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_versionExists")]
  public static extern bool BackupVersioningManager_versionExists(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_locationSupportsHardlinks")]
  public static extern bool BackupVersioningManager_locationSupportsHardlinks(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_blueprintPathForBackupPath")]
  public static extern string BackupVersioningManager_blueprintPathForBackupPath(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_pathForTempBackups")]
  public static extern string BackupVersioningManager_pathForTempBackups(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_renameBackup")]
  public static extern bool BackupVersioningManager_renameBackup(HandleRef jarg1, string jarg2, bool jarg3, bool jarg4, HandleRef jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_unregisterManager")]
  public static extern void BackupVersioningManager_unregisterManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_clearCache")]
  public static extern void BackupVersioningManager_clearCache(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_cleanUp")]
  public static extern void BackupVersioningManager_cleanUp(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_refreshDataSync__SWIG_0")]
  public static extern bool BackupVersioningManager_refreshDataSync__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_refreshDataSync__SWIG_1")]
  public static extern bool BackupVersioningManager_refreshDataSync__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_copyBackupFolder")]
  public static extern bool BackupVersioningManager_copyBackupFolder(HandleRef jarg1, string jarg2, string jarg3, int jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_versioningStatusForBackupAtPath")]
  public static extern int BackupVersioningManager_versioningStatusForBackupAtPath(HandleRef jarg1, string jarg2, ref bool jarg3, HandleRef jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_versionBackupWithImporter")]
  public static extern bool BackupVersioningManager_versionBackupWithImporter(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_launchDeleteItemsOperation")]
  public static extern IntPtr BackupVersioningManager_launchDeleteItemsOperation(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_launchDeleteBackupOperation")]
  public static extern IntPtr BackupVersioningManager_launchDeleteBackupOperation(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_deleteVersionedBackups")]
  public static extern bool BackupVersioningManager_deleteVersionedBackups(HandleRef jarg1, HandleRef jarg2, ref bool jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_deleteAllVersions")]
  public static extern bool BackupVersioningManager_deleteAllVersions(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_replaceCurrentBackupByLastArchiveOrDelete")]
  public static extern bool BackupVersioningManager_replaceCurrentBackupByLastArchiveOrDelete(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_updateVersionUserInfo")]
  public static extern bool BackupVersioningManager_updateVersionUserInfo(HandleRef jarg1, long jarg2, string jarg3, bool jarg4, HandleRef jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_archiveSize")]
  public static extern ulong BackupVersioningManager_archiveSize(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_lastBackupSize")]
  public static extern ulong BackupVersioningManager_lastBackupSize(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_aggregateBackupSize")]
  public static extern ulong BackupVersioningManager_aggregateBackupSize(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_cleanArchives")]
  public static extern bool BackupVersioningManager_cleanArchives(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_readVersioningActivity")]
  public static extern int BackupVersioningManager_readVersioningActivity(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_rebuildArchivesDataFile")]
  public static extern bool BackupVersioningManager_rebuildArchivesDataFile(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_checkArchivesIntegrity")]
  public static extern bool BackupVersioningManager_checkArchivesIntegrity(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_performArchivingSysVersionChecks")]
  public static extern bool BackupVersioningManager_performArchivingSysVersionChecks(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_resolveBackupFilePath")]
  public static extern string BackupVersioningManager_resolveBackupFilePath(HandleRef jarg1, string jarg2, long jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_resolveBackupOtherFilePath")]
  public static extern string BackupVersioningManager_resolveBackupOtherFilePath(HandleRef jarg1, string jarg2, long jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_getMetrics")]
  public static extern bool BackupVersioningManager_getMetrics(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_finishPendingWork")]
  public static extern bool BackupVersioningManager_finishPendingWork(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_checkBackupIsNotEmptyMainAndSwapIfNeeded")]
  public static extern bool BackupVersioningManager_checkBackupIsNotEmptyMainAndSwapIfNeeded(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_BackupVersioningManager_AutoPointer")]
  public static extern void delete_BackupVersioningManager_AutoPointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_BackupVersioningManager_AutoPointer__SWIG_0")]
  public static extern IntPtr new_BackupVersioningManager_AutoPointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_BackupVersioningManager_AutoPointer__SWIG_1")]
  public static extern IntPtr new_BackupVersioningManager_AutoPointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_BackupVersioningManager_AutoPointer__SWIG_2")]
  public static extern IntPtr new_BackupVersioningManager_AutoPointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_BackupVersioningManager_AutoPointer__SWIG_3")]
  public static extern IntPtr new_BackupVersioningManager_AutoPointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_AutoPointer___ref__")]
  public static extern IntPtr BackupVersioningManager_AutoPointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_AutoPointer_unsafePointer")]
  public static extern IntPtr BackupVersioningManager_AutoPointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_AutoPointer_isNull")]
  public static extern bool BackupVersioningManager_AutoPointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_AutoPointer_isNotNull")]
  public static extern bool BackupVersioningManager_AutoPointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_BackupVersioningManager_SafePointer")]
  public static extern void delete_BackupVersioningManager_SafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_BackupVersioningManager_SafePointer__SWIG_0")]
  public static extern IntPtr new_BackupVersioningManager_SafePointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_BackupVersioningManager_SafePointer__SWIG_1")]
  public static extern IntPtr new_BackupVersioningManager_SafePointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_BackupVersioningManager_SafePointer__SWIG_2")]
  public static extern IntPtr new_BackupVersioningManager_SafePointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_BackupVersioningManager_SafePointer__SWIG_3")]
  public static extern IntPtr new_BackupVersioningManager_SafePointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_SafePointer___ref__")]
  public static extern IntPtr BackupVersioningManager_SafePointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_SafePointer_unsafePointer")]
  public static extern IntPtr BackupVersioningManager_SafePointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_SafePointer_isNull")]
  public static extern bool BackupVersioningManager_SafePointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BackupVersioningManager_SafePointer_isNotNull")]
  public static extern bool BackupVersioningManager_SafePointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Backup_ObjectVector")]
  public static extern void delete_Backup_ObjectVector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Backup_ObjectVector_NotFound_get")]
  public static extern ulong Backup_ObjectVector_NotFound_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Backup_ObjectVector__SWIG_0")]
  public static extern IntPtr new_Backup_ObjectVector__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Backup_ObjectVector__SWIG_1")]
  public static extern IntPtr new_Backup_ObjectVector__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Backup_ObjectVector_count")]
  public static extern ulong Backup_ObjectVector_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Backup_ObjectVector_containsObject")]
  public static extern bool Backup_ObjectVector_containsObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Backup_ObjectVector_indexOfObject")]
  public static extern ulong Backup_ObjectVector_indexOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Backup_ObjectVector_indexesOfObject")]
  public static extern IntPtr Backup_ObjectVector_indexesOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Backup_ObjectVector_objectAtIndex")]
  public static extern IntPtr Backup_ObjectVector_objectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Backup_ObjectVector_firstObject")]
  public static extern IntPtr Backup_ObjectVector_firstObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Backup_ObjectVector_lastObject")]
  public static extern IntPtr Backup_ObjectVector_lastObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Backup_ObjectVector_addObject")]
  public static extern void Backup_ObjectVector_addObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Backup_ObjectVector_removeObjectAtIndex")]
  public static extern void Backup_ObjectVector_removeObjectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Backup_ObjectVector_insertObjectAtIndex")]
  public static extern void Backup_ObjectVector_insertObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Backup_ObjectVector_replaceObjectAtIndex")]
  public static extern void Backup_ObjectVector_replaceObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Backup_ObjectVector_removeAllObjects")]
  public static extern void Backup_ObjectVector_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Backup_ObjectVector_resize")]
  public static extern void Backup_ObjectVector_resize(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Backup_SafePointer")]
  public static extern void delete_Backup_SafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Backup_SafePointer__SWIG_0")]
  public static extern IntPtr new_Backup_SafePointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Backup_SafePointer__SWIG_1")]
  public static extern IntPtr new_Backup_SafePointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Backup_SafePointer__SWIG_2")]
  public static extern IntPtr new_Backup_SafePointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Backup_SafePointer___ref__")]
  public static extern IntPtr Backup_SafePointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Backup_SafePointer_unsafePointer")]
  public static extern IntPtr Backup_SafePointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Backup_SafePointer_isNull")]
  public static extern bool Backup_SafePointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Backup_SafePointer_isNotNull")]
  public static extern bool Backup_SafePointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_BasicObject")]
  public static extern void delete_BasicObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_BasicObject_ObjectVector")]
  public static extern void delete_BasicObject_ObjectVector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BasicObject_ObjectVector_NotFound_get")]
  public static extern ulong BasicObject_ObjectVector_NotFound_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_BasicObject_ObjectVector__SWIG_0")]
  public static extern IntPtr new_BasicObject_ObjectVector__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_BasicObject_ObjectVector__SWIG_1")]
  public static extern IntPtr new_BasicObject_ObjectVector__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_BasicObject_ObjectVector__SWIG_2")]
  public static extern IntPtr new_BasicObject_ObjectVector__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BasicObject_ObjectVector_count")]
  public static extern ulong BasicObject_ObjectVector_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BasicObject_ObjectVector_containsObject")]
  public static extern bool BasicObject_ObjectVector_containsObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BasicObject_ObjectVector_indexOfObject")]
  public static extern ulong BasicObject_ObjectVector_indexOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BasicObject_ObjectVector_indexesOfObject")]
  public static extern IntPtr BasicObject_ObjectVector_indexesOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BasicObject_ObjectVector_objectAtIndex")]
  public static extern IntPtr BasicObject_ObjectVector_objectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BasicObject_ObjectVector_firstObject")]
  public static extern IntPtr BasicObject_ObjectVector_firstObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BasicObject_ObjectVector_lastObject")]
  public static extern IntPtr BasicObject_ObjectVector_lastObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BasicObject_ObjectVector_addObject")]
  public static extern void BasicObject_ObjectVector_addObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BasicObject_ObjectVector_removeObjectAtIndex")]
  public static extern void BasicObject_ObjectVector_removeObjectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BasicObject_ObjectVector_insertObjectAtIndex")]
  public static extern void BasicObject_ObjectVector_insertObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BasicObject_ObjectVector_replaceObjectAtIndex")]
  public static extern void BasicObject_ObjectVector_replaceObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BasicObject_ObjectVector_removeAllObjects")]
  public static extern void BasicObject_ObjectVector_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BasicObject_ObjectVector_resize")]
  public static extern void BasicObject_ObjectVector_resize(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_SWIGUpcast")]
  public static extern IntPtr Book_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Book")]
  public static extern void delete_Book(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Book__SWIG_0")]
  public static extern IntPtr new_Book__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Book__SWIG_1")]
  public static extern IntPtr new_Book__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Book__SWIG_2")]
  public static extern IntPtr new_Book__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_extension__SWIG_0")]
  public static extern string Book_extension__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_extension__SWIG_1")]
  public static extern void Book_extension__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_appleID__SWIG_0")]
  public static extern string Book_appleID__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_appleID__SWIG_1")]
  public static extern void Book_appleID__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_artist__SWIG_0")]
  public static extern string Book_artist__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_artist__SWIG_1")]
  public static extern void Book_artist__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_dsid__SWIG_0")]
  public static extern string Book_dsid__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_dsid__SWIG_1")]
  public static extern void Book_dsid__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_flavor__SWIG_0")]
  public static extern string Book_flavor__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_flavor__SWIG_1")]
  public static extern void Book_flavor__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_genre__SWIG_0")]
  public static extern string Book_genre__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_genre__SWIG_1")]
  public static extern void Book_genre__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_hasArtwork__SWIG_0")]
  public static extern bool Book_hasArtwork__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_hasArtwork__SWIG_1")]
  public static extern void Book_hasArtwork__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_isProtected__SWIG_0")]
  public static extern bool Book_isProtected__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_isProtected__SWIG_1")]
  public static extern void Book_isProtected__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_itemID__SWIG_0")]
  public static extern string Book_itemID__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_itemID__SWIG_1")]
  public static extern void Book_itemID__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_kind__SWIG_0")]
  public static extern string Book_kind__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_kind__SWIG_1")]
  public static extern void Book_kind__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_languages__SWIG_0")]
  public static extern IntPtr Book_languages__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_languages__SWIG_1")]
  public static extern void Book_languages__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_mimeType__SWIG_0")]
  public static extern string Book_mimeType__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_mimeType__SWIG_1")]
  public static extern void Book_mimeType__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_name__SWIG_0")]
  public static extern string Book_name__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_name__SWIG_1")]
  public static extern void Book_name__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_isSample__SWIG_0")]
  public static extern bool Book_isSample__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_isSample__SWIG_1")]
  public static extern void Book_isSample__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_playlistID__SWIG_0")]
  public static extern long Book_playlistID__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_playlistID__SWIG_1")]
  public static extern void Book_playlistID__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_sortArtist__SWIG_0")]
  public static extern string Book_sortArtist__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_sortArtist__SWIG_1")]
  public static extern void Book_sortArtist__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_sortName__SWIG_0")]
  public static extern string Book_sortName__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_sortName__SWIG_1")]
  public static extern void Book_sortName__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_pageProgressionDirection__SWIG_0")]
  public static extern string Book_pageProgressionDirection__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_pageProgressionDirection__SWIG_1")]
  public static extern void Book_pageProgressionDirection__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_packageHash__SWIG_0")]
  public static extern string Book_packageHash__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_packageHash__SWIG_1")]
  public static extern void Book_packageHash__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_path__SWIG_0")]
  public static extern string Book_path__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_path__SWIG_1")]
  public static extern void Book_path__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_persistendIDGeneratedOnDevice__SWIG_0")]
  public static extern bool Book_persistendIDGeneratedOnDevice__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_persistendIDGeneratedOnDevice__SWIG_1")]
  public static extern void Book_persistendIDGeneratedOnDevice__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_persistentID__SWIG_0")]
  public static extern string Book_persistentID__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_persistentID__SWIG_1")]
  public static extern void Book_persistentID__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_publicationVersion__SWIG_0")]
  public static extern long Book_publicationVersion__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_publicationVersion__SWIG_1")]
  public static extern void Book_publicationVersion__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_publisherUniqueID__SWIG_0")]
  public static extern string Book_publisherUniqueID__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_publisherUniqueID__SWIG_1")]
  public static extern void Book_publisherUniqueID__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_releaseDate__SWIG_0")]
  public static extern long Book_releaseDate__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_releaseDate__SWIG_1")]
  public static extern void Book_releaseDate__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_storefrontID__SWIG_0")]
  public static extern string Book_storefrontID__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_storefrontID__SWIG_1")]
  public static extern void Book_storefrontID__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_uniqueID__SWIG_0")]
  public static extern string Book_uniqueID__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_uniqueID__SWIG_1")]
  public static extern void Book_uniqueID__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_s__SWIG_0")]
  public static extern long Book_s__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_s__SWIG_1")]
  public static extern void Book_s__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_isPurchase__SWIG_0")]
  public static extern bool Book_isPurchase__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_isPurchase__SWIG_1")]
  public static extern void Book_isPurchase__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_isSynced__SWIG_0")]
  public static extern bool Book_isSynced__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_isSynced__SWIG_1")]
  public static extern void Book_isSynced__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BookManager_SWIGUpcast")]
  public static extern IntPtr BookManager_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_BookManager")]
  public static extern void delete_BookManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_BookManager")]
  public static extern IntPtr new_BookManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BookManager_copyToComputer__SWIG_0")]
  public static extern IntPtr BookManager_copyToComputer__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BookManager_copyToComputer__SWIG_1")]
  public static extern IntPtr BookManager_copyToComputer__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BookManager_copyToDevice__SWIG_0")]
  public static extern IntPtr BookManager_copyToDevice__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4, bool jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BookManager_copyToDevice__SWIG_1")]
  public static extern IntPtr BookManager_copyToDevice__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BookManager_copyToDevice__SWIG_2")]
  public static extern IntPtr BookManager_copyToDevice__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BookManager_copyToDevice__SWIG_3")]
  public static extern IntPtr BookManager_copyToDevice__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BookManager_deleteItems__SWIG_0")]
  public static extern IntPtr BookManager_deleteItems__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BookManager_deleteItems__SWIG_1")]
  public static extern IntPtr BookManager_deleteItems__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BookManager_openItems__SWIG_0")]
  public static extern IntPtr BookManager_openItems__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BookManager_openItems__SWIG_1")]
  public static extern IntPtr BookManager_openItems__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_BookManager_locationScheme")]
  public static extern string BookManager_locationScheme(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_ObjectVector_SWIGUpcast")]
  public static extern IntPtr Book_ObjectVector_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Book_ObjectVector")]
  public static extern void delete_Book_ObjectVector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Book_ObjectVector")]
  public static extern IntPtr new_Book_ObjectVector();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Book_Vector")]
  public static extern void delete_Book_Vector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Book_Vector__SWIG_0")]
  public static extern IntPtr new_Book_Vector__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Book_Vector__SWIG_1")]
  public static extern IntPtr new_Book_Vector__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Book_Vector__SWIG_2")]
  public static extern IntPtr new_Book_Vector__SWIG_2(int jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_getitemcopy")]
  public static extern IntPtr Book_Vector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_getitem")]
  public static extern IntPtr Book_Vector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_setitem")]
  public static extern void Book_Vector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_AddRange")]
  public static extern void Book_Vector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_GetRange")]
  public static extern IntPtr Book_Vector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_Insert")]
  public static extern void Book_Vector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_InsertRange")]
  public static extern void Book_Vector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_RemoveAt")]
  public static extern void Book_Vector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_RemoveRange")]
  public static extern void Book_Vector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_Repeat")]
  public static extern IntPtr Book_Vector_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_Reverse__SWIG_0")]
  public static extern void Book_Vector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_Reverse__SWIG_1")]
  public static extern void Book_Vector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_SetRange")]
  public static extern void Book_Vector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_Contains")]
  public static extern bool Book_Vector_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_IndexOf")]
  public static extern int Book_Vector_IndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_LastIndexOf")]
  public static extern int Book_Vector_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_Remove")]
  public static extern bool Book_Vector_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_Clear")]
  public static extern void Book_Vector_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_Add")]
  public static extern void Book_Vector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_size")]
  public static extern uint Book_Vector_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_capacity")]
  public static extern uint Book_Vector_capacity(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_reserve")]
  public static extern void Book_Vector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_ObjectSequence_NotFound_get")]
  public static extern ulong Book_Vector_ObjectSequence_NotFound_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Book_Vector_ObjectSequence__SWIG_0")]
  public static extern IntPtr new_Book_Vector_ObjectSequence__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Book_Vector_ObjectSequence__SWIG_1")]
  public static extern IntPtr new_Book_Vector_ObjectSequence__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Book_Vector_ObjectSequence__SWIG_2")]
  public static extern IntPtr new_Book_Vector_ObjectSequence__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_ObjectSequence_begin")]
  public static extern IntPtr Book_Vector_ObjectSequence_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_ObjectSequence_end")]
  public static extern IntPtr Book_Vector_ObjectSequence_end(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_ObjectSequence_cbegin")]
  public static extern IntPtr Book_Vector_ObjectSequence_cbegin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_ObjectSequence_cend")]
  public static extern IntPtr Book_Vector_ObjectSequence_cend(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_ObjectSequence_count")]
  public static extern ulong Book_Vector_ObjectSequence_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_ObjectSequence_containsObject")]
  public static extern bool Book_Vector_ObjectSequence_containsObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_ObjectSequence_indexOfObject")]
  public static extern ulong Book_Vector_ObjectSequence_indexOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_ObjectSequence_indexesOfObject")]
  public static extern IntPtr Book_Vector_ObjectSequence_indexesOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_ObjectSequence_objectAtIndex")]
  public static extern IntPtr Book_Vector_ObjectSequence_objectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_ObjectSequence_firstObject")]
  public static extern IntPtr Book_Vector_ObjectSequence_firstObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_ObjectSequence_lastObject")]
  public static extern IntPtr Book_Vector_ObjectSequence_lastObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_ObjectSequence_addObject")]
  public static extern void Book_Vector_ObjectSequence_addObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_ObjectSequence_removeObject")]
  public static extern IntPtr Book_Vector_ObjectSequence_removeObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_ObjectSequence_removeObjectAtIndex")]
  public static extern void Book_Vector_ObjectSequence_removeObjectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_ObjectSequence_insertObjectAtIndex")]
  public static extern void Book_Vector_ObjectSequence_insertObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_ObjectSequence_replaceObjectAtIndex")]
  public static extern void Book_Vector_ObjectSequence_replaceObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_ObjectSequence_removeAllObjects")]
  public static extern void Book_Vector_ObjectSequence_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_ObjectSequence_resize")]
  public static extern void Book_Vector_ObjectSequence_resize(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Book_Vector_ObjectSequence_filter")]
  public static extern void Book_Vector_ObjectSequence_filter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Book_Vector_ObjectSequence")]
  public static extern void delete_Book_Vector_ObjectSequence(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_SWIGUpcast")]
  public static extern IntPtr ButtonData_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ButtonData__SWIG_0")]
  public static extern IntPtr new_ButtonData__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ButtonData__SWIG_1")]
  public static extern IntPtr new_ButtonData__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_target")]
  public static extern IntPtr ButtonData_target(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_invokeAction")]
  public static extern void ButtonData_invokeAction(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_ButtonData")]
  public static extern void delete_ButtonData(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_ObjectVector_SWIGUpcast")]
  public static extern IntPtr ButtonData_ObjectVector_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_ButtonData_ObjectVector")]
  public static extern void delete_ButtonData_ObjectVector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ButtonData_ObjectVector")]
  public static extern IntPtr new_ButtonData_ObjectVector();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_ButtonData_Vector")]
  public static extern void delete_ButtonData_Vector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_Clear")]
  public static extern void ButtonData_Vector_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_Add")]
  public static extern void ButtonData_Vector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_size")]
  public static extern uint ButtonData_Vector_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_capacity")]
  public static extern uint ButtonData_Vector_capacity(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_reserve")]
  public static extern void ButtonData_Vector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ButtonData_Vector__SWIG_0")]
  public static extern IntPtr new_ButtonData_Vector__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ButtonData_Vector__SWIG_1")]
  public static extern IntPtr new_ButtonData_Vector__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ButtonData_Vector__SWIG_2")]
  public static extern IntPtr new_ButtonData_Vector__SWIG_2(int jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_getitemcopy")]
  public static extern IntPtr ButtonData_Vector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_getitem")]
  public static extern IntPtr ButtonData_Vector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_setitem")]
  public static extern void ButtonData_Vector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_AddRange")]
  public static extern void ButtonData_Vector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_GetRange")]
  public static extern IntPtr ButtonData_Vector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_Insert")]
  public static extern void ButtonData_Vector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_InsertRange")]
  public static extern void ButtonData_Vector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_RemoveAt")]
  public static extern void ButtonData_Vector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_RemoveRange")]
  public static extern void ButtonData_Vector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_Repeat")]
  public static extern IntPtr ButtonData_Vector_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_Reverse__SWIG_0")]
  public static extern void ButtonData_Vector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_Reverse__SWIG_1")]
  public static extern void ButtonData_Vector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_SetRange")]
  public static extern void ButtonData_Vector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_Contains")]
  public static extern bool ButtonData_Vector_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_IndexOf")]
  public static extern int ButtonData_Vector_IndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_LastIndexOf")]
  public static extern int ButtonData_Vector_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_Remove")]
  public static extern bool ButtonData_Vector_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_ButtonData_Vector_ObjectSequence")]
  public static extern void delete_ButtonData_Vector_ObjectSequence(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_ObjectSequence_NotFound_get")]
  public static extern ulong ButtonData_Vector_ObjectSequence_NotFound_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ButtonData_Vector_ObjectSequence__SWIG_0")]
  public static extern IntPtr new_ButtonData_Vector_ObjectSequence__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ButtonData_Vector_ObjectSequence__SWIG_1")]
  public static extern IntPtr new_ButtonData_Vector_ObjectSequence__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ButtonData_Vector_ObjectSequence__SWIG_2")]
  public static extern IntPtr new_ButtonData_Vector_ObjectSequence__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_ObjectSequence_begin")]
  public static extern IntPtr ButtonData_Vector_ObjectSequence_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_ObjectSequence_end")]
  public static extern IntPtr ButtonData_Vector_ObjectSequence_end(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_ObjectSequence_cbegin")]
  public static extern IntPtr ButtonData_Vector_ObjectSequence_cbegin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_ObjectSequence_cend")]
  public static extern IntPtr ButtonData_Vector_ObjectSequence_cend(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_ObjectSequence_count")]
  public static extern ulong ButtonData_Vector_ObjectSequence_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_ObjectSequence_containsObject")]
  public static extern bool ButtonData_Vector_ObjectSequence_containsObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_ObjectSequence_indexOfObject")]
  public static extern ulong ButtonData_Vector_ObjectSequence_indexOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_ObjectSequence_indexesOfObject")]
  public static extern IntPtr ButtonData_Vector_ObjectSequence_indexesOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_ObjectSequence_objectAtIndex")]
  public static extern IntPtr ButtonData_Vector_ObjectSequence_objectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_ObjectSequence_firstObject")]
  public static extern IntPtr ButtonData_Vector_ObjectSequence_firstObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_ObjectSequence_lastObject")]
  public static extern IntPtr ButtonData_Vector_ObjectSequence_lastObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_ObjectSequence_addObject")]
  public static extern void ButtonData_Vector_ObjectSequence_addObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_ObjectSequence_removeObject")]
  public static extern IntPtr ButtonData_Vector_ObjectSequence_removeObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_ObjectSequence_removeObjectAtIndex")]
  public static extern void ButtonData_Vector_ObjectSequence_removeObjectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_ObjectSequence_insertObjectAtIndex")]
  public static extern void ButtonData_Vector_ObjectSequence_insertObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_ObjectSequence_replaceObjectAtIndex")]
  public static extern void ButtonData_Vector_ObjectSequence_replaceObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_ObjectSequence_removeAllObjects")]
  public static extern void ButtonData_Vector_ObjectSequence_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_ObjectSequence_resize")]
  public static extern void ButtonData_Vector_ObjectSequence_resize(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ButtonData_Vector_ObjectSequence_filter")]
  public static extern void ButtonData_Vector_ObjectSequence_filter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_CPPMediaTrack_ObjectVector")]
  public static extern void delete_CPPMediaTrack_ObjectVector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CPPMediaTrack_ObjectVector_NotFound_get")]
  public static extern ulong CPPMediaTrack_ObjectVector_NotFound_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_CPPMediaTrack_ObjectVector__SWIG_0")]
  public static extern IntPtr new_CPPMediaTrack_ObjectVector__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_CPPMediaTrack_ObjectVector__SWIG_1")]
  public static extern IntPtr new_CPPMediaTrack_ObjectVector__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CPPMediaTrack_ObjectVector_count")]
  public static extern ulong CPPMediaTrack_ObjectVector_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CPPMediaTrack_ObjectVector_containsObject")]
  public static extern bool CPPMediaTrack_ObjectVector_containsObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CPPMediaTrack_ObjectVector_indexOfObject")]
  public static extern ulong CPPMediaTrack_ObjectVector_indexOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CPPMediaTrack_ObjectVector_indexesOfObject")]
  public static extern IntPtr CPPMediaTrack_ObjectVector_indexesOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CPPMediaTrack_ObjectVector_objectAtIndex")]
  public static extern IntPtr CPPMediaTrack_ObjectVector_objectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CPPMediaTrack_ObjectVector_firstObject")]
  public static extern IntPtr CPPMediaTrack_ObjectVector_firstObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CPPMediaTrack_ObjectVector_lastObject")]
  public static extern IntPtr CPPMediaTrack_ObjectVector_lastObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CPPMediaTrack_ObjectVector_addObject")]
  public static extern void CPPMediaTrack_ObjectVector_addObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CPPMediaTrack_ObjectVector_removeObjectAtIndex")]
  public static extern void CPPMediaTrack_ObjectVector_removeObjectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CPPMediaTrack_ObjectVector_insertObjectAtIndex")]
  public static extern void CPPMediaTrack_ObjectVector_insertObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CPPMediaTrack_ObjectVector_replaceObjectAtIndex")]
  public static extern void CPPMediaTrack_ObjectVector_replaceObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CPPMediaTrack_ObjectVector_removeAllObjects")]
  public static extern void CPPMediaTrack_ObjectVector_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CPPMediaTrack_ObjectVector_resize")]
  public static extern void CPPMediaTrack_ObjectVector_resize(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Calendar_SWIGUpcast")]
  public static extern IntPtr Calendar_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Calendar")]
  public static extern void delete_Calendar(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Calendar_id__SWIG_0")]
  public static extern long Calendar_id__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Calendar_id__SWIG_1")]
  public static extern void Calendar_id__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Calendar_displayOrder__SWIG_0")]
  public static extern long Calendar_displayOrder__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Calendar_displayOrder__SWIG_1")]
  public static extern void Calendar_displayOrder__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Calendar_storeId__SWIG_0")]
  public static extern long Calendar_storeId__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Calendar_storeId__SWIG_1")]
  public static extern void Calendar_storeId__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Calendar_name__SWIG_0")]
  public static extern string Calendar_name__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Calendar_name__SWIG_1")]
  public static extern void Calendar_name__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Calendar_storeName__SWIG_0")]
  public static extern string Calendar_storeName__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Calendar_storeName__SWIG_1")]
  public static extern void Calendar_storeName__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Calendar_color__SWIG_0")]
  public static extern string Calendar_color__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Calendar_color__SWIG_1")]
  public static extern void Calendar_color__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Calendar_events__SWIG_0")]
  public static extern IntPtr Calendar_events__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Calendar_events__SWIG_1")]
  public static extern void Calendar_events__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Calendar_calendars__SWIG_0")]
  public static extern IntPtr Calendar_calendars__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Calendar_calendars__SWIG_1")]
  public static extern void Calendar_calendars__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Calendar__SWIG_0")]
  public static extern IntPtr new_Calendar__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Calendar__SWIG_1")]
  public static extern IntPtr new_Calendar__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Calendar_addEvent__SWIG_0")]
  public static extern void Calendar_addEvent__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Calendar_addEvent__SWIG_1")]
  public static extern void Calendar_addEvent__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Calendar_accessibilityLabel")]
  public static extern string Calendar_accessibilityLabel(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_SWIGUpcast")]
  public static extern IntPtr CalendarEvent_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_CalendarEvent")]
  public static extern void delete_CalendarEvent(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_id__SWIG_0")]
  public static extern long CalendarEvent_id__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_id__SWIG_1")]
  public static extern void CalendarEvent_id__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_calendarId__SWIG_0")]
  public static extern long CalendarEvent_calendarId__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_calendarId__SWIG_1")]
  public static extern void CalendarEvent_calendarId__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_calendar__SWIG_0")]
  public static extern IntPtr CalendarEvent_calendar__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_calendar__SWIG_1")]
  public static extern void CalendarEvent_calendar__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_organizerId__SWIG_0")]
  public static extern long CalendarEvent_organizerId__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_organizerId__SWIG_1")]
  public static extern void CalendarEvent_organizerId__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_color__SWIG_0")]
  public static extern string CalendarEvent_color__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_color__SWIG_1")]
  public static extern void CalendarEvent_color__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_name__SWIG_0")]
  public static extern string CalendarEvent_name__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_name__SWIG_1")]
  public static extern void CalendarEvent_name__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_isDeclined__SWIG_0")]
  public static extern bool CalendarEvent_isDeclined__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_isDeclined__SWIG_1")]
  public static extern void CalendarEvent_isDeclined__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_allDay__SWIG_0")]
  public static extern bool CalendarEvent_allDay__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_allDay__SWIG_1")]
  public static extern void CalendarEvent_allDay__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_startDateTimestamp__SWIG_0")]
  public static extern long CalendarEvent_startDateTimestamp__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_startDateTimestamp__SWIG_1")]
  public static extern void CalendarEvent_startDateTimestamp__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_startDateTimeZone__SWIG_0")]
  public static extern string CalendarEvent_startDateTimeZone__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_startDateTimeZone__SWIG_1")]
  public static extern void CalendarEvent_startDateTimeZone__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_endDateTimestamp__SWIG_0")]
  public static extern long CalendarEvent_endDateTimestamp__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_endDateTimestamp__SWIG_1")]
  public static extern void CalendarEvent_endDateTimestamp__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_endDateTimeZone__SWIG_0")]
  public static extern string CalendarEvent_endDateTimeZone__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_endDateTimeZone__SWIG_1")]
  public static extern void CalendarEvent_endDateTimeZone__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_details__SWIG_0")]
  public static extern string CalendarEvent_details__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_details__SWIG_1")]
  public static extern void CalendarEvent_details__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_uniqueIdentifier__SWIG_0")]
  public static extern string CalendarEvent_uniqueIdentifier__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_uniqueIdentifier__SWIG_1")]
  public static extern void CalendarEvent_uniqueIdentifier__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_creationDateTimestamp__SWIG_0")]
  public static extern long CalendarEvent_creationDateTimestamp__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_creationDateTimestamp__SWIG_1")]
  public static extern void CalendarEvent_creationDateTimestamp__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_status__SWIG_0")]
  public static extern long CalendarEvent_status__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_status__SWIG_1")]
  public static extern void CalendarEvent_status__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_showAsAvailable__SWIG_0")]
  public static extern bool CalendarEvent_showAsAvailable__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_showAsAvailable__SWIG_1")]
  public static extern void CalendarEvent_showAsAvailable__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_originalEventId__SWIG_0")]
  public static extern long CalendarEvent_originalEventId__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_originalEventId__SWIG_1")]
  public static extern void CalendarEvent_originalEventId__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_travelTime__SWIG_0")]
  public static extern long CalendarEvent_travelTime__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_travelTime__SWIG_1")]
  public static extern void CalendarEvent_travelTime__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_alarmsCount__SWIG_0")]
  public static extern int CalendarEvent_alarmsCount__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_alarmsCount__SWIG_1")]
  public static extern void CalendarEvent_alarmsCount__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_firstAlarm__SWIG_0")]
  public static extern long CalendarEvent_firstAlarm__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_firstAlarm__SWIG_1")]
  public static extern void CalendarEvent_firstAlarm__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_secondAlarm__SWIG_0")]
  public static extern long CalendarEvent_secondAlarm__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_secondAlarm__SWIG_1")]
  public static extern void CalendarEvent_secondAlarm__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_url__SWIG_0")]
  public static extern string CalendarEvent_url__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_url__SWIG_1")]
  public static extern void CalendarEvent_url__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_locationTitle__SWIG_0")]
  public static extern string CalendarEvent_locationTitle__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_locationTitle__SWIG_1")]
  public static extern void CalendarEvent_locationTitle__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_locationAddress__SWIG_0")]
  public static extern string CalendarEvent_locationAddress__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_locationAddress__SWIG_1")]
  public static extern void CalendarEvent_locationAddress__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_locationLatitude__SWIG_0")]
  public static extern double CalendarEvent_locationLatitude__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_locationLatitude__SWIG_1")]
  public static extern void CalendarEvent_locationLatitude__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_locationLongitude__SWIG_0")]
  public static extern double CalendarEvent_locationLongitude__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_locationLongitude__SWIG_1")]
  public static extern void CalendarEvent_locationLongitude__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_locationRadius__SWIG_0")]
  public static extern double CalendarEvent_locationRadius__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_locationRadius__SWIG_1")]
  public static extern void CalendarEvent_locationRadius__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_hasRecurrences__SWIG_0")]
  public static extern bool CalendarEvent_hasRecurrences__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_hasRecurrences__SWIG_1")]
  public static extern void CalendarEvent_hasRecurrences__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_recurrenceFrequency__SWIG_0")]
  public static extern int CalendarEvent_recurrenceFrequency__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_recurrenceFrequency__SWIG_1")]
  public static extern void CalendarEvent_recurrenceFrequency__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_recurrenceInterval__SWIG_0")]
  public static extern long CalendarEvent_recurrenceInterval__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_recurrenceInterval__SWIG_1")]
  public static extern void CalendarEvent_recurrenceInterval__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_recurrenceCount__SWIG_0")]
  public static extern long CalendarEvent_recurrenceCount__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_recurrenceCount__SWIG_1")]
  public static extern void CalendarEvent_recurrenceCount__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_eventStartDateTimestamp__SWIG_0")]
  public static extern long CalendarEvent_eventStartDateTimestamp__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_eventStartDateTimestamp__SWIG_1")]
  public static extern void CalendarEvent_eventStartDateTimestamp__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_originEventStartDateTimestamp__SWIG_0")]
  public static extern long CalendarEvent_originEventStartDateTimestamp__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_originEventStartDateTimestamp__SWIG_1")]
  public static extern void CalendarEvent_originEventStartDateTimestamp__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_recurrenceEndDateTimestamp__SWIG_0")]
  public static extern long CalendarEvent_recurrenceEndDateTimestamp__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_recurrenceEndDateTimestamp__SWIG_1")]
  public static extern void CalendarEvent_recurrenceEndDateTimestamp__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_hasParticipants__SWIG_0")]
  public static extern bool CalendarEvent_hasParticipants__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_hasParticipants__SWIG_1")]
  public static extern void CalendarEvent_hasParticipants__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_organizer__SWIG_0")]
  public static extern IntPtr CalendarEvent_organizer__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_organizer__SWIG_1")]
  public static extern void CalendarEvent_organizer__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_participantList__SWIG_0")]
  public static extern IntPtr CalendarEvent_participantList__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_participantList__SWIG_1")]
  public static extern void CalendarEvent_participantList__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_isRepeated__SWIG_0")]
  public static extern bool CalendarEvent_isRepeated__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_isRepeated__SWIG_1")]
  public static extern void CalendarEvent_isRepeated__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_firstOccurenceLongDate__SWIG_0")]
  public static extern string CalendarEvent_firstOccurenceLongDate__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_firstOccurenceLongDate__SWIG_1")]
  public static extern void CalendarEvent_firstOccurenceLongDate__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_shortDate__SWIG_0")]
  public static extern string CalendarEvent_shortDate__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_shortDate__SWIG_1")]
  public static extern void CalendarEvent_shortDate__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_longDate__SWIG_0")]
  public static extern string CalendarEvent_longDate__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_longDate__SWIG_1")]
  public static extern void CalendarEvent_longDate__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_startHour__SWIG_0")]
  public static extern string CalendarEvent_startHour__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_startHour__SWIG_1")]
  public static extern void CalendarEvent_startHour__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_endHour__SWIG_0")]
  public static extern string CalendarEvent_endHour__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_endHour__SWIG_1")]
  public static extern void CalendarEvent_endHour__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_eventTimeSummaryMessage__SWIG_0")]
  public static extern string CalendarEvent_eventTimeSummaryMessage__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_eventTimeSummaryMessage__SWIG_1")]
  public static extern void CalendarEvent_eventTimeSummaryMessage__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_travelTimeMessage__SWIG_0")]
  public static extern string CalendarEvent_travelTimeMessage__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_travelTimeMessage__SWIG_1")]
  public static extern void CalendarEvent_travelTimeMessage__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_alarmMessage__SWIG_0")]
  public static extern string CalendarEvent_alarmMessage__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_alarmMessage__SWIG_1")]
  public static extern void CalendarEvent_alarmMessage__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_locationUrl__SWIG_0")]
  public static extern string CalendarEvent_locationUrl__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_locationUrl__SWIG_1")]
  public static extern void CalendarEvent_locationUrl__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_repetitionMessage__SWIG_0")]
  public static extern string CalendarEvent_repetitionMessage__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_repetitionMessage__SWIG_1")]
  public static extern void CalendarEvent_repetitionMessage__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_participants__SWIG_0")]
  public static extern string CalendarEvent_participants__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_participants__SWIG_1")]
  public static extern void CalendarEvent_participants__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_CalendarEvent__SWIG_0")]
  public static extern IntPtr new_CalendarEvent__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_CalendarEvent__SWIG_1")]
  public static extern IntPtr new_CalendarEvent__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_addParticipant")]
  public static extern void CalendarEvent_addParticipant(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_prepareUiFields")]
  public static extern void CalendarEvent_prepareUiFields(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_asCsvString")]
  public static extern string CalendarEvent_asCsvString(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_asIcsString")]
  public static extern string CalendarEvent_asIcsString(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_CsvHeaderString")]
  public static extern string CalendarEvent_CsvHeaderString();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_IcsHeaderString")]
  public static extern string CalendarEvent_IcsHeaderString();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_IcsFooterString")]
  public static extern string CalendarEvent_IcsFooterString();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_accessibilityLabel")]
  public static extern string CalendarEvent_accessibilityLabel(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_ObjectVector_SWIGUpcast")]
  public static extern IntPtr CalendarEvent_ObjectVector_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_CalendarEvent_ObjectVector")]
  public static extern void delete_CalendarEvent_ObjectVector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_CalendarEvent_ObjectVector")]
  public static extern IntPtr new_CalendarEvent_ObjectVector();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_Vector_ObjectSequence_NotFound_get")]
  public static extern ulong CalendarEvent_Vector_ObjectSequence_NotFound_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_CalendarEvent_Vector_ObjectSequence__SWIG_0")]
  public static extern IntPtr new_CalendarEvent_Vector_ObjectSequence__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_CalendarEvent_Vector_ObjectSequence__SWIG_1")]
  public static extern IntPtr new_CalendarEvent_Vector_ObjectSequence__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_Vector_ObjectSequence_begin")]
  public static extern IntPtr CalendarEvent_Vector_ObjectSequence_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_Vector_ObjectSequence_end")]
  public static extern IntPtr CalendarEvent_Vector_ObjectSequence_end(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_Vector_ObjectSequence_cbegin")]
  public static extern IntPtr CalendarEvent_Vector_ObjectSequence_cbegin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_Vector_ObjectSequence_cend")]
  public static extern IntPtr CalendarEvent_Vector_ObjectSequence_cend(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_Vector_ObjectSequence_count")]
  public static extern ulong CalendarEvent_Vector_ObjectSequence_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_Vector_ObjectSequence_containsObject")]
  public static extern bool CalendarEvent_Vector_ObjectSequence_containsObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_Vector_ObjectSequence_indexOfObject")]
  public static extern ulong CalendarEvent_Vector_ObjectSequence_indexOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_Vector_ObjectSequence_indexesOfObject")]
  public static extern IntPtr CalendarEvent_Vector_ObjectSequence_indexesOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_Vector_ObjectSequence_objectAtIndex")]
  public static extern IntPtr CalendarEvent_Vector_ObjectSequence_objectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_Vector_ObjectSequence_firstObject")]
  public static extern IntPtr CalendarEvent_Vector_ObjectSequence_firstObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_Vector_ObjectSequence_lastObject")]
  public static extern IntPtr CalendarEvent_Vector_ObjectSequence_lastObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_Vector_ObjectSequence_addObject")]
  public static extern void CalendarEvent_Vector_ObjectSequence_addObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_Vector_ObjectSequence_removeObject")]
  public static extern IntPtr CalendarEvent_Vector_ObjectSequence_removeObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_Vector_ObjectSequence_removeObjectAtIndex")]
  public static extern void CalendarEvent_Vector_ObjectSequence_removeObjectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_Vector_ObjectSequence_insertObjectAtIndex")]
  public static extern void CalendarEvent_Vector_ObjectSequence_insertObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_Vector_ObjectSequence_replaceObjectAtIndex")]
  public static extern void CalendarEvent_Vector_ObjectSequence_replaceObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_Vector_ObjectSequence_removeAllObjects")]
  public static extern void CalendarEvent_Vector_ObjectSequence_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_Vector_ObjectSequence_resize")]
  public static extern void CalendarEvent_Vector_ObjectSequence_resize(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CalendarEvent_Vector_ObjectSequence_filter")]
  public static extern void CalendarEvent_Vector_ObjectSequence_filter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_CalendarEvent_Vector_ObjectSequence")]
  public static extern void delete_CalendarEvent_Vector_ObjectSequence(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Calendar_ObjectVector")]
  public static extern void delete_Calendar_ObjectVector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Calendar_ObjectVector_NotFound_get")]
  public static extern ulong Calendar_ObjectVector_NotFound_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Calendar_ObjectVector__SWIG_0")]
  public static extern IntPtr new_Calendar_ObjectVector__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Calendar_ObjectVector__SWIG_1")]
  public static extern IntPtr new_Calendar_ObjectVector__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Calendar_ObjectVector_count")]
  public static extern ulong Calendar_ObjectVector_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Calendar_ObjectVector_containsObject")]
  public static extern bool Calendar_ObjectVector_containsObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Calendar_ObjectVector_indexOfObject")]
  public static extern ulong Calendar_ObjectVector_indexOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Calendar_ObjectVector_indexesOfObject")]
  public static extern IntPtr Calendar_ObjectVector_indexesOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Calendar_ObjectVector_objectAtIndex")]
  public static extern IntPtr Calendar_ObjectVector_objectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Calendar_ObjectVector_firstObject")]
  public static extern IntPtr Calendar_ObjectVector_firstObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Calendar_ObjectVector_lastObject")]
  public static extern IntPtr Calendar_ObjectVector_lastObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Calendar_ObjectVector_addObject")]
  public static extern void Calendar_ObjectVector_addObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Calendar_ObjectVector_removeObjectAtIndex")]
  public static extern void Calendar_ObjectVector_removeObjectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Calendar_ObjectVector_insertObjectAtIndex")]
  public static extern void Calendar_ObjectVector_insertObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Calendar_ObjectVector_replaceObjectAtIndex")]
  public static extern void Calendar_ObjectVector_replaceObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Calendar_ObjectVector_removeAllObjects")]
  public static extern void Calendar_ObjectVector_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Calendar_ObjectVector_resize")]
  public static extern void Calendar_ObjectVector_resize(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Caller_ObjectVector")]
  public static extern void delete_Caller_ObjectVector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Caller_ObjectVector_NotFound_get")]
  public static extern ulong Caller_ObjectVector_NotFound_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Caller_ObjectVector__SWIG_0")]
  public static extern IntPtr new_Caller_ObjectVector__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Caller_ObjectVector__SWIG_1")]
  public static extern IntPtr new_Caller_ObjectVector__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Caller_ObjectVector_count")]
  public static extern ulong Caller_ObjectVector_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Caller_ObjectVector_containsObject")]
  public static extern bool Caller_ObjectVector_containsObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Caller_ObjectVector_indexOfObject")]
  public static extern ulong Caller_ObjectVector_indexOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Caller_ObjectVector_indexesOfObject")]
  public static extern IntPtr Caller_ObjectVector_indexesOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Caller_ObjectVector_objectAtIndex")]
  public static extern IntPtr Caller_ObjectVector_objectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Caller_ObjectVector_firstObject")]
  public static extern IntPtr Caller_ObjectVector_firstObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Caller_ObjectVector_lastObject")]
  public static extern IntPtr Caller_ObjectVector_lastObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Caller_ObjectVector_addObject")]
  public static extern void Caller_ObjectVector_addObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Caller_ObjectVector_removeObjectAtIndex")]
  public static extern void Caller_ObjectVector_removeObjectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Caller_ObjectVector_insertObjectAtIndex")]
  public static extern void Caller_ObjectVector_insertObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Caller_ObjectVector_replaceObjectAtIndex")]
  public static extern void Caller_ObjectVector_replaceObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Caller_ObjectVector_removeAllObjects")]
  public static extern void Caller_ObjectVector_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Caller_ObjectVector_resize")]
  public static extern void Caller_ObjectVector_resize(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactDetail_SWIGUpcast")]
  public static extern IntPtr ContactDetail_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_ContactDetail")]
  public static extern void delete_ContactDetail(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactDetail_uid")]
  public static extern long ContactDetail_uid(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactDetail_kind")]
  public static extern int ContactDetail_kind(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactDetail_contact")]
  public static extern IntPtr ContactDetail_contact(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactDetail_date")]
  public static extern long ContactDetail_date(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactDetail_label")]
  public static extern string ContactDetail_label(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactDetail_value")]
  public static extern string ContactDetail_value(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactDetail_street")]
  public static extern string ContactDetail_street(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactDetail_city")]
  public static extern string ContactDetail_city(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactDetail_zip")]
  public static extern string ContactDetail_zip(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactDetail_country")]
  public static extern string ContactDetail_country(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactDetail_countryCode")]
  public static extern string ContactDetail_countryCode(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactDetail_state")]
  public static extern string ContactDetail_state(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactDetail_address")]
  public static extern string ContactDetail_address(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactDetail_service")]
  public static extern string ContactDetail_service(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactDetail_username")]
  public static extern string ContactDetail_username(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactGroup_SWIGUpcast")]
  public static extern IntPtr ContactGroup_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_ContactGroup")]
  public static extern void delete_ContactGroup(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactGroup_uid")]
  public static extern long ContactGroup_uid(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactGroup_store")]
  public static extern IntPtr ContactGroup_store(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactGroup_name")]
  public static extern string ContactGroup_name(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactGroup_contacts")]
  public static extern IntPtr ContactGroup_contacts(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactGroup_accessibilityLabel")]
  public static extern string ContactGroup_accessibilityLabel(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_ContactGroup_ObjectVector")]
  public static extern void delete_ContactGroup_ObjectVector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactGroup_ObjectVector_NotFound_get")]
  public static extern ulong ContactGroup_ObjectVector_NotFound_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactGroup_ObjectVector__SWIG_0")]
  public static extern IntPtr new_ContactGroup_ObjectVector__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactGroup_ObjectVector__SWIG_1")]
  public static extern IntPtr new_ContactGroup_ObjectVector__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactGroup_ObjectVector_count")]
  public static extern ulong ContactGroup_ObjectVector_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactGroup_ObjectVector_containsObject")]
  public static extern bool ContactGroup_ObjectVector_containsObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactGroup_ObjectVector_indexOfObject")]
  public static extern ulong ContactGroup_ObjectVector_indexOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactGroup_ObjectVector_indexesOfObject")]
  public static extern IntPtr ContactGroup_ObjectVector_indexesOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactGroup_ObjectVector_objectAtIndex")]
  public static extern IntPtr ContactGroup_ObjectVector_objectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactGroup_ObjectVector_firstObject")]
  public static extern IntPtr ContactGroup_ObjectVector_firstObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactGroup_ObjectVector_lastObject")]
  public static extern IntPtr ContactGroup_ObjectVector_lastObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactGroup_ObjectVector_addObject")]
  public static extern void ContactGroup_ObjectVector_addObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactGroup_ObjectVector_removeObjectAtIndex")]
  public static extern void ContactGroup_ObjectVector_removeObjectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactGroup_ObjectVector_insertObjectAtIndex")]
  public static extern void ContactGroup_ObjectVector_insertObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactGroup_ObjectVector_replaceObjectAtIndex")]
  public static extern void ContactGroup_ObjectVector_replaceObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactGroup_ObjectVector_removeAllObjects")]
  public static extern void ContactGroup_ObjectVector_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactGroup_ObjectVector_resize")]
  public static extern void ContactGroup_ObjectVector_resize(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_SWIGUpcast")]
  public static extern IntPtr ContactManager_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_ContactManager")]
  public static extern void delete_ContactManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_ErrorDomain_get")]
  public static extern string ContactManager_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_NotificationContactsUpdate_get")]
  public static extern string ContactManager_NotificationContactsUpdate_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_NotificationLocalContactsUpdate_get")]
  public static extern string ContactManager_NotificationLocalContactsUpdate_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_clearData")]
  public static extern void ContactManager_clearData(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_clearLocalData")]
  public static extern void ContactManager_clearLocalData(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_doLock")]
  public static extern void ContactManager_doLock(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_unlock")]
  public static extern void ContactManager_unlock(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_isLocked")]
  public static extern bool ContactManager_isLocked(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_stores")]
  public static extern IntPtr ContactManager_stores(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_groups")]
  public static extern IntPtr ContactManager_groups(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_contacts")]
  public static extern IntPtr ContactManager_contacts(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_getLocalContactsASync")]
  public static extern void ContactManager_getLocalContactsASync(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_getLocalContactsSync__SWIG_0")]
  public static extern IntPtr ContactManager_getLocalContactsSync__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_getLocalContactsSync__SWIG_1")]
  public static extern IntPtr ContactManager_getLocalContactsSync__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_getContactsASync")]
  public static extern void ContactManager_getContactsASync(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_getContactsSync__SWIG_0")]
  public static extern IntPtr ContactManager_getContactsSync__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_getContactsSync__SWIG_1")]
  public static extern IntPtr ContactManager_getContactsSync__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_open__SWIG_0")]
  public static extern IntPtr ContactManager_open__SWIG_0(HandleRef jarg1, long jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_open__SWIG_1")]
  public static extern IntPtr ContactManager_open__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_open__SWIG_2")]
  public static extern IntPtr ContactManager_open__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_open__SWIG_3")]
  public static extern IntPtr ContactManager_open__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_copyToComputerAsVCard__SWIG_0")]
  public static extern IntPtr ContactManager_copyToComputerAsVCard__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_copyToComputerAsVCard__SWIG_1")]
  public static extern IntPtr ContactManager_copyToComputerAsVCard__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_copyToComputerAsCSV__SWIG_0")]
  public static extern IntPtr ContactManager_copyToComputerAsCSV__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_copyToComputerAsCSV__SWIG_1")]
  public static extern IntPtr ContactManager_copyToComputerAsCSV__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_copyToDesktopContactApp__SWIG_0")]
  public static extern IntPtr ContactManager_copyToDesktopContactApp__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_copyToDesktopContactApp__SWIG_1")]
  public static extern IntPtr ContactManager_copyToDesktopContactApp__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_exportAsVCard__SWIG_0")]
  public static extern IntPtr ContactManager_exportAsVCard__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_exportAsVCard__SWIG_1")]
  public static extern IntPtr ContactManager_exportAsVCard__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_exportAsCSV__SWIG_0")]
  public static extern IntPtr ContactManager_exportAsCSV__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_exportAsCSV__SWIG_1")]
  public static extern IntPtr ContactManager_exportAsCSV__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_copyToDevice__SWIG_0")]
  public static extern IntPtr ContactManager_copyToDevice__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4, bool jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_copyToDevice__SWIG_1")]
  public static extern IntPtr ContactManager_copyToDevice__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_copyToDevice__SWIG_2")]
  public static extern IntPtr ContactManager_copyToDevice__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_copyToDevice__SWIG_3")]
  public static extern IntPtr ContactManager_copyToDevice__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_copyToDevice__SWIG_4")]
  public static extern IntPtr ContactManager_copyToDevice__SWIG_4(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4, bool jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_copyToDevice__SWIG_5")]
  public static extern IntPtr ContactManager_copyToDevice__SWIG_5(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_copyToDevice__SWIG_6")]
  public static extern IntPtr ContactManager_copyToDevice__SWIG_6(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_copyToDevice__SWIG_7")]
  public static extern IntPtr ContactManager_copyToDevice__SWIG_7(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_copyToDeviceFromVCardData__SWIG_0")]
  public static extern IntPtr ContactManager_copyToDeviceFromVCardData__SWIG_0(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_copyToDeviceFromVCardData__SWIG_1")]
  public static extern IntPtr ContactManager_copyToDeviceFromVCardData__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_deleteFromDevice__SWIG_0")]
  public static extern IntPtr ContactManager_deleteFromDevice__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactManager_deleteFromDevice__SWIG_1")]
  public static extern IntPtr ContactManager_deleteFromDevice__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationCopyToComputer_SWIGUpcast")]
  public static extern IntPtr ContactOperationCopyToComputer_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_ContactOperationCopyToComputer")]
  public static extern void delete_ContactOperationCopyToComputer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationCopyToComputer_ErrorDomain_get")]
  public static extern string ContactOperationCopyToComputer_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationCopyToComputer_NotificationOperationImportContactInDesktopContactApp_get")]
  public static extern string ContactOperationCopyToComputer_NotificationOperationImportContactInDesktopContactApp_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationCopyToComputer_NotificationInfoKeyImportInDesktopContactAppData_get")]
  public static extern string ContactOperationCopyToComputer_NotificationInfoKeyImportInDesktopContactAppData_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationCopyToComputer_start")]
  public static extern void ContactOperationCopyToComputer_start(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_ContactOperationCopyToComputer_AutoPointer")]
  public static extern void delete_ContactOperationCopyToComputer_AutoPointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactOperationCopyToComputer_AutoPointer__SWIG_0")]
  public static extern IntPtr new_ContactOperationCopyToComputer_AutoPointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactOperationCopyToComputer_AutoPointer__SWIG_1")]
  public static extern IntPtr new_ContactOperationCopyToComputer_AutoPointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactOperationCopyToComputer_AutoPointer__SWIG_2")]
  public static extern IntPtr new_ContactOperationCopyToComputer_AutoPointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactOperationCopyToComputer_AutoPointer__SWIG_3")]
  public static extern IntPtr new_ContactOperationCopyToComputer_AutoPointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationCopyToComputer_AutoPointer___ref__")]
  public static extern IntPtr ContactOperationCopyToComputer_AutoPointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationCopyToComputer_AutoPointer_unsafePointer")]
  public static extern IntPtr ContactOperationCopyToComputer_AutoPointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationCopyToComputer_AutoPointer_isNull")]
  public static extern bool ContactOperationCopyToComputer_AutoPointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationCopyToComputer_AutoPointer_isNotNull")]
  public static extern bool ContactOperationCopyToComputer_AutoPointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_ContactOperationCopyToComputer_SafePointer")]
  public static extern void delete_ContactOperationCopyToComputer_SafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactOperationCopyToComputer_SafePointer__SWIG_0")]
  public static extern IntPtr new_ContactOperationCopyToComputer_SafePointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactOperationCopyToComputer_SafePointer__SWIG_1")]
  public static extern IntPtr new_ContactOperationCopyToComputer_SafePointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactOperationCopyToComputer_SafePointer__SWIG_2")]
  public static extern IntPtr new_ContactOperationCopyToComputer_SafePointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactOperationCopyToComputer_SafePointer__SWIG_3")]
  public static extern IntPtr new_ContactOperationCopyToComputer_SafePointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationCopyToComputer_SafePointer___ref__")]
  public static extern IntPtr ContactOperationCopyToComputer_SafePointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationCopyToComputer_SafePointer_unsafePointer")]
  public static extern IntPtr ContactOperationCopyToComputer_SafePointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationCopyToComputer_SafePointer_isNull")]
  public static extern bool ContactOperationCopyToComputer_SafePointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationCopyToComputer_SafePointer_isNotNull")]
  public static extern bool ContactOperationCopyToComputer_SafePointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationCopyToDevice_SWIGUpcast")]
  public static extern IntPtr ContactOperationCopyToDevice_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_ContactOperationCopyToDevice")]
  public static extern void delete_ContactOperationCopyToDevice(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationCopyToDevice_ErrorDomain_get")]
  public static extern string ContactOperationCopyToDevice_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationCopyToDevice_start")]
  public static extern void ContactOperationCopyToDevice_start(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_ContactOperationCopyToDevice_AutoPointer")]
  public static extern void delete_ContactOperationCopyToDevice_AutoPointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactOperationCopyToDevice_AutoPointer__SWIG_0")]
  public static extern IntPtr new_ContactOperationCopyToDevice_AutoPointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactOperationCopyToDevice_AutoPointer__SWIG_1")]
  public static extern IntPtr new_ContactOperationCopyToDevice_AutoPointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactOperationCopyToDevice_AutoPointer__SWIG_2")]
  public static extern IntPtr new_ContactOperationCopyToDevice_AutoPointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactOperationCopyToDevice_AutoPointer__SWIG_3")]
  public static extern IntPtr new_ContactOperationCopyToDevice_AutoPointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationCopyToDevice_AutoPointer___ref__")]
  public static extern IntPtr ContactOperationCopyToDevice_AutoPointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationCopyToDevice_AutoPointer_unsafePointer")]
  public static extern IntPtr ContactOperationCopyToDevice_AutoPointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationCopyToDevice_AutoPointer_isNull")]
  public static extern bool ContactOperationCopyToDevice_AutoPointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationCopyToDevice_AutoPointer_isNotNull")]
  public static extern bool ContactOperationCopyToDevice_AutoPointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_ContactOperationCopyToDevice_SafePointer")]
  public static extern void delete_ContactOperationCopyToDevice_SafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactOperationCopyToDevice_SafePointer__SWIG_0")]
  public static extern IntPtr new_ContactOperationCopyToDevice_SafePointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactOperationCopyToDevice_SafePointer__SWIG_1")]
  public static extern IntPtr new_ContactOperationCopyToDevice_SafePointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactOperationCopyToDevice_SafePointer__SWIG_2")]
  public static extern IntPtr new_ContactOperationCopyToDevice_SafePointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactOperationCopyToDevice_SafePointer__SWIG_3")]
  public static extern IntPtr new_ContactOperationCopyToDevice_SafePointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationCopyToDevice_SafePointer___ref__")]
  public static extern IntPtr ContactOperationCopyToDevice_SafePointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationCopyToDevice_SafePointer_unsafePointer")]
  public static extern IntPtr ContactOperationCopyToDevice_SafePointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationCopyToDevice_SafePointer_isNull")]
  public static extern bool ContactOperationCopyToDevice_SafePointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationCopyToDevice_SafePointer_isNotNull")]
  public static extern bool ContactOperationCopyToDevice_SafePointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationDeleteFromDevice_SWIGUpcast")]
  public static extern IntPtr ContactOperationDeleteFromDevice_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_ContactOperationDeleteFromDevice")]
  public static extern void delete_ContactOperationDeleteFromDevice(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationDeleteFromDevice_ErrorDomain_get")]
  public static extern string ContactOperationDeleteFromDevice_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationDeleteFromDevice_start")]
  public static extern void ContactOperationDeleteFromDevice_start(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_ContactOperationDeleteFromDevice_AutoPointer")]
  public static extern void delete_ContactOperationDeleteFromDevice_AutoPointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactOperationDeleteFromDevice_AutoPointer__SWIG_0")]
  public static extern IntPtr new_ContactOperationDeleteFromDevice_AutoPointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactOperationDeleteFromDevice_AutoPointer__SWIG_1")]
  public static extern IntPtr new_ContactOperationDeleteFromDevice_AutoPointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactOperationDeleteFromDevice_AutoPointer__SWIG_2")]
  public static extern IntPtr new_ContactOperationDeleteFromDevice_AutoPointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactOperationDeleteFromDevice_AutoPointer__SWIG_3")]
  public static extern IntPtr new_ContactOperationDeleteFromDevice_AutoPointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationDeleteFromDevice_AutoPointer___ref__")]
  public static extern IntPtr ContactOperationDeleteFromDevice_AutoPointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationDeleteFromDevice_AutoPointer_unsafePointer")]
  public static extern IntPtr ContactOperationDeleteFromDevice_AutoPointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationDeleteFromDevice_AutoPointer_isNull")]
  public static extern bool ContactOperationDeleteFromDevice_AutoPointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationDeleteFromDevice_AutoPointer_isNotNull")]
  public static extern bool ContactOperationDeleteFromDevice_AutoPointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_ContactOperationDeleteFromDevice_SafePointer")]
  public static extern void delete_ContactOperationDeleteFromDevice_SafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactOperationDeleteFromDevice_SafePointer__SWIG_0")]
  public static extern IntPtr new_ContactOperationDeleteFromDevice_SafePointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactOperationDeleteFromDevice_SafePointer__SWIG_1")]
  public static extern IntPtr new_ContactOperationDeleteFromDevice_SafePointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactOperationDeleteFromDevice_SafePointer__SWIG_2")]
  public static extern IntPtr new_ContactOperationDeleteFromDevice_SafePointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactOperationDeleteFromDevice_SafePointer__SWIG_3")]
  public static extern IntPtr new_ContactOperationDeleteFromDevice_SafePointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationDeleteFromDevice_SafePointer___ref__")]
  public static extern IntPtr ContactOperationDeleteFromDevice_SafePointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationDeleteFromDevice_SafePointer_unsafePointer")]
  public static extern IntPtr ContactOperationDeleteFromDevice_SafePointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationDeleteFromDevice_SafePointer_isNull")]
  public static extern bool ContactOperationDeleteFromDevice_SafePointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationDeleteFromDevice_SafePointer_isNotNull")]
  public static extern bool ContactOperationDeleteFromDevice_SafePointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationImportInContactDesktopAppData_SWIGUpcast")]
  public static extern IntPtr ContactOperationImportInContactDesktopAppData_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_ContactOperationImportInContactDesktopAppData")]
  public static extern void delete_ContactOperationImportInContactDesktopAppData(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationImportInContactDesktopAppData_ErrorDomain_get")]
  public static extern string ContactOperationImportInContactDesktopAppData_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationImportInContactDesktopAppData_contact")]
  public static extern IntPtr ContactOperationImportInContactDesktopAppData_contact(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationImportInContactDesktopAppData_error__SWIG_0")]
  public static extern IntPtr ContactOperationImportInContactDesktopAppData_error__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationImportInContactDesktopAppData_error__SWIG_1")]
  public static extern void ContactOperationImportInContactDesktopAppData_error__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactOperationImportInContactDesktopAppData")]
  public static extern IntPtr new_ContactOperationImportInContactDesktopAppData(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_ContactOperationImportInContactDesktopAppData_AutoPointer")]
  public static extern void delete_ContactOperationImportInContactDesktopAppData_AutoPointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactOperationImportInContactDesktopAppData_AutoPointer__SWIG_0")]
  public static extern IntPtr new_ContactOperationImportInContactDesktopAppData_AutoPointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactOperationImportInContactDesktopAppData_AutoPointer__SWIG_1")]
  public static extern IntPtr new_ContactOperationImportInContactDesktopAppData_AutoPointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactOperationImportInContactDesktopAppData_AutoPointer__SWIG_2")]
  public static extern IntPtr new_ContactOperationImportInContactDesktopAppData_AutoPointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactOperationImportInContactDesktopAppData_AutoPointer__SWIG_3")]
  public static extern IntPtr new_ContactOperationImportInContactDesktopAppData_AutoPointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationImportInContactDesktopAppData_AutoPointer___ref__")]
  public static extern IntPtr ContactOperationImportInContactDesktopAppData_AutoPointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationImportInContactDesktopAppData_AutoPointer_unsafePointer")]
  public static extern IntPtr ContactOperationImportInContactDesktopAppData_AutoPointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationImportInContactDesktopAppData_AutoPointer_isNull")]
  public static extern bool ContactOperationImportInContactDesktopAppData_AutoPointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationImportInContactDesktopAppData_AutoPointer_isNotNull")]
  public static extern bool ContactOperationImportInContactDesktopAppData_AutoPointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_ContactOperationImportInContactDesktopAppData_SafePointer")]
  public static extern void delete_ContactOperationImportInContactDesktopAppData_SafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactOperationImportInContactDesktopAppData_SafePointer__SWIG_0")]
  public static extern IntPtr new_ContactOperationImportInContactDesktopAppData_SafePointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactOperationImportInContactDesktopAppData_SafePointer__SWIG_1")]
  public static extern IntPtr new_ContactOperationImportInContactDesktopAppData_SafePointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactOperationImportInContactDesktopAppData_SafePointer__SWIG_2")]
  public static extern IntPtr new_ContactOperationImportInContactDesktopAppData_SafePointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactOperationImportInContactDesktopAppData_SafePointer__SWIG_3")]
  public static extern IntPtr new_ContactOperationImportInContactDesktopAppData_SafePointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationImportInContactDesktopAppData_SafePointer___ref__")]
  public static extern IntPtr ContactOperationImportInContactDesktopAppData_SafePointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationImportInContactDesktopAppData_SafePointer_unsafePointer")]
  public static extern IntPtr ContactOperationImportInContactDesktopAppData_SafePointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationImportInContactDesktopAppData_SafePointer_isNull")]
  public static extern bool ContactOperationImportInContactDesktopAppData_SafePointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactOperationImportInContactDesktopAppData_SafePointer_isNotNull")]
  public static extern bool ContactOperationImportInContactDesktopAppData_SafePointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactStore_ObjectVector_SWIGUpcast")]
  public static extern IntPtr ContactStore_ObjectVector_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_ContactStore_ObjectVector")]
  public static extern void delete_ContactStore_ObjectVector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactStore_ObjectVector")]
  public static extern IntPtr new_ContactStore_ObjectVector();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactStore_Vector_ObjectSequence_NotFound_get")]
  public static extern ulong ContactStore_Vector_ObjectSequence_NotFound_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactStore_Vector_ObjectSequence__SWIG_0")]
  public static extern IntPtr new_ContactStore_Vector_ObjectSequence__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ContactStore_Vector_ObjectSequence__SWIG_1")]
  public static extern IntPtr new_ContactStore_Vector_ObjectSequence__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactStore_Vector_ObjectSequence_begin")]
  public static extern IntPtr ContactStore_Vector_ObjectSequence_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactStore_Vector_ObjectSequence_end")]
  public static extern IntPtr ContactStore_Vector_ObjectSequence_end(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactStore_Vector_ObjectSequence_cbegin")]
  public static extern IntPtr ContactStore_Vector_ObjectSequence_cbegin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactStore_Vector_ObjectSequence_cend")]
  public static extern IntPtr ContactStore_Vector_ObjectSequence_cend(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactStore_Vector_ObjectSequence_count")]
  public static extern ulong ContactStore_Vector_ObjectSequence_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactStore_Vector_ObjectSequence_containsObject")]
  public static extern bool ContactStore_Vector_ObjectSequence_containsObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactStore_Vector_ObjectSequence_indexOfObject")]
  public static extern ulong ContactStore_Vector_ObjectSequence_indexOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactStore_Vector_ObjectSequence_indexesOfObject")]
  public static extern IntPtr ContactStore_Vector_ObjectSequence_indexesOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactStore_Vector_ObjectSequence_objectAtIndex")]
  public static extern IntPtr ContactStore_Vector_ObjectSequence_objectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactStore_Vector_ObjectSequence_firstObject")]
  public static extern IntPtr ContactStore_Vector_ObjectSequence_firstObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactStore_Vector_ObjectSequence_lastObject")]
  public static extern IntPtr ContactStore_Vector_ObjectSequence_lastObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactStore_Vector_ObjectSequence_addObject")]
  public static extern void ContactStore_Vector_ObjectSequence_addObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactStore_Vector_ObjectSequence_removeObject")]
  public static extern IntPtr ContactStore_Vector_ObjectSequence_removeObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactStore_Vector_ObjectSequence_removeObjectAtIndex")]
  public static extern void ContactStore_Vector_ObjectSequence_removeObjectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactStore_Vector_ObjectSequence_insertObjectAtIndex")]
  public static extern void ContactStore_Vector_ObjectSequence_insertObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactStore_Vector_ObjectSequence_replaceObjectAtIndex")]
  public static extern void ContactStore_Vector_ObjectSequence_replaceObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactStore_Vector_ObjectSequence_removeAllObjects")]
  public static extern void ContactStore_Vector_ObjectSequence_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactStore_Vector_ObjectSequence_resize")]
  public static extern void ContactStore_Vector_ObjectSequence_resize(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ContactStore_Vector_ObjectSequence_filter")]
  public static extern void ContactStore_Vector_ObjectSequence_filter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_ContactStore_Vector_ObjectSequence")]
  public static extern void delete_ContactStore_Vector_ObjectSequence(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Contact_ObjectVector")]
  public static extern void delete_Contact_ObjectVector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Contact_ObjectVector_NotFound_get")]
  public static extern ulong Contact_ObjectVector_NotFound_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Contact_ObjectVector__SWIG_0")]
  public static extern IntPtr new_Contact_ObjectVector__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Contact_ObjectVector__SWIG_1")]
  public static extern IntPtr new_Contact_ObjectVector__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Contact_ObjectVector_count")]
  public static extern ulong Contact_ObjectVector_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Contact_ObjectVector_containsObject")]
  public static extern bool Contact_ObjectVector_containsObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Contact_ObjectVector_indexOfObject")]
  public static extern ulong Contact_ObjectVector_indexOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Contact_ObjectVector_indexesOfObject")]
  public static extern IntPtr Contact_ObjectVector_indexesOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Contact_ObjectVector_objectAtIndex")]
  public static extern IntPtr Contact_ObjectVector_objectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Contact_ObjectVector_firstObject")]
  public static extern IntPtr Contact_ObjectVector_firstObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Contact_ObjectVector_lastObject")]
  public static extern IntPtr Contact_ObjectVector_lastObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Contact_ObjectVector_addObject")]
  public static extern void Contact_ObjectVector_addObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Contact_ObjectVector_removeObjectAtIndex")]
  public static extern void Contact_ObjectVector_removeObjectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Contact_ObjectVector_insertObjectAtIndex")]
  public static extern void Contact_ObjectVector_insertObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Contact_ObjectVector_replaceObjectAtIndex")]
  public static extern void Contact_ObjectVector_replaceObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Contact_ObjectVector_removeAllObjects")]
  public static extern void Contact_ObjectVector_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Contact_ObjectVector_resize")]
  public static extern void Contact_ObjectVector_resize(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_SWIGUpcast")]
  public static extern IntPtr CoreObject_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_CoreObject")]
  public static extern void delete_CoreObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_CoreObject_Vector")]
  public static extern void delete_CoreObject_Vector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_CoreObject_Vector__SWIG_0")]
  public static extern IntPtr new_CoreObject_Vector__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_CoreObject_Vector__SWIG_1")]
  public static extern IntPtr new_CoreObject_Vector__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_CoreObject_Vector__SWIG_2")]
  public static extern IntPtr new_CoreObject_Vector__SWIG_2(int jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_getitemcopy")]
  public static extern IntPtr CoreObject_Vector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_getitem")]
  public static extern IntPtr CoreObject_Vector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_setitem")]
  public static extern void CoreObject_Vector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_AddRange")]
  public static extern void CoreObject_Vector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_GetRange")]
  public static extern IntPtr CoreObject_Vector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_Insert")]
  public static extern void CoreObject_Vector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_InsertRange")]
  public static extern void CoreObject_Vector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_RemoveAt")]
  public static extern void CoreObject_Vector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_RemoveRange")]
  public static extern void CoreObject_Vector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_Repeat")]
  public static extern IntPtr CoreObject_Vector_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_Reverse__SWIG_0")]
  public static extern void CoreObject_Vector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_Reverse__SWIG_1")]
  public static extern void CoreObject_Vector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_SetRange")]
  public static extern void CoreObject_Vector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_Contains")]
  public static extern bool CoreObject_Vector_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_IndexOf")]
  public static extern int CoreObject_Vector_IndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_LastIndexOf")]
  public static extern int CoreObject_Vector_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_Remove")]
  public static extern bool CoreObject_Vector_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_Clear")]
  public static extern void CoreObject_Vector_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_Add")]
  public static extern void CoreObject_Vector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_size")]
  public static extern uint CoreObject_Vector_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_capacity")]
  public static extern uint CoreObject_Vector_capacity(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_reserve")]
  public static extern void CoreObject_Vector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_CoreObject_Vector_ObjectSequence")]
  public static extern void delete_CoreObject_Vector_ObjectSequence(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_ObjectSequence_NotFound_get")]
  public static extern ulong CoreObject_Vector_ObjectSequence_NotFound_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_CoreObject_Vector_ObjectSequence__SWIG_0")]
  public static extern IntPtr new_CoreObject_Vector_ObjectSequence__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_CoreObject_Vector_ObjectSequence__SWIG_1")]
  public static extern IntPtr new_CoreObject_Vector_ObjectSequence__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_CoreObject_Vector_ObjectSequence__SWIG_2")]
  public static extern IntPtr new_CoreObject_Vector_ObjectSequence__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_ObjectSequence_begin")]
  public static extern IntPtr CoreObject_Vector_ObjectSequence_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_ObjectSequence_end")]
  public static extern IntPtr CoreObject_Vector_ObjectSequence_end(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_ObjectSequence_cbegin")]
  public static extern IntPtr CoreObject_Vector_ObjectSequence_cbegin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_ObjectSequence_cend")]
  public static extern IntPtr CoreObject_Vector_ObjectSequence_cend(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_ObjectSequence_count")]
  public static extern ulong CoreObject_Vector_ObjectSequence_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_ObjectSequence_containsObject")]
  public static extern bool CoreObject_Vector_ObjectSequence_containsObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_ObjectSequence_indexOfObject")]
  public static extern ulong CoreObject_Vector_ObjectSequence_indexOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_ObjectSequence_indexesOfObject")]
  public static extern IntPtr CoreObject_Vector_ObjectSequence_indexesOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_ObjectSequence_objectAtIndex")]
  public static extern IntPtr CoreObject_Vector_ObjectSequence_objectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_ObjectSequence_firstObject")]
  public static extern IntPtr CoreObject_Vector_ObjectSequence_firstObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_ObjectSequence_lastObject")]
  public static extern IntPtr CoreObject_Vector_ObjectSequence_lastObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_ObjectSequence_addObject")]
  public static extern void CoreObject_Vector_ObjectSequence_addObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_ObjectSequence_removeObject")]
  public static extern IntPtr CoreObject_Vector_ObjectSequence_removeObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_ObjectSequence_removeObjectAtIndex")]
  public static extern void CoreObject_Vector_ObjectSequence_removeObjectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_ObjectSequence_insertObjectAtIndex")]
  public static extern void CoreObject_Vector_ObjectSequence_insertObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_ObjectSequence_replaceObjectAtIndex")]
  public static extern void CoreObject_Vector_ObjectSequence_replaceObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_ObjectSequence_removeAllObjects")]
  public static extern void CoreObject_Vector_ObjectSequence_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_ObjectSequence_resize")]
  public static extern void CoreObject_Vector_ObjectSequence_resize(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_CoreObject_Vector_ObjectSequence_filter")]
  public static extern void CoreObject_Vector_ObjectSequence_filter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetManager_SWIGUpcast")]
  public static extern IntPtr DatasetManager_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_DatasetManager")]
  public static extern void delete_DatasetManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetManager_ErrorDomain_get")]
  public static extern string DatasetManager_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetManager_NotificationInfoKeyStatus_get")]
  public static extern string DatasetManager_NotificationInfoKeyStatus_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetManager_NotificationInfoKeyMessage_get")]
  public static extern string DatasetManager_NotificationInfoKeyMessage_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetManager_NotificationInfoKeyProgressPercent_get")]
  public static extern string DatasetManager_NotificationInfoKeyProgressPercent_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetManager_progressBarCurrentValue")]
  public static extern ulong DatasetManager_progressBarCurrentValue(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetManager_trialModeMaxItems")]
  public static extern ulong DatasetManager_trialModeMaxItems(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetManager_trialModeRemainingItems")]
  public static extern ulong DatasetManager_trialModeRemainingItems(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetManager_trialModeDatasetName")]
  public static extern string DatasetManager_trialModeDatasetName(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetManager_error")]
  public static extern IntPtr DatasetManager_error(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetManager_message")]
  public static extern string DatasetManager_message(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetManager_loading")]
  public static extern bool DatasetManager_loading(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetManager_loadingInProgress")]
  public static extern bool DatasetManager_loadingInProgress(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetManager_clearData")]
  public static extern void DatasetManager_clearData(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetManager_stopLoading")]
  public static extern void DatasetManager_stopLoading(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetManager_getDurationText")]
  public static extern string DatasetManager_getDurationText(uint jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetManager_getDurationTextSmall")]
  public static extern string DatasetManager_getDurationTextSmall(uint jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetManager_checkTrialModeMaxItemsExceeded__SWIG_0")]
  public static extern ulong DatasetManager_checkTrialModeMaxItemsExceeded__SWIG_0(HandleRef jarg1, ulong jarg2, bool jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetManager_checkTrialModeMaxItemsExceeded__SWIG_1")]
  public static extern IntPtr DatasetManager_checkTrialModeMaxItemsExceeded__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetManager_criticalSection")]
  public static extern void DatasetManager_criticalSection(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetManager_ErrorCodeDeviceNotConnected_get")]
  public static extern int DatasetManager_ErrorCodeDeviceNotConnected_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetManager_ErrorCodeDBNotReadable_get")]
  public static extern int DatasetManager_ErrorCodeDBNotReadable_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetMobileManager_SWIGUpcast")]
  public static extern IntPtr DatasetMobileManager_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_DatasetMobileManager")]
  public static extern void delete_DatasetMobileManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetMobileManager_ErrorDomain_get")]
  public static extern string DatasetMobileManager_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetMobileManager_device")]
  public static extern IntPtr DatasetMobileManager_device(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetMobileManager_iPodDevice")]
  public static extern IntPtr DatasetMobileManager_iPodDevice(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetMobileManager_iOSDevice")]
  public static extern IntPtr DatasetMobileManager_iOSDevice(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetMobileManager_loadedFromBackup")]
  public static extern bool DatasetMobileManager_loadedFromBackup(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetMobileManager_needsToReloadData")]
  public static extern bool DatasetMobileManager_needsToReloadData(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetMobileManager_needsToLoadDataFromBackup")]
  public static extern bool DatasetMobileManager_needsToLoadDataFromBackup(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetMobileManager_needsToRefreshBackup")]
  public static extern bool DatasetMobileManager_needsToRefreshBackup(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetMobileManager_showHintForDataRefresh__SWIG_0")]
  public static extern void DatasetMobileManager_showHintForDataRefresh__SWIG_0(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetMobileManager_showHintForDataRefresh__SWIG_1")]
  public static extern void DatasetMobileManager_showHintForDataRefresh__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetMobileOperation_SWIGUpcast")]
  public static extern IntPtr DatasetMobileOperation_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_DatasetMobileOperation")]
  public static extern void delete_DatasetMobileOperation(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetMobileOperation_ErrorDomain_get")]
  public static extern string DatasetMobileOperation_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetMobileOperation_device")]
  public static extern IntPtr DatasetMobileOperation_device(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetMobileOperation_iPodDevice")]
  public static extern IntPtr DatasetMobileOperation_iPodDevice(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetMobileOperation_iOSDevice")]
  public static extern IntPtr DatasetMobileOperation_iOSDevice(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetMobileOperation_start")]
  public static extern void DatasetMobileOperation_start(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DatasetMobileOperation_stop")]
  public static extern void DatasetMobileOperation_stop(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_SWIGUpcast")]
  public static extern IntPtr DeviceManager_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_DeviceManager")]
  public static extern void delete_DeviceManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_restoreClientID")]
  public static extern int DeviceManager_restoreClientID(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_timeLastDisconnect")]
  public static extern long DeviceManager_timeLastDisconnect(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_disconnectCounter")]
  public static extern ulong DeviceManager_disconnectCounter(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_lastDiconnectionUDID")]
  public static extern string DeviceManager_lastDiconnectionUDID(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_deviceCacheLoaded")]
  public static extern bool DeviceManager_deviceCacheLoaded(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_pairDevices__SWIG_0")]
  public static extern bool DeviceManager_pairDevices__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_pairDevices__SWIG_1")]
  public static extern void DeviceManager_pairDevices__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_activateDevices__SWIG_0")]
  public static extern bool DeviceManager_activateDevices__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_activateDevices__SWIG_1")]
  public static extern void DeviceManager_activateDevices__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_ErrorDomain_get")]
  public static extern string DeviceManager_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_NotificationDeviceAvailable_get")]
  public static extern string DeviceManager_NotificationDeviceAvailable_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_NotificationDeviceStatusChanged_get")]
  public static extern string DeviceManager_NotificationDeviceStatusChanged_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_NotificationDeviceRemoved_get")]
  public static extern string DeviceManager_NotificationDeviceRemoved_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_NotificationDeviceConnectionFailed_get")]
  public static extern string DeviceManager_NotificationDeviceConnectionFailed_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_NotificationSelectDevice_get")]
  public static extern string DeviceManager_NotificationSelectDevice_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_NotificationInfoKeyDevice_get")]
  public static extern string DeviceManager_NotificationInfoKeyDevice_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_getInstance")]
  public static extern IntPtr DeviceManager_getInstance();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_pairiOSDevice")]
  public static extern bool DeviceManager_pairiOSDevice(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_migrateDeviceBackupRootPath")]
  public static extern void DeviceManager_migrateDeviceBackupRootPath(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_exit")]
  public static extern void DeviceManager_exit(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_devices")]
  public static extern IntPtr DeviceManager_devices(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_appleiOSVersionCache")]
  public static extern IntPtr DeviceManager_appleiOSVersionCache(HandleRef jarg1, bool jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_deviceForUDID")]
  public static extern IntPtr DeviceManager_deviceForUDID(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_iOSDeviceForUDID")]
  public static extern IntPtr DeviceManager_iOSDeviceForUDID(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_deviceForUID")]
  public static extern IntPtr DeviceManager_deviceForUID(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_checkAllDevicesStatusOperation")]
  public static extern IntPtr DeviceManager_checkAllDevicesStatusOperation(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_startNotificationsASync")]
  public static extern void DeviceManager_startNotificationsASync(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_stopNotificationsASync")]
  public static extern void DeviceManager_stopNotificationsASync(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_restartNotificationsASync")]
  public static extern bool DeviceManager_restartNotificationsASync(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_registeriPodDevice")]
  public static extern void DeviceManager_registeriPodDevice(HandleRef jarg1, string jarg2, string jarg3, string jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_registeriPodDeviceASync")]
  public static extern void DeviceManager_registeriPodDeviceASync(HandleRef jarg1, string jarg2, string jarg3, string jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_unregisteriPodDevice")]
  public static extern void DeviceManager_unregisteriPodDevice(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_registeriOSDevice")]
  public static extern void DeviceManager_registeriOSDevice(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_createiOSRestorabeDevice")]
  public static extern IntPtr DeviceManager_createiOSRestorabeDevice(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_registeriOSRestorabeDevice")]
  public static extern void DeviceManager_registeriOSRestorabeDevice(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_unregisteriOSRestorabeDevice")]
  public static extern void DeviceManager_unregisteriOSRestorabeDevice(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_removeDevice")]
  public static extern void DeviceManager_removeDevice(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_wakeUpAllDevicesASync")]
  public static extern void DeviceManager_wakeUpAllDevicesASync(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_getPairingRecordDirectory")]
  public static extern string DeviceManager_getPairingRecordDirectory(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_removeAllPairingRecords")]
  public static extern void DeviceManager_removeAllPairingRecords(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_notPairedDevices")]
  public static extern IntPtr DeviceManager_notPairedDevices(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_loadDevicesFromCache")]
  public static extern void DeviceManager_loadDevicesFromCache(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_refreshDeviceSettings")]
  public static extern void DeviceManager_refreshDeviceSettings(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_addDeviceToCache")]
  public static extern void DeviceManager_addDeviceToCache(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_getDeviceInfoFromCache")]
  public static extern IntPtr DeviceManager_getDeviceInfoFromCache(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_removeDeviceFromCache")]
  public static extern void DeviceManager_removeDeviceFromCache(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_addUDIDToDevicesRequieringEarlyActionsInCLI")]
  public static extern void DeviceManager_addUDIDToDevicesRequieringEarlyActionsInCLI(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_operationSchedulerManager")]
  public static extern IntPtr DeviceManager_operationSchedulerManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_showConnectionScreen")]
  public static extern void DeviceManager_showConnectionScreen(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_showiOSVersionCompatibilityWarning")]
  public static extern void DeviceManager_showiOSVersionCompatibilityWarning(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_broadcastData__SWIG_0")]
  public static extern void DeviceManager_broadcastData__SWIG_0(HandleRef jarg1, string jarg2, uint jarg3, HandleRef jarg4, uint jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_broadcastData__SWIG_1")]
  public static extern void DeviceManager_broadcastData__SWIG_1(HandleRef jarg1, string jarg2, uint jarg3, HandleRef jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_cachedWifiDeviceForUDID")]
  public static extern IntPtr DeviceManager_cachedWifiDeviceForUDID(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_removeCachedWifiDeviceForUDID")]
  public static extern void DeviceManager_removeCachedWifiDeviceForUDID(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_hasCachedWifiDeviceForUDID")]
  public static extern bool DeviceManager_hasCachedWifiDeviceForUDID(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_lockDownloadIPSWLock")]
  public static extern void DeviceManager_lockDownloadIPSWLock(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_unlockDownloadIPSWLock")]
  public static extern void DeviceManager_unlockDownloadIPSWLock(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_lockUnzipIPSWLock")]
  public static extern void DeviceManager_lockUnzipIPSWLock(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_unlockUnzipIPSWLock")]
  public static extern void DeviceManager_unlockUnzipIPSWLock(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_ErrorCodeInvalidAMDevice_get")]
  public static extern int DeviceManager_ErrorCodeInvalidAMDevice_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_ErrorCodeCannotConnect_get")]
  public static extern int DeviceManager_ErrorCodeCannotConnect_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_ErrorCodeCannotPair_get")]
  public static extern int DeviceManager_ErrorCodeCannotPair_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DeviceManager_ErrorCodeCannotValidatePairing_get")]
  public static extern int DeviceManager_ErrorCodeCannotValidatePairing_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Device_AutoPointer")]
  public static extern void delete_Device_AutoPointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Device_AutoPointer__SWIG_0")]
  public static extern IntPtr new_Device_AutoPointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Device_AutoPointer__SWIG_1")]
  public static extern IntPtr new_Device_AutoPointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Device_AutoPointer__SWIG_2")]
  public static extern IntPtr new_Device_AutoPointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Device_AutoPointer__SWIG_3")]
  public static extern IntPtr new_Device_AutoPointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Device_AutoPointer___ref__")]
  public static extern IntPtr Device_AutoPointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Device_AutoPointer_unsafePointer")]
  public static extern IntPtr Device_AutoPointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Device_AutoPointer_isNull")]
  public static extern bool Device_AutoPointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Device_AutoPointer_isNotNull")]
  public static extern bool Device_AutoPointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Device_ObjectVector_SWIGUpcast")]
  public static extern IntPtr Device_ObjectVector_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Device_ObjectVector")]
  public static extern void delete_Device_ObjectVector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Device_ObjectVector")]
  public static extern IntPtr new_Device_ObjectVector();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Device_SafePointer")]
  public static extern void delete_Device_SafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Device_SafePointer__SWIG_0")]
  public static extern IntPtr new_Device_SafePointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Device_SafePointer__SWIG_1")]
  public static extern IntPtr new_Device_SafePointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Device_SafePointer__SWIG_2")]
  public static extern IntPtr new_Device_SafePointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Device_SafePointer__SWIG_3")]
  public static extern IntPtr new_Device_SafePointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Device_SafePointer___ref__")]
  public static extern IntPtr Device_SafePointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Device_SafePointer_unsafePointer")]
  public static extern IntPtr Device_SafePointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Device_SafePointer_isNull")]
  public static extern bool Device_SafePointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Device_SafePointer_isNotNull")]
  public static extern bool Device_SafePointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Device_Vector_ObjectSequence_NotFound_get")]
  public static extern ulong Device_Vector_ObjectSequence_NotFound_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Device_Vector_ObjectSequence__SWIG_0")]
  public static extern IntPtr new_Device_Vector_ObjectSequence__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Device_Vector_ObjectSequence__SWIG_1")]
  public static extern IntPtr new_Device_Vector_ObjectSequence__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Device_Vector_ObjectSequence_begin")]
  public static extern IntPtr Device_Vector_ObjectSequence_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Device_Vector_ObjectSequence_end")]
  public static extern IntPtr Device_Vector_ObjectSequence_end(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Device_Vector_ObjectSequence_cbegin")]
  public static extern IntPtr Device_Vector_ObjectSequence_cbegin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Device_Vector_ObjectSequence_cend")]
  public static extern IntPtr Device_Vector_ObjectSequence_cend(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Device_Vector_ObjectSequence_count")]
  public static extern ulong Device_Vector_ObjectSequence_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Device_Vector_ObjectSequence_containsObject")]
  public static extern bool Device_Vector_ObjectSequence_containsObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Device_Vector_ObjectSequence_indexOfObject")]
  public static extern ulong Device_Vector_ObjectSequence_indexOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Device_Vector_ObjectSequence_indexesOfObject")]
  public static extern IntPtr Device_Vector_ObjectSequence_indexesOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Device_Vector_ObjectSequence_objectAtIndex")]
  public static extern IntPtr Device_Vector_ObjectSequence_objectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Device_Vector_ObjectSequence_firstObject")]
  public static extern IntPtr Device_Vector_ObjectSequence_firstObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Device_Vector_ObjectSequence_lastObject")]
  public static extern IntPtr Device_Vector_ObjectSequence_lastObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Device_Vector_ObjectSequence_addObject")]
  public static extern void Device_Vector_ObjectSequence_addObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Device_Vector_ObjectSequence_removeObject")]
  public static extern IntPtr Device_Vector_ObjectSequence_removeObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Device_Vector_ObjectSequence_removeObjectAtIndex")]
  public static extern void Device_Vector_ObjectSequence_removeObjectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Device_Vector_ObjectSequence_insertObjectAtIndex")]
  public static extern void Device_Vector_ObjectSequence_insertObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Device_Vector_ObjectSequence_replaceObjectAtIndex")]
  public static extern void Device_Vector_ObjectSequence_replaceObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Device_Vector_ObjectSequence_removeAllObjects")]
  public static extern void Device_Vector_ObjectSequence_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Device_Vector_ObjectSequence_resize")]
  public static extern void Device_Vector_ObjectSequence_resize(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Device_Vector_ObjectSequence_filter")]
  public static extern void Device_Vector_ObjectSequence_filter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Device_Vector_ObjectSequence")]
  public static extern void delete_Device_Vector_ObjectSequence(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_SWIGUpcast")]
  public static extern IntPtr DialogBoxData_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_DialogBoxData")]
  public static extern void delete_DialogBoxData(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_ErrorDomain_get")]
  public static extern string DialogBoxData_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_NotificationUserInteraction_get")]
  public static extern string DialogBoxData_NotificationUserInteraction_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_NotificationInfoKeyDialogBoxData_get")]
  public static extern string DialogBoxData_NotificationInfoKeyDialogBoxData_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_NotificationInfoKeySender_get")]
  public static extern string DialogBoxData_NotificationInfoKeySender_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_kind__SWIG_0")]
  public static extern int DialogBoxData_kind__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_kind__SWIG_1")]
  public static extern void DialogBoxData_kind__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_style__SWIG_0")]
  public static extern int DialogBoxData_style__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_style__SWIG_1")]
  public static extern void DialogBoxData_style__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_title__SWIG_0")]
  public static extern string DialogBoxData_title__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_title__SWIG_1")]
  public static extern void DialogBoxData_title__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_messageText__SWIG_0")]
  public static extern string DialogBoxData_messageText__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_messageText__SWIG_1")]
  public static extern void DialogBoxData_messageText__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_image__SWIG_0")]
  public static extern string DialogBoxData_image__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_image__SWIG_1")]
  public static extern void DialogBoxData_image__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_checkBoxText__SWIG_0")]
  public static extern string DialogBoxData_checkBoxText__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_checkBoxText__SWIG_1")]
  public static extern void DialogBoxData_checkBoxText__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_checkBoxValue__SWIG_0")]
  public static extern bool DialogBoxData_checkBoxValue__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_checkBoxValue__SWIG_1")]
  public static extern void DialogBoxData_checkBoxValue__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_bezel__SWIG_0")]
  public static extern bool DialogBoxData_bezel__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_bezel__SWIG_1")]
  public static extern void DialogBoxData_bezel__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_promptTextValue__SWIG_0")]
  public static extern string DialogBoxData_promptTextValue__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_promptTextValue__SWIG_1")]
  public static extern void DialogBoxData_promptTextValue__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_promptTextSecondValue__SWIG_0")]
  public static extern string DialogBoxData_promptTextSecondValue__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_promptTextSecondValue__SWIG_1")]
  public static extern void DialogBoxData_promptTextSecondValue__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_promptTextThirdValue__SWIG_0")]
  public static extern string DialogBoxData_promptTextThirdValue__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_promptTextThirdValue__SWIG_1")]
  public static extern void DialogBoxData_promptTextThirdValue__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_clickedButton__SWIG_0")]
  public static extern uint DialogBoxData_clickedButton__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_clickedButton__SWIG_1")]
  public static extern void DialogBoxData_clickedButton__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_setAsMessageBox")]
  public static extern void DialogBoxData_setAsMessageBox(HandleRef jarg1, int jarg2, string jarg3, string jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_setAsButtonsBox")]
  public static extern void DialogBoxData_setAsButtonsBox(HandleRef jarg1, int jarg2, string jarg3, string jarg4, HandleRef jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_setAsButtonsBoxWithCheckbox")]
  public static extern void DialogBoxData_setAsButtonsBoxWithCheckbox(HandleRef jarg1, int jarg2, string jarg3, string jarg4, HandleRef jarg5, string jarg6, bool jarg7);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_setAsPromptBox")]
  public static extern void DialogBoxData_setAsPromptBox(HandleRef jarg1, int jarg2, string jarg3, string jarg4, string jarg5, HandleRef jarg6);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_setAsPasswordBox__SWIG_0")]
  public static extern void DialogBoxData_setAsPasswordBox__SWIG_0(HandleRef jarg1, int jarg2, string jarg3, string jarg4, string jarg5, HandleRef jarg6, string jarg7, bool jarg8, bool jarg9);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_setAsPasswordBox__SWIG_1")]
  public static extern void DialogBoxData_setAsPasswordBox__SWIG_1(HandleRef jarg1, int jarg2, string jarg3, string jarg4, string jarg5, HandleRef jarg6, string jarg7, bool jarg8);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_setAsPasswordBox__SWIG_2")]
  public static extern void DialogBoxData_setAsPasswordBox__SWIG_2(HandleRef jarg1, int jarg2, string jarg3, string jarg4, string jarg5, HandleRef jarg6, string jarg7);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_setAsPasswordBox__SWIG_3")]
  public static extern void DialogBoxData_setAsPasswordBox__SWIG_3(HandleRef jarg1, int jarg2, string jarg3, string jarg4, string jarg5, HandleRef jarg6);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_setAsNewPasswordBox__SWIG_0")]
  public static extern void DialogBoxData_setAsNewPasswordBox__SWIG_0(HandleRef jarg1, int jarg2, string jarg3, string jarg4, string jarg5, HandleRef jarg6, string jarg7, bool jarg8);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_setAsNewPasswordBox__SWIG_1")]
  public static extern void DialogBoxData_setAsNewPasswordBox__SWIG_1(HandleRef jarg1, int jarg2, string jarg3, string jarg4, string jarg5, HandleRef jarg6, string jarg7);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_setAsNewPasswordBox__SWIG_2")]
  public static extern void DialogBoxData_setAsNewPasswordBox__SWIG_2(HandleRef jarg1, int jarg2, string jarg3, string jarg4, string jarg5, HandleRef jarg6);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_setAsChangePasswordBox__SWIG_0")]
  public static extern void DialogBoxData_setAsChangePasswordBox__SWIG_0(HandleRef jarg1, int jarg2, string jarg3, string jarg4, string jarg5, string jarg6, HandleRef jarg7, string jarg8, bool jarg9);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_setAsChangePasswordBox__SWIG_1")]
  public static extern void DialogBoxData_setAsChangePasswordBox__SWIG_1(HandleRef jarg1, int jarg2, string jarg3, string jarg4, string jarg5, string jarg6, HandleRef jarg7, string jarg8);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_setAsChangePasswordBox__SWIG_2")]
  public static extern void DialogBoxData_setAsChangePasswordBox__SWIG_2(HandleRef jarg1, int jarg2, string jarg3, string jarg4, string jarg5, string jarg6, HandleRef jarg7);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_setAsLoginBox")]
  public static extern void DialogBoxData_setAsLoginBox(HandleRef jarg1, int jarg2, string jarg3, string jarg4, string jarg5, string jarg6, HandleRef jarg7, bool jarg8);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_setAsAppleIDLoginBox")]
  public static extern void DialogBoxData_setAsAppleIDLoginBox(HandleRef jarg1, int jarg2, string jarg3, string jarg4, string jarg5, string jarg6, bool jarg7);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_checkAvailableSpace__SWIG_0")]
  public static extern bool DialogBoxData_checkAvailableSpace__SWIG_0(string jarg1, long jarg2, ulong jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_checkAvailableSpace__SWIG_1")]
  public static extern bool DialogBoxData_checkAvailableSpace__SWIG_1(string jarg1, long jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_showOverwriteDialogBox")]
  public static extern bool DialogBoxData_showOverwriteDialogBox(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_sendNotificationUserInteraction")]
  public static extern void DialogBoxData_sendNotificationUserInteraction(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_DialogBoxData")]
  public static extern IntPtr new_DialogBoxData();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_DialogBoxData_buttons")]
  public static extern IntPtr DialogBoxData_buttons(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_SWIGUpcast")]
  public static extern IntPtr Message_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Message")]
  public static extern void delete_Message(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_uid")]
  public static extern long Message_uid(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_dbID")]
  public static extern long Message_dbID(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_sortID")]
  public static extern long Message_sortID(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_group")]
  public static extern IntPtr Message_group(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_sender")]
  public static extern IntPtr Message_sender(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_kind")]
  public static extern int Message_kind(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_senderName")]
  public static extern string Message_senderName(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_fullTextIndex")]
  public static extern string Message_fullTextIndex(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_isReceived")]
  public static extern bool Message_isReceived(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_flags")]
  public static extern uint Message_flags(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_date")]
  public static extern long Message_date(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_realDate")]
  public static extern long Message_realDate(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_pieces")]
  public static extern IntPtr Message_pieces(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_isOutgoing")]
  public static extern bool Message_isOutgoing(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_htmlContent")]
  public static extern string Message_htmlContent(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_formattedTitle__SWIG_0")]
  public static extern string Message_formattedTitle__SWIG_0(HandleRef jarg1, bool jarg2, bool jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_formattedTitle__SWIG_1")]
  public static extern string Message_formattedTitle__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_exportAsText")]
  public static extern string Message_exportAsText(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_exportAsCSV")]
  public static extern string Message_exportAsCSV(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_exportAttachments")]
  public static extern bool Message_exportAttachments(HandleRef jarg1, bool jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_accessibilityLabel")]
  public static extern string Message_accessibilityLabel(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessagePiece_SWIGUpcast")]
  public static extern IntPtr MessagePiece_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_MessagePiece")]
  public static extern void delete_MessagePiece(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessagePiece_uid")]
  public static extern long MessagePiece_uid(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessagePiece_partID")]
  public static extern uint MessagePiece_partID(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessagePiece_kind")]
  public static extern int MessagePiece_kind(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessagePiece_contentType")]
  public static extern string MessagePiece_contentType(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessagePiece_text")]
  public static extern string MessagePiece_text(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessagePiece_filePath")]
  public static extern string MessagePiece_filePath(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessagePiece_tumbnailPath")]
  public static extern string MessagePiece_tumbnailPath(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessagePiece_thumbnailNeedsFlip")]
  public static extern bool MessagePiece_thumbnailNeedsFlip(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessageGroup_SWIGUpcast")]
  public static extern IntPtr MessageGroup_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_MessageGroup")]
  public static extern void delete_MessageGroup(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessageGroup_uid")]
  public static extern long MessageGroup_uid(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessageGroup_key")]
  public static extern string MessageGroup_key(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessageGroup_latestMessageDate")]
  public static extern long MessageGroup_latestMessageDate(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessageGroup_name")]
  public static extern string MessageGroup_name(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessageGroup_contacts")]
  public static extern IntPtr MessageGroup_contacts(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessageGroup_messages")]
  public static extern IntPtr MessageGroup_messages(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessageGroup_messagesIDs")]
  public static extern IntPtr MessageGroup_messagesIDs(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_SWIGUpcast")]
  public static extern IntPtr INoteDocument_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_INoteDocument")]
  public static extern void delete_INoteDocument(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_htmlLayout")]
  public static extern string INoteDocument_htmlLayout();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_uid")]
  public static extern long INoteDocument_uid(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_creationDate")]
  public static extern long INoteDocument_creationDate(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_modificationDate")]
  public static extern long INoteDocument_modificationDate(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_isProtected")]
  public static extern bool INoteDocument_isProtected(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_title")]
  public static extern string INoteDocument_title(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_fullTextIndex")]
  public static extern string INoteDocument_fullTextIndex(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_htmlContent")]
  public static extern string INoteDocument_htmlContent(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_textContent")]
  public static extern string INoteDocument_textContent(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_guid")]
  public static extern string INoteDocument_guid(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_accessibilityLabel")]
  public static extern string INoteDocument_accessibilityLabel(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Error")]
  public static extern void delete_Error(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Error__SWIG_0")]
  public static extern IntPtr new_Error__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Error__SWIG_1")]
  public static extern IntPtr new_Error__SWIG_1(string jarg1, long jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Error__SWIG_2")]
  public static extern IntPtr new_Error__SWIG_2(string jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Error__SWIG_3")]
  public static extern IntPtr new_Error__SWIG_3(string jarg1, int jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Error__SWIG_4")]
  public static extern IntPtr new_Error__SWIG_4(string jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Error__SWIG_5")]
  public static extern IntPtr new_Error__SWIG_5(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Error_code__SWIG_0")]
  public static extern long Error_code__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Error_silent__SWIG_0")]
  public static extern bool Error_silent__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Error_domain__SWIG_0")]
  public static extern string Error_domain__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Error_message__SWIG_0")]
  public static extern string Error_message__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Error_code__SWIG_1")]
  public static extern void Error_code__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Error_code__SWIG_2")]
  public static extern void Error_code__SWIG_2(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Error_silent__SWIG_1")]
  public static extern void Error_silent__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Error_domain__SWIG_1")]
  public static extern void Error_domain__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Error_message__SWIG_1")]
  public static extern void Error_message__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Error_success")]
  public static extern bool Error_success(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Error_failure")]
  public static extern bool Error_failure(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Error_reset")]
  public static extern void Error_reset(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Error_setInfo__SWIG_0")]
  public static extern void Error_setInfo__SWIG_0(HandleRef jarg1, string jarg2, long jarg3, string jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Error_setInfo__SWIG_1")]
  public static extern void Error_setInfo__SWIG_1(HandleRef jarg1, string jarg2, long jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Error_setInfo__SWIG_2")]
  public static extern void Error_setInfo__SWIG_2(HandleRef jarg1, string jarg2, int jarg3, string jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Error_setInfo__SWIG_3")]
  public static extern void Error_setInfo__SWIG_3(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ErrorObject_SWIGUpcast")]
  public static extern IntPtr ErrorObject_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_ErrorObject")]
  public static extern void delete_ErrorObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ErrorObject_NotificationInfoKeyError_get")]
  public static extern string ErrorObject_NotificationInfoKeyError_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ErrorObject")]
  public static extern IntPtr new_ErrorObject();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Error_GenericObject_SWIGUpcast")]
  public static extern IntPtr Error_GenericObject_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Error_GenericObject")]
  public static extern void delete_Error_GenericObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Error_GenericObject__SWIG_0")]
  public static extern IntPtr new_Error_GenericObject__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Error_GenericObject__SWIG_1")]
  public static extern IntPtr new_Error_GenericObject__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Error_GenericObject_get")]
  public static extern IntPtr Error_GenericObject_get(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Error_GenericObject_copy")]
  public static extern IntPtr Error_GenericObject_copy(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Error_PIMPL")]
  public static extern void delete_Error_PIMPL(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Error_PIMPL")]
  public static extern IntPtr new_Error_PIMPL();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Exception_PIMPL")]
  public static extern void delete_Exception_PIMPL(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Exception_PIMPL")]
  public static extern IntPtr new_Exception_PIMPL();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_ExportHelper")]
  public static extern void delete_ExportHelper(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ExportHelper_Add__SWIG_0")]
  public static extern void ExportHelper_Add__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3, HandleRef jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ExportHelper_Add__SWIG_1")]
  public static extern void ExportHelper_Add__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ExportHelper_asCSV")]
  public static extern string ExportHelper_asCSV(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ExportHelper_asNotes")]
  public static extern string ExportHelper_asNotes(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ExportHelper_format")]
  public static extern string ExportHelper_format(string jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ExportHelper")]
  public static extern IntPtr new_ExportHelper();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_SWIGUpcast")]
  public static extern IntPtr FSManager_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_FSManager")]
  public static extern void delete_FSManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_ErrorDomain_get")]
  public static extern string FSManager_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_rootPath")]
  public static extern string FSManager_rootPath(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_totalBytes__SWIG_0")]
  public static extern long FSManager_totalBytes__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_totalBytes__SWIG_1")]
  public static extern long FSManager_totalBytes__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_freeBytes__SWIG_0")]
  public static extern long FSManager_freeBytes__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_freeBytes__SWIG_1")]
  public static extern long FSManager_freeBytes__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_open__SWIG_0")]
  public static extern IntPtr FSManager_open__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_open__SWIG_1")]
  public static extern IntPtr FSManager_open__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_remove__SWIG_0")]
  public static extern IntPtr FSManager_remove__SWIG_0(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_remove__SWIG_1")]
  public static extern IntPtr FSManager_remove__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_remove__SWIG_2")]
  public static extern IntPtr FSManager_remove__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_remove__SWIG_3")]
  public static extern IntPtr FSManager_remove__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_rename__SWIG_0")]
  public static extern IntPtr FSManager_rename__SWIG_0(HandleRef jarg1, string jarg2, string jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_rename__SWIG_1")]
  public static extern IntPtr FSManager_rename__SWIG_1(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_rename__SWIG_2")]
  public static extern IntPtr FSManager_rename__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_rename__SWIG_3")]
  public static extern IntPtr FSManager_rename__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_createDirectory__SWIG_0")]
  public static extern IntPtr FSManager_createDirectory__SWIG_0(HandleRef jarg1, string jarg2, string jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_createDirectory__SWIG_1")]
  public static extern IntPtr FSManager_createDirectory__SWIG_1(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_createDirectory__SWIG_2")]
  public static extern IntPtr FSManager_createDirectory__SWIG_2(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_createDirectory__SWIG_3")]
  public static extern IntPtr FSManager_createDirectory__SWIG_3(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_createDirectory__SWIG_4")]
  public static extern IntPtr FSManager_createDirectory__SWIG_4(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_createDirectory__SWIG_5")]
  public static extern IntPtr FSManager_createDirectory__SWIG_5(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_storageItem__SWIG_0")]
  public static extern IntPtr FSManager_storageItem__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_storageItem__SWIG_1")]
  public static extern IntPtr FSManager_storageItem__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_directoryChildrenWithInfo__SWIG_0")]
  public static extern IntPtr FSManager_directoryChildrenWithInfo__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_directoryChildrenWithInfo__SWIG_1")]
  public static extern IntPtr FSManager_directoryChildrenWithInfo__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_exists__SWIG_0")]
  public static extern bool FSManager_exists__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_exists__SWIG_1")]
  public static extern bool FSManager_exists__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_isDirectory__SWIG_0")]
  public static extern bool FSManager_isDirectory__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_isDirectory__SWIG_1")]
  public static extern bool FSManager_isDirectory__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_isRegularFile__SWIG_0")]
  public static extern bool FSManager_isRegularFile__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_isRegularFile__SWIG_1")]
  public static extern bool FSManager_isRegularFile__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_isSymlink__SWIG_0")]
  public static extern bool FSManager_isSymlink__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_isSymlink__SWIG_1")]
  public static extern bool FSManager_isSymlink__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_modificationTime__SWIG_0")]
  public static extern long FSManager_modificationTime__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_modificationTime__SWIG_1")]
  public static extern long FSManager_modificationTime__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_creationTime__SWIG_0")]
  public static extern long FSManager_creationTime__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_creationTime__SWIG_1")]
  public static extern long FSManager_creationTime__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_itemSize__SWIG_0")]
  public static extern ulong FSManager_itemSize__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_itemSize__SWIG_1")]
  public static extern ulong FSManager_itemSize__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_itemSize__SWIG_2")]
  public static extern ulong FSManager_itemSize__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_itemSize__SWIG_3")]
  public static extern ulong FSManager_itemSize__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_itemSize__SWIG_4")]
  public static extern ulong FSManager_itemSize__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_itemSize__SWIG_5")]
  public static extern ulong FSManager_itemSize__SWIG_5(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_childrenCount__SWIG_0")]
  public static extern ulong FSManager_childrenCount__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_childrenCount__SWIG_1")]
  public static extern ulong FSManager_childrenCount__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_getNextAvailableFilePath")]
  public static extern string FSManager_getNextAvailableFilePath(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_ErrorCodeOpenFailed_get")]
  public static extern int FSManager_ErrorCodeOpenFailed_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_ErrorCodeReadFailed_get")]
  public static extern int FSManager_ErrorCodeReadFailed_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_ErrorCodeWriteFailed_get")]
  public static extern int FSManager_ErrorCodeWriteFailed_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_ErrorCodeCloseFailed_get")]
  public static extern int FSManager_ErrorCodeCloseFailed_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSManager_ErrorCodeSeekFailed_get")]
  public static extern int FSManager_ErrorCodeSeekFailed_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSOperation_SWIGUpcast")]
  public static extern IntPtr FSOperation_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_FSOperation")]
  public static extern void delete_FSOperation(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSOperation_ErrorDomain_get")]
  public static extern string FSOperation_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSOperation_ErrorCodeUnknown_get")]
  public static extern int FSOperation_ErrorCodeUnknown_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FSOperation_ErrorCodeNoFSManager_get")]
  public static extern int FSOperation_ErrorCodeNoFSManager_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FileAppManager_SWIGUpcast")]
  public static extern IntPtr FileAppManager_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_FileAppManager")]
  public static extern void delete_FileAppManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FileAppManager_fileAppInstalled__SWIG_0")]
  public static extern bool FileAppManager_fileAppInstalled__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FileAppManager_fileAppInstalled__SWIG_1")]
  public static extern void FileAppManager_fileAppInstalled__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FileAppManager_fileAppProInstalled__SWIG_0")]
  public static extern bool FileAppManager_fileAppProInstalled__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FileAppManager_fileAppProInstalled__SWIG_1")]
  public static extern void FileAppManager_fileAppProInstalled__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FileAppManager_fileAppiOSApp__SWIG_0")]
  public static extern IntPtr FileAppManager_fileAppiOSApp__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FileAppManager_fileAppiOSApp__SWIG_1")]
  public static extern void FileAppManager_fileAppiOSApp__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FileAppManager_fileAppProiOSApp__SWIG_0")]
  public static extern IntPtr FileAppManager_fileAppProiOSApp__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FileAppManager_fileAppProiOSApp__SWIG_1")]
  public static extern void FileAppManager_fileAppProiOSApp__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FileAppManager_ErrorDomain_get")]
  public static extern string FileAppManager_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FileAppManager_NotificationDisplayFileAppWelcomeBubble_get")]
  public static extern string FileAppManager_NotificationDisplayFileAppWelcomeBubble_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FileAppManager_NotificationInfoKeyDevice_get")]
  public static extern string FileAppManager_NotificationInfoKeyDevice_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FileAppManager_checkInstalledApps")]
  public static extern void FileAppManager_checkInstalledApps(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FileAppManager_checkFileAppUpdate")]
  public static extern void FileAppManager_checkFileAppUpdate(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FileAppManager_checkFileAppWelcomeBubbleASync")]
  public static extern void FileAppManager_checkFileAppWelcomeBubbleASync(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FileAppManager_migrateFileAppToFileAppPro")]
  public static extern void FileAppManager_migrateFileAppToFileAppPro(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FileAppManager_desktopClientPath")]
  public static extern string FileAppManager_desktopClientPath(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_FileAppManager_desktopClientParentPath")]
  public static extern string FileAppManager_desktopClientParentPath(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_GoogleAnalytics_SWIGUpcast")]
  public static extern IntPtr GoogleAnalytics_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_GoogleAnalytics")]
  public static extern void delete_GoogleAnalytics(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_GoogleAnalytics_ErrorDomain_get")]
  public static extern string GoogleAnalytics_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_GoogleAnalytics_getInstance")]
  public static extern IntPtr GoogleAnalytics_getInstance();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_GoogleAnalytics_trackAppScreen__SWIG_0")]
  public static extern void GoogleAnalytics_trackAppScreen__SWIG_0(HandleRef jarg1, string jarg2, string jarg3, string jarg4, string jarg5, string jarg6, string jarg7, bool jarg8, bool jarg9);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_GoogleAnalytics_trackAppScreen__SWIG_1")]
  public static extern void GoogleAnalytics_trackAppScreen__SWIG_1(HandleRef jarg1, string jarg2, string jarg3, string jarg4, string jarg5, string jarg6, string jarg7, bool jarg8);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_GoogleAnalytics_trackAppScreen__SWIG_2")]
  public static extern void GoogleAnalytics_trackAppScreen__SWIG_2(HandleRef jarg1, string jarg2, string jarg3, string jarg4, string jarg5, string jarg6, string jarg7);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_GoogleAnalytics_trackEvent__SWIG_0")]
  public static extern void GoogleAnalytics_trackEvent__SWIG_0(HandleRef jarg1, string jarg2, string jarg3, string jarg4, string jarg5, long jarg6);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_GoogleAnalytics_trackEvent__SWIG_1")]
  public static extern void GoogleAnalytics_trackEvent__SWIG_1(HandleRef jarg1, string jarg2, string jarg3, string jarg4, string jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_HintData_SWIGUpcast")]
  public static extern IntPtr HintData_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_HintData")]
  public static extern void delete_HintData(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_HintData_ErrorDomain_get")]
  public static extern string HintData_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_HintData_NotificationUserInteraction_get")]
  public static extern string HintData_NotificationUserInteraction_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_HintData_NotificationInfoKeyHintData_get")]
  public static extern string HintData_NotificationInfoKeyHintData_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_HintData_NotificationInfoKeyDevice_get")]
  public static extern string HintData_NotificationInfoKeyDevice_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_HintData_NotificationInfoKeyScheme_get")]
  public static extern string HintData_NotificationInfoKeyScheme_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_HintData_text__SWIG_0")]
  public static extern string HintData_text__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_HintData_text__SWIG_1")]
  public static extern void HintData_text__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_HintData_persistent__SWIG_0")]
  public static extern bool HintData_persistent__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_HintData_persistent__SWIG_1")]
  public static extern void HintData_persistent__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_HintData_device__SWIG_0")]
  public static extern IntPtr HintData_device__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_HintData_device__SWIG_1")]
  public static extern void HintData_device__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_HintData_showHint__SWIG_0")]
  public static extern void HintData_showHint__SWIG_0(string jarg1, bool jarg2, HandleRef jarg3, string jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_HintData_showHint__SWIG_1")]
  public static extern void HintData_showHint__SWIG_1(string jarg1, bool jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_HintData_showHint__SWIG_2")]
  public static extern void HintData_showHint__SWIG_2(string jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_HintData__SWIG_0")]
  public static extern IntPtr new_HintData__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_HintData__SWIG_1")]
  public static extern IntPtr new_HintData__SWIG_1(string jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_HintData_sendNotificationUserInteraction__SWIG_0")]
  public static extern void HintData_sendNotificationUserInteraction__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_HintData_sendNotificationUserInteraction__SWIG_1")]
  public static extern void HintData_sendNotificationUserInteraction__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_ObjectVector_SWIGUpcast")]
  public static extern IntPtr INoteDocument_ObjectVector_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_INoteDocument_ObjectVector")]
  public static extern void delete_INoteDocument_ObjectVector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_INoteDocument_ObjectVector")]
  public static extern IntPtr new_INoteDocument_ObjectVector();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_INoteDocument_Vector")]
  public static extern void delete_INoteDocument_Vector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_Clear")]
  public static extern void INoteDocument_Vector_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_Add")]
  public static extern void INoteDocument_Vector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_size")]
  public static extern uint INoteDocument_Vector_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_capacity")]
  public static extern uint INoteDocument_Vector_capacity(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_reserve")]
  public static extern void INoteDocument_Vector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_INoteDocument_Vector__SWIG_0")]
  public static extern IntPtr new_INoteDocument_Vector__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_INoteDocument_Vector__SWIG_1")]
  public static extern IntPtr new_INoteDocument_Vector__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_INoteDocument_Vector__SWIG_2")]
  public static extern IntPtr new_INoteDocument_Vector__SWIG_2(int jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_getitemcopy")]
  public static extern IntPtr INoteDocument_Vector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_getitem")]
  public static extern IntPtr INoteDocument_Vector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_setitem")]
  public static extern void INoteDocument_Vector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_AddRange")]
  public static extern void INoteDocument_Vector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_GetRange")]
  public static extern IntPtr INoteDocument_Vector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_Insert")]
  public static extern void INoteDocument_Vector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_InsertRange")]
  public static extern void INoteDocument_Vector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_RemoveAt")]
  public static extern void INoteDocument_Vector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_RemoveRange")]
  public static extern void INoteDocument_Vector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_Repeat")]
  public static extern IntPtr INoteDocument_Vector_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_Reverse__SWIG_0")]
  public static extern void INoteDocument_Vector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_Reverse__SWIG_1")]
  public static extern void INoteDocument_Vector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_SetRange")]
  public static extern void INoteDocument_Vector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_Contains")]
  public static extern bool INoteDocument_Vector_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_IndexOf")]
  public static extern int INoteDocument_Vector_IndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_LastIndexOf")]
  public static extern int INoteDocument_Vector_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_Remove")]
  public static extern bool INoteDocument_Vector_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_INoteDocument_Vector_ObjectSequence")]
  public static extern void delete_INoteDocument_Vector_ObjectSequence(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_ObjectSequence_NotFound_get")]
  public static extern ulong INoteDocument_Vector_ObjectSequence_NotFound_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_INoteDocument_Vector_ObjectSequence__SWIG_0")]
  public static extern IntPtr new_INoteDocument_Vector_ObjectSequence__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_INoteDocument_Vector_ObjectSequence__SWIG_1")]
  public static extern IntPtr new_INoteDocument_Vector_ObjectSequence__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_INoteDocument_Vector_ObjectSequence__SWIG_2")]
  public static extern IntPtr new_INoteDocument_Vector_ObjectSequence__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_ObjectSequence_begin")]
  public static extern IntPtr INoteDocument_Vector_ObjectSequence_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_ObjectSequence_end")]
  public static extern IntPtr INoteDocument_Vector_ObjectSequence_end(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_ObjectSequence_cbegin")]
  public static extern IntPtr INoteDocument_Vector_ObjectSequence_cbegin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_ObjectSequence_cend")]
  public static extern IntPtr INoteDocument_Vector_ObjectSequence_cend(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_ObjectSequence_count")]
  public static extern ulong INoteDocument_Vector_ObjectSequence_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_ObjectSequence_containsObject")]
  public static extern bool INoteDocument_Vector_ObjectSequence_containsObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_ObjectSequence_indexOfObject")]
  public static extern ulong INoteDocument_Vector_ObjectSequence_indexOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_ObjectSequence_indexesOfObject")]
  public static extern IntPtr INoteDocument_Vector_ObjectSequence_indexesOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_ObjectSequence_objectAtIndex")]
  public static extern IntPtr INoteDocument_Vector_ObjectSequence_objectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_ObjectSequence_firstObject")]
  public static extern IntPtr INoteDocument_Vector_ObjectSequence_firstObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_ObjectSequence_lastObject")]
  public static extern IntPtr INoteDocument_Vector_ObjectSequence_lastObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_ObjectSequence_addObject")]
  public static extern void INoteDocument_Vector_ObjectSequence_addObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_ObjectSequence_removeObject")]
  public static extern IntPtr INoteDocument_Vector_ObjectSequence_removeObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_ObjectSequence_removeObjectAtIndex")]
  public static extern void INoteDocument_Vector_ObjectSequence_removeObjectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_ObjectSequence_insertObjectAtIndex")]
  public static extern void INoteDocument_Vector_ObjectSequence_insertObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_ObjectSequence_replaceObjectAtIndex")]
  public static extern void INoteDocument_Vector_ObjectSequence_replaceObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_ObjectSequence_removeAllObjects")]
  public static extern void INoteDocument_Vector_ObjectSequence_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_ObjectSequence_resize")]
  public static extern void INoteDocument_Vector_ObjectSequence_resize(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_INoteDocument_Vector_ObjectSequence_filter")]
  public static extern void INoteDocument_Vector_ObjectSequence_filter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Int64_ContactGroup_Map")]
  public static extern void delete_Int64_ContactGroup_Map(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_ContactGroup_Map__SWIG_0")]
  public static extern IntPtr new_Int64_ContactGroup_Map__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_ContactGroup_Map__SWIG_1")]
  public static extern IntPtr new_Int64_ContactGroup_Map__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactGroup_Map_size")]
  public static extern uint Int64_ContactGroup_Map_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactGroup_Map_empty")]
  public static extern bool Int64_ContactGroup_Map_empty(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactGroup_Map_Clear")]
  public static extern void Int64_ContactGroup_Map_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactGroup_Map_getitem")]
  public static extern IntPtr Int64_ContactGroup_Map_getitem(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactGroup_Map_setitem")]
  public static extern void Int64_ContactGroup_Map_setitem(HandleRef jarg1, long jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactGroup_Map_ContainsKey")]
  public static extern bool Int64_ContactGroup_Map_ContainsKey(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactGroup_Map_Add")]
  public static extern void Int64_ContactGroup_Map_Add(HandleRef jarg1, long jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactGroup_Map_Remove")]
  public static extern bool Int64_ContactGroup_Map_Remove(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactGroup_Map_create_iterator_begin")]
  public static extern IntPtr Int64_ContactGroup_Map_create_iterator_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactGroup_Map_get_next_key")]
  public static extern long Int64_ContactGroup_Map_get_next_key(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactGroup_Map_destroy_iterator")]
  public static extern void Int64_ContactGroup_Map_destroy_iterator(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Int64_ContactGroup_Map_ObjectDictionary")]
  public static extern void delete_Int64_ContactGroup_Map_ObjectDictionary(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_ContactGroup_Map_ObjectDictionary__SWIG_0")]
  public static extern IntPtr new_Int64_ContactGroup_Map_ObjectDictionary__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_ContactGroup_Map_ObjectDictionary__SWIG_1")]
  public static extern IntPtr new_Int64_ContactGroup_Map_ObjectDictionary__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_ContactGroup_Map_ObjectDictionary__SWIG_2")]
  public static extern IntPtr new_Int64_ContactGroup_Map_ObjectDictionary__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactGroup_Map_ObjectDictionary_begin")]
  public static extern IntPtr Int64_ContactGroup_Map_ObjectDictionary_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactGroup_Map_ObjectDictionary_end")]
  public static extern IntPtr Int64_ContactGroup_Map_ObjectDictionary_end(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactGroup_Map_ObjectDictionary_cbegin")]
  public static extern IntPtr Int64_ContactGroup_Map_ObjectDictionary_cbegin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactGroup_Map_ObjectDictionary_cend")]
  public static extern IntPtr Int64_ContactGroup_Map_ObjectDictionary_cend(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactGroup_Map_ObjectDictionary_allKeys")]
  public static extern IntPtr Int64_ContactGroup_Map_ObjectDictionary_allKeys(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactGroup_Map_ObjectDictionary_allValues")]
  public static extern IntPtr Int64_ContactGroup_Map_ObjectDictionary_allValues(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactGroup_Map_ObjectDictionary_count")]
  public static extern ulong Int64_ContactGroup_Map_ObjectDictionary_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactGroup_Map_ObjectDictionary_keyExists")]
  public static extern bool Int64_ContactGroup_Map_ObjectDictionary_keyExists(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactGroup_Map_ObjectDictionary_objectForKey")]
  public static extern IntPtr Int64_ContactGroup_Map_ObjectDictionary_objectForKey(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactGroup_Map_ObjectDictionary_setObjectForKey__SWIG_0")]
  public static extern void Int64_ContactGroup_Map_ObjectDictionary_setObjectForKey__SWIG_0(HandleRef jarg1, HandleRef jarg2, long jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactGroup_Map_ObjectDictionary_setObjectForKey__SWIG_1")]
  public static extern void Int64_ContactGroup_Map_ObjectDictionary_setObjectForKey__SWIG_1(HandleRef jarg1, HandleRef jarg2, long jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactGroup_Map_ObjectDictionary_removeObjectForKey")]
  public static extern void Int64_ContactGroup_Map_ObjectDictionary_removeObjectForKey(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactGroup_Map_ObjectDictionary_removeObjectsForKeys")]
  public static extern void Int64_ContactGroup_Map_ObjectDictionary_removeObjectsForKeys(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactGroup_Map_ObjectDictionary_removeAllObjects")]
  public static extern void Int64_ContactGroup_Map_ObjectDictionary_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactGroup_ObjectMap_SWIGUpcast")]
  public static extern IntPtr Int64_ContactGroup_ObjectMap_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Int64_ContactGroup_ObjectMap")]
  public static extern void delete_Int64_ContactGroup_ObjectMap(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_ContactGroup_ObjectMap")]
  public static extern IntPtr new_Int64_ContactGroup_ObjectMap();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Int64_ContactStore_Map")]
  public static extern void delete_Int64_ContactStore_Map(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_ContactStore_Map__SWIG_0")]
  public static extern IntPtr new_Int64_ContactStore_Map__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_ContactStore_Map__SWIG_1")]
  public static extern IntPtr new_Int64_ContactStore_Map__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactStore_Map_size")]
  public static extern uint Int64_ContactStore_Map_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactStore_Map_empty")]
  public static extern bool Int64_ContactStore_Map_empty(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactStore_Map_Clear")]
  public static extern void Int64_ContactStore_Map_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactStore_Map_getitem")]
  public static extern IntPtr Int64_ContactStore_Map_getitem(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactStore_Map_setitem")]
  public static extern void Int64_ContactStore_Map_setitem(HandleRef jarg1, long jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactStore_Map_ContainsKey")]
  public static extern bool Int64_ContactStore_Map_ContainsKey(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactStore_Map_Add")]
  public static extern void Int64_ContactStore_Map_Add(HandleRef jarg1, long jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactStore_Map_Remove")]
  public static extern bool Int64_ContactStore_Map_Remove(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactStore_Map_create_iterator_begin")]
  public static extern IntPtr Int64_ContactStore_Map_create_iterator_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactStore_Map_get_next_key")]
  public static extern long Int64_ContactStore_Map_get_next_key(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactStore_Map_destroy_iterator")]
  public static extern void Int64_ContactStore_Map_destroy_iterator(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Int64_ContactStore_Map_ObjectDictionary")]
  public static extern void delete_Int64_ContactStore_Map_ObjectDictionary(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_ContactStore_Map_ObjectDictionary__SWIG_0")]
  public static extern IntPtr new_Int64_ContactStore_Map_ObjectDictionary__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_ContactStore_Map_ObjectDictionary__SWIG_1")]
  public static extern IntPtr new_Int64_ContactStore_Map_ObjectDictionary__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_ContactStore_Map_ObjectDictionary__SWIG_2")]
  public static extern IntPtr new_Int64_ContactStore_Map_ObjectDictionary__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactStore_Map_ObjectDictionary_begin")]
  public static extern IntPtr Int64_ContactStore_Map_ObjectDictionary_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactStore_Map_ObjectDictionary_end")]
  public static extern IntPtr Int64_ContactStore_Map_ObjectDictionary_end(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactStore_Map_ObjectDictionary_cbegin")]
  public static extern IntPtr Int64_ContactStore_Map_ObjectDictionary_cbegin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactStore_Map_ObjectDictionary_cend")]
  public static extern IntPtr Int64_ContactStore_Map_ObjectDictionary_cend(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactStore_Map_ObjectDictionary_allKeys")]
  public static extern IntPtr Int64_ContactStore_Map_ObjectDictionary_allKeys(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactStore_Map_ObjectDictionary_allValues")]
  public static extern IntPtr Int64_ContactStore_Map_ObjectDictionary_allValues(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactStore_Map_ObjectDictionary_count")]
  public static extern ulong Int64_ContactStore_Map_ObjectDictionary_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactStore_Map_ObjectDictionary_keyExists")]
  public static extern bool Int64_ContactStore_Map_ObjectDictionary_keyExists(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactStore_Map_ObjectDictionary_objectForKey")]
  public static extern IntPtr Int64_ContactStore_Map_ObjectDictionary_objectForKey(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactStore_Map_ObjectDictionary_setObjectForKey__SWIG_0")]
  public static extern void Int64_ContactStore_Map_ObjectDictionary_setObjectForKey__SWIG_0(HandleRef jarg1, HandleRef jarg2, long jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactStore_Map_ObjectDictionary_setObjectForKey__SWIG_1")]
  public static extern void Int64_ContactStore_Map_ObjectDictionary_setObjectForKey__SWIG_1(HandleRef jarg1, HandleRef jarg2, long jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactStore_Map_ObjectDictionary_removeObjectForKey")]
  public static extern void Int64_ContactStore_Map_ObjectDictionary_removeObjectForKey(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactStore_Map_ObjectDictionary_removeObjectsForKeys")]
  public static extern void Int64_ContactStore_Map_ObjectDictionary_removeObjectsForKeys(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactStore_Map_ObjectDictionary_removeAllObjects")]
  public static extern void Int64_ContactStore_Map_ObjectDictionary_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_ContactStore_ObjectMap_SWIGUpcast")]
  public static extern IntPtr Int64_ContactStore_ObjectMap_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Int64_ContactStore_ObjectMap")]
  public static extern void delete_Int64_ContactStore_ObjectMap(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_ContactStore_ObjectMap")]
  public static extern IntPtr new_Int64_ContactStore_ObjectMap();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Int64_Contact_Map")]
  public static extern void delete_Int64_Contact_Map(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_Contact_Map__SWIG_0")]
  public static extern IntPtr new_Int64_Contact_Map__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_Contact_Map__SWIG_1")]
  public static extern IntPtr new_Int64_Contact_Map__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Contact_Map_size")]
  public static extern uint Int64_Contact_Map_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Contact_Map_empty")]
  public static extern bool Int64_Contact_Map_empty(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Contact_Map_Clear")]
  public static extern void Int64_Contact_Map_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Contact_Map_getitem")]
  public static extern IntPtr Int64_Contact_Map_getitem(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Contact_Map_setitem")]
  public static extern void Int64_Contact_Map_setitem(HandleRef jarg1, long jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Contact_Map_ContainsKey")]
  public static extern bool Int64_Contact_Map_ContainsKey(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Contact_Map_Add")]
  public static extern void Int64_Contact_Map_Add(HandleRef jarg1, long jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Contact_Map_Remove")]
  public static extern bool Int64_Contact_Map_Remove(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Contact_Map_create_iterator_begin")]
  public static extern IntPtr Int64_Contact_Map_create_iterator_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Contact_Map_get_next_key")]
  public static extern long Int64_Contact_Map_get_next_key(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Contact_Map_destroy_iterator")]
  public static extern void Int64_Contact_Map_destroy_iterator(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Int64_Contact_Map_ObjectDictionary")]
  public static extern void delete_Int64_Contact_Map_ObjectDictionary(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_Contact_Map_ObjectDictionary__SWIG_0")]
  public static extern IntPtr new_Int64_Contact_Map_ObjectDictionary__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_Contact_Map_ObjectDictionary__SWIG_1")]
  public static extern IntPtr new_Int64_Contact_Map_ObjectDictionary__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_Contact_Map_ObjectDictionary__SWIG_2")]
  public static extern IntPtr new_Int64_Contact_Map_ObjectDictionary__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Contact_Map_ObjectDictionary_begin")]
  public static extern IntPtr Int64_Contact_Map_ObjectDictionary_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Contact_Map_ObjectDictionary_end")]
  public static extern IntPtr Int64_Contact_Map_ObjectDictionary_end(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Contact_Map_ObjectDictionary_cbegin")]
  public static extern IntPtr Int64_Contact_Map_ObjectDictionary_cbegin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Contact_Map_ObjectDictionary_cend")]
  public static extern IntPtr Int64_Contact_Map_ObjectDictionary_cend(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Contact_Map_ObjectDictionary_allKeys")]
  public static extern IntPtr Int64_Contact_Map_ObjectDictionary_allKeys(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Contact_Map_ObjectDictionary_allValues")]
  public static extern IntPtr Int64_Contact_Map_ObjectDictionary_allValues(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Contact_Map_ObjectDictionary_count")]
  public static extern ulong Int64_Contact_Map_ObjectDictionary_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Contact_Map_ObjectDictionary_keyExists")]
  public static extern bool Int64_Contact_Map_ObjectDictionary_keyExists(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Contact_Map_ObjectDictionary_objectForKey")]
  public static extern IntPtr Int64_Contact_Map_ObjectDictionary_objectForKey(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Contact_Map_ObjectDictionary_setObjectForKey__SWIG_0")]
  public static extern void Int64_Contact_Map_ObjectDictionary_setObjectForKey__SWIG_0(HandleRef jarg1, HandleRef jarg2, long jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Contact_Map_ObjectDictionary_setObjectForKey__SWIG_1")]
  public static extern void Int64_Contact_Map_ObjectDictionary_setObjectForKey__SWIG_1(HandleRef jarg1, HandleRef jarg2, long jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Contact_Map_ObjectDictionary_removeObjectForKey")]
  public static extern void Int64_Contact_Map_ObjectDictionary_removeObjectForKey(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Contact_Map_ObjectDictionary_removeObjectsForKeys")]
  public static extern void Int64_Contact_Map_ObjectDictionary_removeObjectsForKeys(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Contact_Map_ObjectDictionary_removeAllObjects")]
  public static extern void Int64_Contact_Map_ObjectDictionary_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Contact_ObjectMap_SWIGUpcast")]
  public static extern IntPtr Int64_Contact_ObjectMap_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Int64_Contact_ObjectMap")]
  public static extern void delete_Int64_Contact_ObjectMap(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_Contact_ObjectMap")]
  public static extern IntPtr new_Int64_Contact_ObjectMap();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Int64_INoteDocument_Map")]
  public static extern void delete_Int64_INoteDocument_Map(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_INoteDocument_Map__SWIG_0")]
  public static extern IntPtr new_Int64_INoteDocument_Map__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_INoteDocument_Map__SWIG_1")]
  public static extern IntPtr new_Int64_INoteDocument_Map__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_INoteDocument_Map_size")]
  public static extern uint Int64_INoteDocument_Map_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_INoteDocument_Map_empty")]
  public static extern bool Int64_INoteDocument_Map_empty(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_INoteDocument_Map_Clear")]
  public static extern void Int64_INoteDocument_Map_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_INoteDocument_Map_getitem")]
  public static extern IntPtr Int64_INoteDocument_Map_getitem(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_INoteDocument_Map_setitem")]
  public static extern void Int64_INoteDocument_Map_setitem(HandleRef jarg1, long jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_INoteDocument_Map_ContainsKey")]
  public static extern bool Int64_INoteDocument_Map_ContainsKey(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_INoteDocument_Map_Add")]
  public static extern void Int64_INoteDocument_Map_Add(HandleRef jarg1, long jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_INoteDocument_Map_Remove")]
  public static extern bool Int64_INoteDocument_Map_Remove(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_INoteDocument_Map_create_iterator_begin")]
  public static extern IntPtr Int64_INoteDocument_Map_create_iterator_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_INoteDocument_Map_get_next_key")]
  public static extern long Int64_INoteDocument_Map_get_next_key(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_INoteDocument_Map_destroy_iterator")]
  public static extern void Int64_INoteDocument_Map_destroy_iterator(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Int64_INoteDocument_Map_ObjectDictionary")]
  public static extern void delete_Int64_INoteDocument_Map_ObjectDictionary(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_INoteDocument_Map_ObjectDictionary__SWIG_0")]
  public static extern IntPtr new_Int64_INoteDocument_Map_ObjectDictionary__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_INoteDocument_Map_ObjectDictionary__SWIG_1")]
  public static extern IntPtr new_Int64_INoteDocument_Map_ObjectDictionary__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_INoteDocument_Map_ObjectDictionary__SWIG_2")]
  public static extern IntPtr new_Int64_INoteDocument_Map_ObjectDictionary__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_INoteDocument_Map_ObjectDictionary_begin")]
  public static extern IntPtr Int64_INoteDocument_Map_ObjectDictionary_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_INoteDocument_Map_ObjectDictionary_end")]
  public static extern IntPtr Int64_INoteDocument_Map_ObjectDictionary_end(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_INoteDocument_Map_ObjectDictionary_cbegin")]
  public static extern IntPtr Int64_INoteDocument_Map_ObjectDictionary_cbegin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_INoteDocument_Map_ObjectDictionary_cend")]
  public static extern IntPtr Int64_INoteDocument_Map_ObjectDictionary_cend(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_INoteDocument_Map_ObjectDictionary_allKeys")]
  public static extern IntPtr Int64_INoteDocument_Map_ObjectDictionary_allKeys(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_INoteDocument_Map_ObjectDictionary_allValues")]
  public static extern IntPtr Int64_INoteDocument_Map_ObjectDictionary_allValues(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_INoteDocument_Map_ObjectDictionary_count")]
  public static extern ulong Int64_INoteDocument_Map_ObjectDictionary_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_INoteDocument_Map_ObjectDictionary_keyExists")]
  public static extern bool Int64_INoteDocument_Map_ObjectDictionary_keyExists(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_INoteDocument_Map_ObjectDictionary_objectForKey")]
  public static extern IntPtr Int64_INoteDocument_Map_ObjectDictionary_objectForKey(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_INoteDocument_Map_ObjectDictionary_setObjectForKey__SWIG_0")]
  public static extern void Int64_INoteDocument_Map_ObjectDictionary_setObjectForKey__SWIG_0(HandleRef jarg1, HandleRef jarg2, long jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_INoteDocument_Map_ObjectDictionary_setObjectForKey__SWIG_1")]
  public static extern void Int64_INoteDocument_Map_ObjectDictionary_setObjectForKey__SWIG_1(HandleRef jarg1, HandleRef jarg2, long jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_INoteDocument_Map_ObjectDictionary_removeObjectForKey")]
  public static extern void Int64_INoteDocument_Map_ObjectDictionary_removeObjectForKey(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_INoteDocument_Map_ObjectDictionary_removeObjectsForKeys")]
  public static extern void Int64_INoteDocument_Map_ObjectDictionary_removeObjectsForKeys(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_INoteDocument_Map_ObjectDictionary_removeAllObjects")]
  public static extern void Int64_INoteDocument_Map_ObjectDictionary_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_INoteDocument_ObjectMap_SWIGUpcast")]
  public static extern IntPtr Int64_INoteDocument_ObjectMap_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Int64_INoteDocument_ObjectMap")]
  public static extern void delete_Int64_INoteDocument_ObjectMap(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_INoteDocument_ObjectMap")]
  public static extern IntPtr new_Int64_INoteDocument_ObjectMap();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Int64_MediaPlaylist_Map")]
  public static extern void delete_Int64_MediaPlaylist_Map(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_MediaPlaylist_Map__SWIG_0")]
  public static extern IntPtr new_Int64_MediaPlaylist_Map__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_MediaPlaylist_Map__SWIG_1")]
  public static extern IntPtr new_Int64_MediaPlaylist_Map__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaPlaylist_Map_size")]
  public static extern uint Int64_MediaPlaylist_Map_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaPlaylist_Map_empty")]
  public static extern bool Int64_MediaPlaylist_Map_empty(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaPlaylist_Map_Clear")]
  public static extern void Int64_MediaPlaylist_Map_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaPlaylist_Map_getitem")]
  public static extern IntPtr Int64_MediaPlaylist_Map_getitem(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaPlaylist_Map_setitem")]
  public static extern void Int64_MediaPlaylist_Map_setitem(HandleRef jarg1, long jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaPlaylist_Map_ContainsKey")]
  public static extern bool Int64_MediaPlaylist_Map_ContainsKey(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaPlaylist_Map_Add")]
  public static extern void Int64_MediaPlaylist_Map_Add(HandleRef jarg1, long jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaPlaylist_Map_Remove")]
  public static extern bool Int64_MediaPlaylist_Map_Remove(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaPlaylist_Map_create_iterator_begin")]
  public static extern IntPtr Int64_MediaPlaylist_Map_create_iterator_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaPlaylist_Map_get_next_key")]
  public static extern long Int64_MediaPlaylist_Map_get_next_key(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaPlaylist_Map_destroy_iterator")]
  public static extern void Int64_MediaPlaylist_Map_destroy_iterator(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Int64_MediaPlaylist_Map_ObjectDictionary")]
  public static extern void delete_Int64_MediaPlaylist_Map_ObjectDictionary(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_MediaPlaylist_Map_ObjectDictionary__SWIG_0")]
  public static extern IntPtr new_Int64_MediaPlaylist_Map_ObjectDictionary__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_MediaPlaylist_Map_ObjectDictionary__SWIG_1")]
  public static extern IntPtr new_Int64_MediaPlaylist_Map_ObjectDictionary__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_MediaPlaylist_Map_ObjectDictionary__SWIG_2")]
  public static extern IntPtr new_Int64_MediaPlaylist_Map_ObjectDictionary__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaPlaylist_Map_ObjectDictionary_begin")]
  public static extern IntPtr Int64_MediaPlaylist_Map_ObjectDictionary_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaPlaylist_Map_ObjectDictionary_end")]
  public static extern IntPtr Int64_MediaPlaylist_Map_ObjectDictionary_end(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaPlaylist_Map_ObjectDictionary_cbegin")]
  public static extern IntPtr Int64_MediaPlaylist_Map_ObjectDictionary_cbegin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaPlaylist_Map_ObjectDictionary_cend")]
  public static extern IntPtr Int64_MediaPlaylist_Map_ObjectDictionary_cend(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaPlaylist_Map_ObjectDictionary_allKeys")]
  public static extern IntPtr Int64_MediaPlaylist_Map_ObjectDictionary_allKeys(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaPlaylist_Map_ObjectDictionary_allValues")]
  public static extern IntPtr Int64_MediaPlaylist_Map_ObjectDictionary_allValues(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaPlaylist_Map_ObjectDictionary_count")]
  public static extern ulong Int64_MediaPlaylist_Map_ObjectDictionary_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaPlaylist_Map_ObjectDictionary_keyExists")]
  public static extern bool Int64_MediaPlaylist_Map_ObjectDictionary_keyExists(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaPlaylist_Map_ObjectDictionary_objectForKey")]
  public static extern IntPtr Int64_MediaPlaylist_Map_ObjectDictionary_objectForKey(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaPlaylist_Map_ObjectDictionary_setObjectForKey__SWIG_0")]
  public static extern void Int64_MediaPlaylist_Map_ObjectDictionary_setObjectForKey__SWIG_0(HandleRef jarg1, HandleRef jarg2, long jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaPlaylist_Map_ObjectDictionary_setObjectForKey__SWIG_1")]
  public static extern void Int64_MediaPlaylist_Map_ObjectDictionary_setObjectForKey__SWIG_1(HandleRef jarg1, HandleRef jarg2, long jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaPlaylist_Map_ObjectDictionary_removeObjectForKey")]
  public static extern void Int64_MediaPlaylist_Map_ObjectDictionary_removeObjectForKey(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaPlaylist_Map_ObjectDictionary_removeObjectsForKeys")]
  public static extern void Int64_MediaPlaylist_Map_ObjectDictionary_removeObjectsForKeys(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaPlaylist_Map_ObjectDictionary_removeAllObjects")]
  public static extern void Int64_MediaPlaylist_Map_ObjectDictionary_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaPlaylist_ObjectMap_SWIGUpcast")]
  public static extern IntPtr Int64_MediaPlaylist_ObjectMap_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Int64_MediaPlaylist_ObjectMap")]
  public static extern void delete_Int64_MediaPlaylist_ObjectMap(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_MediaPlaylist_ObjectMap")]
  public static extern IntPtr new_Int64_MediaPlaylist_ObjectMap();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Int64_MediaTrack_Map")]
  public static extern void delete_Int64_MediaTrack_Map(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_MediaTrack_Map__SWIG_0")]
  public static extern IntPtr new_Int64_MediaTrack_Map__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_MediaTrack_Map__SWIG_1")]
  public static extern IntPtr new_Int64_MediaTrack_Map__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaTrack_Map_size")]
  public static extern uint Int64_MediaTrack_Map_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaTrack_Map_empty")]
  public static extern bool Int64_MediaTrack_Map_empty(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaTrack_Map_Clear")]
  public static extern void Int64_MediaTrack_Map_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaTrack_Map_getitem")]
  public static extern IntPtr Int64_MediaTrack_Map_getitem(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaTrack_Map_setitem")]
  public static extern void Int64_MediaTrack_Map_setitem(HandleRef jarg1, long jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaTrack_Map_ContainsKey")]
  public static extern bool Int64_MediaTrack_Map_ContainsKey(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaTrack_Map_Add")]
  public static extern void Int64_MediaTrack_Map_Add(HandleRef jarg1, long jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaTrack_Map_Remove")]
  public static extern bool Int64_MediaTrack_Map_Remove(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaTrack_Map_create_iterator_begin")]
  public static extern IntPtr Int64_MediaTrack_Map_create_iterator_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaTrack_Map_get_next_key")]
  public static extern long Int64_MediaTrack_Map_get_next_key(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaTrack_Map_destroy_iterator")]
  public static extern void Int64_MediaTrack_Map_destroy_iterator(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Int64_MediaTrack_Map_ObjectDictionary")]
  public static extern void delete_Int64_MediaTrack_Map_ObjectDictionary(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_MediaTrack_Map_ObjectDictionary__SWIG_0")]
  public static extern IntPtr new_Int64_MediaTrack_Map_ObjectDictionary__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_MediaTrack_Map_ObjectDictionary__SWIG_1")]
  public static extern IntPtr new_Int64_MediaTrack_Map_ObjectDictionary__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_MediaTrack_Map_ObjectDictionary__SWIG_2")]
  public static extern IntPtr new_Int64_MediaTrack_Map_ObjectDictionary__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaTrack_Map_ObjectDictionary_begin")]
  public static extern IntPtr Int64_MediaTrack_Map_ObjectDictionary_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaTrack_Map_ObjectDictionary_end")]
  public static extern IntPtr Int64_MediaTrack_Map_ObjectDictionary_end(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaTrack_Map_ObjectDictionary_cbegin")]
  public static extern IntPtr Int64_MediaTrack_Map_ObjectDictionary_cbegin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaTrack_Map_ObjectDictionary_cend")]
  public static extern IntPtr Int64_MediaTrack_Map_ObjectDictionary_cend(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaTrack_Map_ObjectDictionary_allKeys")]
  public static extern IntPtr Int64_MediaTrack_Map_ObjectDictionary_allKeys(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaTrack_Map_ObjectDictionary_allValues")]
  public static extern IntPtr Int64_MediaTrack_Map_ObjectDictionary_allValues(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaTrack_Map_ObjectDictionary_count")]
  public static extern ulong Int64_MediaTrack_Map_ObjectDictionary_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaTrack_Map_ObjectDictionary_keyExists")]
  public static extern bool Int64_MediaTrack_Map_ObjectDictionary_keyExists(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaTrack_Map_ObjectDictionary_objectForKey")]
  public static extern IntPtr Int64_MediaTrack_Map_ObjectDictionary_objectForKey(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaTrack_Map_ObjectDictionary_setObjectForKey__SWIG_0")]
  public static extern void Int64_MediaTrack_Map_ObjectDictionary_setObjectForKey__SWIG_0(HandleRef jarg1, HandleRef jarg2, long jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaTrack_Map_ObjectDictionary_setObjectForKey__SWIG_1")]
  public static extern void Int64_MediaTrack_Map_ObjectDictionary_setObjectForKey__SWIG_1(HandleRef jarg1, HandleRef jarg2, long jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaTrack_Map_ObjectDictionary_removeObjectForKey")]
  public static extern void Int64_MediaTrack_Map_ObjectDictionary_removeObjectForKey(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaTrack_Map_ObjectDictionary_removeObjectsForKeys")]
  public static extern void Int64_MediaTrack_Map_ObjectDictionary_removeObjectsForKeys(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaTrack_Map_ObjectDictionary_removeAllObjects")]
  public static extern void Int64_MediaTrack_Map_ObjectDictionary_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_MediaTrack_ObjectMap_SWIGUpcast")]
  public static extern IntPtr Int64_MediaTrack_ObjectMap_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Int64_MediaTrack_ObjectMap")]
  public static extern void delete_Int64_MediaTrack_ObjectMap(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_MediaTrack_ObjectMap")]
  public static extern IntPtr new_Int64_MediaTrack_ObjectMap();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Int64_Message_Map")]
  public static extern void delete_Int64_Message_Map(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_Message_Map__SWIG_0")]
  public static extern IntPtr new_Int64_Message_Map__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_Message_Map__SWIG_1")]
  public static extern IntPtr new_Int64_Message_Map__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Message_Map_size")]
  public static extern uint Int64_Message_Map_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Message_Map_empty")]
  public static extern bool Int64_Message_Map_empty(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Message_Map_Clear")]
  public static extern void Int64_Message_Map_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Message_Map_getitem")]
  public static extern IntPtr Int64_Message_Map_getitem(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Message_Map_setitem")]
  public static extern void Int64_Message_Map_setitem(HandleRef jarg1, long jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Message_Map_ContainsKey")]
  public static extern bool Int64_Message_Map_ContainsKey(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Message_Map_Add")]
  public static extern void Int64_Message_Map_Add(HandleRef jarg1, long jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Message_Map_Remove")]
  public static extern bool Int64_Message_Map_Remove(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Message_Map_create_iterator_begin")]
  public static extern IntPtr Int64_Message_Map_create_iterator_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Message_Map_get_next_key")]
  public static extern long Int64_Message_Map_get_next_key(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Message_Map_destroy_iterator")]
  public static extern void Int64_Message_Map_destroy_iterator(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Int64_Message_Map_ObjectDictionary")]
  public static extern void delete_Int64_Message_Map_ObjectDictionary(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Message_Map_ObjectDictionary_begin")]
  public static extern IntPtr Int64_Message_Map_ObjectDictionary_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Message_Map_ObjectDictionary_end")]
  public static extern IntPtr Int64_Message_Map_ObjectDictionary_end(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Message_Map_ObjectDictionary_cbegin")]
  public static extern IntPtr Int64_Message_Map_ObjectDictionary_cbegin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Message_Map_ObjectDictionary_cend")]
  public static extern IntPtr Int64_Message_Map_ObjectDictionary_cend(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Message_Map_ObjectDictionary_allKeys")]
  public static extern IntPtr Int64_Message_Map_ObjectDictionary_allKeys(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Message_Map_ObjectDictionary_allValues")]
  public static extern IntPtr Int64_Message_Map_ObjectDictionary_allValues(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Message_Map_ObjectDictionary_count")]
  public static extern ulong Int64_Message_Map_ObjectDictionary_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Message_Map_ObjectDictionary_keyExists")]
  public static extern bool Int64_Message_Map_ObjectDictionary_keyExists(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Message_Map_ObjectDictionary_objectForKey")]
  public static extern IntPtr Int64_Message_Map_ObjectDictionary_objectForKey(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Message_Map_ObjectDictionary_setObjectForKey__SWIG_0")]
  public static extern void Int64_Message_Map_ObjectDictionary_setObjectForKey__SWIG_0(HandleRef jarg1, HandleRef jarg2, long jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Message_Map_ObjectDictionary_setObjectForKey__SWIG_1")]
  public static extern void Int64_Message_Map_ObjectDictionary_setObjectForKey__SWIG_1(HandleRef jarg1, HandleRef jarg2, long jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Message_Map_ObjectDictionary_removeObjectForKey")]
  public static extern void Int64_Message_Map_ObjectDictionary_removeObjectForKey(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Message_Map_ObjectDictionary_removeObjectsForKeys")]
  public static extern void Int64_Message_Map_ObjectDictionary_removeObjectsForKeys(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Message_Map_ObjectDictionary_removeAllObjects")]
  public static extern void Int64_Message_Map_ObjectDictionary_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_Message_Map_ObjectDictionary__SWIG_0")]
  public static extern IntPtr new_Int64_Message_Map_ObjectDictionary__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_Message_Map_ObjectDictionary__SWIG_1")]
  public static extern IntPtr new_Int64_Message_Map_ObjectDictionary__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_Message_Map_ObjectDictionary__SWIG_2")]
  public static extern IntPtr new_Int64_Message_Map_ObjectDictionary__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Int64_PhotoAlbum_Map")]
  public static extern void delete_Int64_PhotoAlbum_Map(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_PhotoAlbum_Map_size")]
  public static extern uint Int64_PhotoAlbum_Map_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_PhotoAlbum_Map_empty")]
  public static extern bool Int64_PhotoAlbum_Map_empty(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_PhotoAlbum_Map_Clear")]
  public static extern void Int64_PhotoAlbum_Map_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_PhotoAlbum_Map_getitem")]
  public static extern IntPtr Int64_PhotoAlbum_Map_getitem(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_PhotoAlbum_Map_setitem")]
  public static extern void Int64_PhotoAlbum_Map_setitem(HandleRef jarg1, long jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_PhotoAlbum_Map_ContainsKey")]
  public static extern bool Int64_PhotoAlbum_Map_ContainsKey(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_PhotoAlbum_Map_Add")]
  public static extern void Int64_PhotoAlbum_Map_Add(HandleRef jarg1, long jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_PhotoAlbum_Map_Remove")]
  public static extern bool Int64_PhotoAlbum_Map_Remove(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_PhotoAlbum_Map_create_iterator_begin")]
  public static extern IntPtr Int64_PhotoAlbum_Map_create_iterator_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_PhotoAlbum_Map_get_next_key")]
  public static extern long Int64_PhotoAlbum_Map_get_next_key(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_PhotoAlbum_Map_destroy_iterator")]
  public static extern void Int64_PhotoAlbum_Map_destroy_iterator(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_PhotoAlbum_Map__SWIG_0")]
  public static extern IntPtr new_Int64_PhotoAlbum_Map__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_PhotoAlbum_Map__SWIG_1")]
  public static extern IntPtr new_Int64_PhotoAlbum_Map__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Int64_PhotoAlbum_Map_ObjectDictionary")]
  public static extern void delete_Int64_PhotoAlbum_Map_ObjectDictionary(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_PhotoAlbum_Map_ObjectDictionary_begin")]
  public static extern IntPtr Int64_PhotoAlbum_Map_ObjectDictionary_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_PhotoAlbum_Map_ObjectDictionary_end")]
  public static extern IntPtr Int64_PhotoAlbum_Map_ObjectDictionary_end(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_PhotoAlbum_Map_ObjectDictionary_cbegin")]
  public static extern IntPtr Int64_PhotoAlbum_Map_ObjectDictionary_cbegin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_PhotoAlbum_Map_ObjectDictionary_cend")]
  public static extern IntPtr Int64_PhotoAlbum_Map_ObjectDictionary_cend(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_PhotoAlbum_Map_ObjectDictionary_allKeys")]
  public static extern IntPtr Int64_PhotoAlbum_Map_ObjectDictionary_allKeys(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_PhotoAlbum_Map_ObjectDictionary_allValues")]
  public static extern IntPtr Int64_PhotoAlbum_Map_ObjectDictionary_allValues(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_PhotoAlbum_Map_ObjectDictionary_count")]
  public static extern ulong Int64_PhotoAlbum_Map_ObjectDictionary_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_PhotoAlbum_Map_ObjectDictionary_keyExists")]
  public static extern bool Int64_PhotoAlbum_Map_ObjectDictionary_keyExists(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_PhotoAlbum_Map_ObjectDictionary_objectForKey")]
  public static extern IntPtr Int64_PhotoAlbum_Map_ObjectDictionary_objectForKey(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_PhotoAlbum_Map_ObjectDictionary_setObjectForKey__SWIG_0")]
  public static extern void Int64_PhotoAlbum_Map_ObjectDictionary_setObjectForKey__SWIG_0(HandleRef jarg1, HandleRef jarg2, long jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_PhotoAlbum_Map_ObjectDictionary_setObjectForKey__SWIG_1")]
  public static extern void Int64_PhotoAlbum_Map_ObjectDictionary_setObjectForKey__SWIG_1(HandleRef jarg1, HandleRef jarg2, long jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_PhotoAlbum_Map_ObjectDictionary_removeObjectForKey")]
  public static extern void Int64_PhotoAlbum_Map_ObjectDictionary_removeObjectForKey(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_PhotoAlbum_Map_ObjectDictionary_removeObjectsForKeys")]
  public static extern void Int64_PhotoAlbum_Map_ObjectDictionary_removeObjectsForKeys(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_PhotoAlbum_Map_ObjectDictionary_removeAllObjects")]
  public static extern void Int64_PhotoAlbum_Map_ObjectDictionary_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_PhotoAlbum_Map_ObjectDictionary__SWIG_0")]
  public static extern IntPtr new_Int64_PhotoAlbum_Map_ObjectDictionary__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_PhotoAlbum_Map_ObjectDictionary__SWIG_1")]
  public static extern IntPtr new_Int64_PhotoAlbum_Map_ObjectDictionary__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_PhotoAlbum_Map_ObjectDictionary__SWIG_2")]
  public static extern IntPtr new_Int64_PhotoAlbum_Map_ObjectDictionary__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_PhotoAlbum_ObjectMap_SWIGUpcast")]
  public static extern IntPtr Int64_PhotoAlbum_ObjectMap_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Int64_PhotoAlbum_ObjectMap")]
  public static extern void delete_Int64_PhotoAlbum_ObjectMap(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_PhotoAlbum_ObjectMap")]
  public static extern IntPtr new_Int64_PhotoAlbum_ObjectMap();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Int64_VoiceMemo_Map")]
  public static extern void delete_Int64_VoiceMemo_Map(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_VoiceMemo_Map__SWIG_0")]
  public static extern IntPtr new_Int64_VoiceMemo_Map__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_VoiceMemo_Map__SWIG_1")]
  public static extern IntPtr new_Int64_VoiceMemo_Map__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_VoiceMemo_Map_size")]
  public static extern uint Int64_VoiceMemo_Map_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_VoiceMemo_Map_empty")]
  public static extern bool Int64_VoiceMemo_Map_empty(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_VoiceMemo_Map_Clear")]
  public static extern void Int64_VoiceMemo_Map_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_VoiceMemo_Map_getitem")]
  public static extern IntPtr Int64_VoiceMemo_Map_getitem(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_VoiceMemo_Map_setitem")]
  public static extern void Int64_VoiceMemo_Map_setitem(HandleRef jarg1, long jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_VoiceMemo_Map_ContainsKey")]
  public static extern bool Int64_VoiceMemo_Map_ContainsKey(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_VoiceMemo_Map_Add")]
  public static extern void Int64_VoiceMemo_Map_Add(HandleRef jarg1, long jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_VoiceMemo_Map_Remove")]
  public static extern bool Int64_VoiceMemo_Map_Remove(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_VoiceMemo_Map_create_iterator_begin")]
  public static extern IntPtr Int64_VoiceMemo_Map_create_iterator_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_VoiceMemo_Map_get_next_key")]
  public static extern long Int64_VoiceMemo_Map_get_next_key(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_VoiceMemo_Map_destroy_iterator")]
  public static extern void Int64_VoiceMemo_Map_destroy_iterator(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Int64_VoiceMemo_Map_ObjectDictionary")]
  public static extern void delete_Int64_VoiceMemo_Map_ObjectDictionary(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_VoiceMemo_Map_ObjectDictionary__SWIG_0")]
  public static extern IntPtr new_Int64_VoiceMemo_Map_ObjectDictionary__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_VoiceMemo_Map_ObjectDictionary__SWIG_1")]
  public static extern IntPtr new_Int64_VoiceMemo_Map_ObjectDictionary__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_VoiceMemo_Map_ObjectDictionary__SWIG_2")]
  public static extern IntPtr new_Int64_VoiceMemo_Map_ObjectDictionary__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_VoiceMemo_Map_ObjectDictionary_begin")]
  public static extern IntPtr Int64_VoiceMemo_Map_ObjectDictionary_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_VoiceMemo_Map_ObjectDictionary_end")]
  public static extern IntPtr Int64_VoiceMemo_Map_ObjectDictionary_end(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_VoiceMemo_Map_ObjectDictionary_cbegin")]
  public static extern IntPtr Int64_VoiceMemo_Map_ObjectDictionary_cbegin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_VoiceMemo_Map_ObjectDictionary_cend")]
  public static extern IntPtr Int64_VoiceMemo_Map_ObjectDictionary_cend(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_VoiceMemo_Map_ObjectDictionary_allKeys")]
  public static extern IntPtr Int64_VoiceMemo_Map_ObjectDictionary_allKeys(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_VoiceMemo_Map_ObjectDictionary_allValues")]
  public static extern IntPtr Int64_VoiceMemo_Map_ObjectDictionary_allValues(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_VoiceMemo_Map_ObjectDictionary_count")]
  public static extern ulong Int64_VoiceMemo_Map_ObjectDictionary_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_VoiceMemo_Map_ObjectDictionary_keyExists")]
  public static extern bool Int64_VoiceMemo_Map_ObjectDictionary_keyExists(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_VoiceMemo_Map_ObjectDictionary_objectForKey")]
  public static extern IntPtr Int64_VoiceMemo_Map_ObjectDictionary_objectForKey(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_VoiceMemo_Map_ObjectDictionary_setObjectForKey__SWIG_0")]
  public static extern void Int64_VoiceMemo_Map_ObjectDictionary_setObjectForKey__SWIG_0(HandleRef jarg1, HandleRef jarg2, long jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_VoiceMemo_Map_ObjectDictionary_setObjectForKey__SWIG_1")]
  public static extern void Int64_VoiceMemo_Map_ObjectDictionary_setObjectForKey__SWIG_1(HandleRef jarg1, HandleRef jarg2, long jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_VoiceMemo_Map_ObjectDictionary_removeObjectForKey")]
  public static extern void Int64_VoiceMemo_Map_ObjectDictionary_removeObjectForKey(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_VoiceMemo_Map_ObjectDictionary_removeObjectsForKeys")]
  public static extern void Int64_VoiceMemo_Map_ObjectDictionary_removeObjectsForKeys(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_VoiceMemo_Map_ObjectDictionary_removeAllObjects")]
  public static extern void Int64_VoiceMemo_Map_ObjectDictionary_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_VoiceMemo_ObjectMap_SWIGUpcast")]
  public static extern IntPtr Int64_VoiceMemo_ObjectMap_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Int64_VoiceMemo_ObjectMap")]
  public static extern void delete_Int64_VoiceMemo_ObjectMap(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_VoiceMemo_ObjectMap")]
  public static extern IntPtr new_Int64_VoiceMemo_ObjectMap();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_LegacyDateTime")]
  public static extern void delete_LegacyDateTime(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyDateTime_timestamp")]
  public static extern long LegacyDateTime_timestamp(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyDateTime_timestampStyle")]
  public static extern int LegacyDateTime_timestampStyle(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_LegacyDateTime__SWIG_0")]
  public static extern IntPtr new_LegacyDateTime__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_LegacyDateTime__SWIG_1")]
  public static extern IntPtr new_LegacyDateTime__SWIG_1(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_LegacyDateTime__SWIG_2")]
  public static extern IntPtr new_LegacyDateTime__SWIG_2(long jarg1, int jarg2, bool jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_LegacyDateTime__SWIG_3")]
  public static extern IntPtr new_LegacyDateTime__SWIG_3(long jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_LegacyDateTime__SWIG_4")]
  public static extern IntPtr new_LegacyDateTime__SWIG_4(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyDateTime_currentTimestamp")]
  public static extern long LegacyDateTime_currentTimestamp();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyDateTime_currentLocalTimestamp")]
  public static extern long LegacyDateTime_currentLocalTimestamp();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyDateTime_durationInSecondsToHumanReadableLongString")]
  public static extern string LegacyDateTime_durationInSecondsToHumanReadableLongString(ulong jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyDateTime_durationInSecondsToHumanReadableShortString__SWIG_0")]
  public static extern string LegacyDateTime_durationInSecondsToHumanReadableShortString__SWIG_0(ulong jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyDateTime_durationInSecondsToHumanReadableShortString__SWIG_1")]
  public static extern string LegacyDateTime_durationInSecondsToHumanReadableShortString__SWIG_1(ulong jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyDateTime_convertUnixToAppleTimestamp")]
  public static extern long LegacyDateTime_convertUnixToAppleTimestamp(long jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyDateTime_convertAppleToUnixTimestamp")]
  public static extern long LegacyDateTime_convertAppleToUnixTimestamp(long jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyDateTime_appleTimestamp")]
  public static extern long LegacyDateTime_appleTimestamp(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyDateTime_unixTimestamp")]
  public static extern long LegacyDateTime_unixTimestamp(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyDateTime_localTimeStamp")]
  public static extern long LegacyDateTime_localTimeStamp(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyDateTime_fileTime")]
  public static extern IntPtr LegacyDateTime_fileTime(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyDateTime_convertToAppleTimestamp")]
  public static extern void LegacyDateTime_convertToAppleTimestamp(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyDateTime_convertToUnixTimestamp")]
  public static extern void LegacyDateTime_convertToUnixTimestamp(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyDateTime_formattedString__SWIG_0")]
  public static extern string LegacyDateTime_formattedString__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyDateTime_formattedString__SWIG_1")]
  public static extern string LegacyDateTime_formattedString__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyDateTime_formattedString__SWIG_2")]
  public static extern string LegacyDateTime_formattedString__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyDateTime_minute")]
  public static extern short LegacyDateTime_minute(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyDateTime_hour")]
  public static extern short LegacyDateTime_hour(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyDateTime_dayOfMonth")]
  public static extern short LegacyDateTime_dayOfMonth(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyDateTime_month")]
  public static extern short LegacyDateTime_month(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyDateTime_dayOfWeek")]
  public static extern short LegacyDateTime_dayOfWeek(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_SWIGUpcast")]
  public static extern IntPtr LegacyOperation_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_LegacyOperation")]
  public static extern void delete_LegacyOperation(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_ErrorCodeCanceled_get")]
  public static extern int LegacyOperation_ErrorCodeCanceled_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_ErrorDomain_get")]
  public static extern string LegacyOperation_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_NotificationOperationStarted_get")]
  public static extern string LegacyOperation_NotificationOperationStarted_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_NotificationOperationInProgress_get")]
  public static extern string LegacyOperation_NotificationOperationInProgress_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_NotificationOperationPaused_get")]
  public static extern string LegacyOperation_NotificationOperationPaused_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_NotificationOperationResumed_get")]
  public static extern string LegacyOperation_NotificationOperationResumed_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_NotificationOperationWillEnd_get")]
  public static extern string LegacyOperation_NotificationOperationWillEnd_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_NotificationOperationEnded_get")]
  public static extern string LegacyOperation_NotificationOperationEnded_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_NotificationOperationShowWizard_get")]
  public static extern string LegacyOperation_NotificationOperationShowWizard_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_NotificationOperationHideWizard_get")]
  public static extern string LegacyOperation_NotificationOperationHideWizard_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_NotificationInfoKeyOperation_get")]
  public static extern string LegacyOperation_NotificationInfoKeyOperation_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_NotificationInfoKeyMessage_get")]
  public static extern string LegacyOperation_NotificationInfoKeyMessage_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_NotificationInfoKeyTimeout_get")]
  public static extern string LegacyOperation_NotificationInfoKeyTimeout_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_NotificationInfoKeyStayOnWizard_get")]
  public static extern string LegacyOperation_NotificationInfoKeyStayOnWizard_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_error")]
  public static extern IntPtr LegacyOperation_error(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_runType")]
  public static extern int LegacyOperation_runType(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_status")]
  public static extern int LegacyOperation_status(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_type")]
  public static extern uint LegacyOperation_type(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_overwriteMode")]
  public static extern int LegacyOperation_overwriteMode(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_copyType")]
  public static extern int LegacyOperation_copyType(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_threadPriority")]
  public static extern IntPtr LegacyOperation_threadPriority(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_name")]
  public static extern string LegacyOperation_name(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_sharedID")]
  public static extern string LegacyOperation_sharedID(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_paused")]
  public static extern bool LegacyOperation_paused(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_stopped")]
  public static extern bool LegacyOperation_stopped(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_ignoreInternalErrors")]
  public static extern bool LegacyOperation_ignoreInternalErrors(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_notShownInPopover")]
  public static extern bool LegacyOperation_notShownInPopover(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_doNotCheckTrial")]
  public static extern bool LegacyOperation_doNotCheckTrial(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_minimizeProgressReport__SWIG_0")]
  public static extern bool LegacyOperation_minimizeProgressReport__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_minimizeProgressReport__SWIG_1")]
  public static extern void LegacyOperation_minimizeProgressReport__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_uuid")]
  public static extern string LegacyOperation_uuid(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_title__SWIG_0")]
  public static extern string LegacyOperation_title__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_title__SWIG_1")]
  public static extern void LegacyOperation_title__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_message")]
  public static extern string LegacyOperation_message(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_destinationFileType")]
  public static extern string LegacyOperation_destinationFileType(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_destinationPath")]
  public static extern string LegacyOperation_destinationPath(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_stringResult")]
  public static extern string LegacyOperation_stringResult(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_iconPath")]
  public static extern string LegacyOperation_iconPath(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_wizardImage")]
  public static extern string LegacyOperation_wizardImage(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_deviceUID")]
  public static extern string LegacyOperation_deviceUID(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_deviceUDID")]
  public static extern string LegacyOperation_deviceUDID(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_uid")]
  public static extern string LegacyOperation_uid(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_displayName")]
  public static extern string LegacyOperation_displayName(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_cliPhase")]
  public static extern IntPtr LegacyOperation_cliPhase(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_progressBarKind")]
  public static extern int LegacyOperation_progressBarKind(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_progressBarMaxValue")]
  public static extern ulong LegacyOperation_progressBarMaxValue(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_progressBarCurrentValue")]
  public static extern ulong LegacyOperation_progressBarCurrentValue(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_totalItems")]
  public static extern ulong LegacyOperation_totalItems(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_currentItem")]
  public static extern ulong LegacyOperation_currentItem(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_remainingItems")]
  public static extern ulong LegacyOperation_remainingItems(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_totalBytes")]
  public static extern ulong LegacyOperation_totalBytes(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_processedBytes")]
  public static extern ulong LegacyOperation_processedBytes(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_remainingBytes")]
  public static extern ulong LegacyOperation_remainingBytes(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_stop")]
  public static extern void LegacyOperation_stop(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_pause")]
  public static extern void LegacyOperation_pause(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_resume")]
  public static extern void LegacyOperation_resume(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_listenOperation__SWIG_0")]
  public static extern bool LegacyOperation_listenOperation__SWIG_0(HandleRef jarg1, HandleRef jarg2, ulong jarg3, bool jarg4, bool jarg5, bool jarg6, HandleRef jarg7);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_listenOperation__SWIG_1")]
  public static extern bool LegacyOperation_listenOperation__SWIG_1(HandleRef jarg1, HandleRef jarg2, ulong jarg3, bool jarg4, bool jarg5, bool jarg6);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_listenOperation__SWIG_2")]
  public static extern bool LegacyOperation_listenOperation__SWIG_2(HandleRef jarg1, HandleRef jarg2, ulong jarg3, bool jarg4, bool jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_listenOperation__SWIG_3")]
  public static extern bool LegacyOperation_listenOperation__SWIG_3(HandleRef jarg1, HandleRef jarg2, ulong jarg3, bool jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_listenOperation__SWIG_4")]
  public static extern bool LegacyOperation_listenOperation__SWIG_4(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_listenOperation__SWIG_5")]
  public static extern bool LegacyOperation_listenOperation__SWIG_5(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_reportProgessToOperation__SWIG_0")]
  public static extern bool LegacyOperation_reportProgessToOperation__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3, bool jarg4, bool jarg5, bool jarg6);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_reportProgessToOperation__SWIG_1")]
  public static extern bool LegacyOperation_reportProgessToOperation__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3, bool jarg4, bool jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_reportProgessToOperation__SWIG_2")]
  public static extern bool LegacyOperation_reportProgessToOperation__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3, bool jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_reportProgessToOperation__SWIG_3")]
  public static extern bool LegacyOperation_reportProgessToOperation__SWIG_3(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_reportProgessToOperation__SWIG_4")]
  public static extern bool LegacyOperation_reportProgessToOperation__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_processOperationStatusInfo")]
  public static extern IntPtr LegacyOperation_processOperationStatusInfo(HandleRef jarg1, HandleRef jarg2, long jarg3, long jarg4, long jarg5, ref bool jarg6);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_progressPercent")]
  public static extern ushort LegacyOperation_progressPercent(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_fractionCompleted")]
  public static extern double LegacyOperation_fractionCompleted(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_setFloatProgressAndNotify")]
  public static extern void LegacyOperation_setFloatProgressAndNotify(HandleRef jarg1, float jarg2, float jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_reportProgress")]
  public static extern void LegacyOperation_reportProgress(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_cliProgressMessage")]
  public static extern string LegacyOperation_cliProgressMessage(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_destinationFilenames")]
  public static extern IntPtr LegacyOperation_destinationFilenames(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_LegacyOperation_AutoPointer")]
  public static extern void delete_LegacyOperation_AutoPointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_LegacyOperation_AutoPointer__SWIG_0")]
  public static extern IntPtr new_LegacyOperation_AutoPointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_LegacyOperation_AutoPointer__SWIG_1")]
  public static extern IntPtr new_LegacyOperation_AutoPointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_LegacyOperation_AutoPointer__SWIG_2")]
  public static extern IntPtr new_LegacyOperation_AutoPointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_LegacyOperation_AutoPointer__SWIG_3")]
  public static extern IntPtr new_LegacyOperation_AutoPointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_AutoPointer___ref__")]
  public static extern IntPtr LegacyOperation_AutoPointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_AutoPointer_unsafePointer")]
  public static extern IntPtr LegacyOperation_AutoPointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_AutoPointer_isNull")]
  public static extern bool LegacyOperation_AutoPointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_AutoPointer_isNotNull")]
  public static extern bool LegacyOperation_AutoPointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_LegacyOperation_SafePointer")]
  public static extern void delete_LegacyOperation_SafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_LegacyOperation_SafePointer__SWIG_0")]
  public static extern IntPtr new_LegacyOperation_SafePointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_LegacyOperation_SafePointer__SWIG_1")]
  public static extern IntPtr new_LegacyOperation_SafePointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_LegacyOperation_SafePointer__SWIG_2")]
  public static extern IntPtr new_LegacyOperation_SafePointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_LegacyOperation_SafePointer__SWIG_3")]
  public static extern IntPtr new_LegacyOperation_SafePointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_SafePointer___ref__")]
  public static extern IntPtr LegacyOperation_SafePointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_SafePointer_unsafePointer")]
  public static extern IntPtr LegacyOperation_SafePointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_SafePointer_isNull")]
  public static extern bool LegacyOperation_SafePointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LegacyOperation_SafePointer_isNotNull")]
  public static extern bool LegacyOperation_SafePointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LibraryManager_SWIGUpcast")]
  public static extern IntPtr LibraryManager_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_LibraryManager")]
  public static extern void delete_LibraryManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LibraryManager_ErrorDomain_get")]
  public static extern string LibraryManager_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LibraryManager_appsPath")]
  public static extern string LibraryManager_appsPath(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LibraryManager_appsIconsFolderPath")]
  public static extern string LibraryManager_appsIconsFolderPath(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LibraryManager_getInstance")]
  public static extern IntPtr LibraryManager_getInstance();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LibraryManager_defaultLibraryPath")]
  public static extern string LibraryManager_defaultLibraryPath();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LibraryManager_appInfo")]
  public static extern IntPtr LibraryManager_appInfo(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LibraryManager_app__SWIG_0")]
  public static extern IntPtr LibraryManager_app__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LibraryManager_app__SWIG_1")]
  public static extern IntPtr LibraryManager_app__SWIG_1(HandleRef jarg1, string jarg2, long jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LibraryManager_app__SWIG_2")]
  public static extern IntPtr LibraryManager_app__SWIG_2(HandleRef jarg1, string jarg2, string jarg3, long jarg4, bool jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LibraryManager_app__SWIG_3")]
  public static extern IntPtr LibraryManager_app__SWIG_3(HandleRef jarg1, string jarg2, string jarg3, long jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LibraryManager_appsForAppleID__SWIG_0")]
  public static extern IntPtr LibraryManager_appsForAppleID__SWIG_0(HandleRef jarg1, long jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LibraryManager_appsForAppleID__SWIG_1")]
  public static extern IntPtr LibraryManager_appsForAppleID__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LibraryManager_changeLibraryPath")]
  public static extern void LibraryManager_changeLibraryPath(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LibraryManager_addApp")]
  public static extern void LibraryManager_addApp(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LibraryManager_addAppNotAvailableOnAppStore")]
  public static extern void LibraryManager_addAppNotAvailableOnAppStore(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LibraryManager_isAppNotAvailableOnAppStore")]
  public static extern bool LibraryManager_isAppNotAvailableOnAppStore(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LibraryManager_removeApp")]
  public static extern bool LibraryManager_removeApp(HandleRef jarg1, string jarg2, string jarg3, long jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LibraryManager_hideApp")]
  public static extern bool LibraryManager_hideApp(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LibraryManager_saveIcon")]
  public static extern void LibraryManager_saveIcon(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LibraryManager_downloadIcon")]
  public static extern bool LibraryManager_downloadIcon(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LibraryManager_getNewerImportediTunesLibraryAppTime")]
  public static extern long LibraryManager_getNewerImportediTunesLibraryAppTime(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LibraryManager_setNewerImportediTunesLibraryAppTime")]
  public static extern void LibraryManager_setNewerImportediTunesLibraryAppTime(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_SWIGUpcast")]
  public static extern IntPtr LocalFSManager_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_LocalFSManager")]
  public static extern void delete_LocalFSManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_ErrorDomain_get")]
  public static extern string LocalFSManager_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_fsType")]
  public static extern int LocalFSManager_fsType(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_device")]
  public static extern IntPtr LocalFSManager_device(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_LocalFSManager__SWIG_0")]
  public static extern IntPtr new_LocalFSManager__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_LocalFSManager__SWIG_1")]
  public static extern IntPtr new_LocalFSManager__SWIG_1(int jarg1, HandleRef jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_LocalFSManager__SWIG_2")]
  public static extern IntPtr new_LocalFSManager__SWIG_2(int jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_LocalFSManager__SWIG_3")]
  public static extern IntPtr new_LocalFSManager__SWIG_3(int jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_totalBytes__SWIG_0")]
  public static extern long LocalFSManager_totalBytes__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_totalBytes__SWIG_1")]
  public static extern long LocalFSManager_totalBytes__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_freeBytes__SWIG_0")]
  public static extern long LocalFSManager_freeBytes__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_freeBytes__SWIG_1")]
  public static extern long LocalFSManager_freeBytes__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_open__SWIG_0")]
  public static extern IntPtr LocalFSManager_open__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_open__SWIG_1")]
  public static extern IntPtr LocalFSManager_open__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_copy__SWIG_0")]
  public static extern IntPtr LocalFSManager_copy__SWIG_0(HandleRef jarg1, string jarg2, string jarg3, int jarg4, int jarg5, bool jarg6);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_copy__SWIG_1")]
  public static extern IntPtr LocalFSManager_copy__SWIG_1(HandleRef jarg1, string jarg2, string jarg3, int jarg4, int jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_copy__SWIG_2")]
  public static extern IntPtr LocalFSManager_copy__SWIG_2(HandleRef jarg1, string jarg2, string jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_copy__SWIG_3")]
  public static extern IntPtr LocalFSManager_copy__SWIG_3(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_copy__SWIG_4")]
  public static extern IntPtr LocalFSManager_copy__SWIG_4(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, bool jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_copy__SWIG_5")]
  public static extern IntPtr LocalFSManager_copy__SWIG_5(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_copy__SWIG_6")]
  public static extern IntPtr LocalFSManager_copy__SWIG_6(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_copy__SWIG_7")]
  public static extern IntPtr LocalFSManager_copy__SWIG_7(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_copyItem__SWIG_0")]
  public static extern IntPtr LocalFSManager_copyItem__SWIG_0(HandleRef jarg1, string jarg2, string jarg3, int jarg4, int jarg5, bool jarg6);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_copyItem__SWIG_1")]
  public static extern IntPtr LocalFSManager_copyItem__SWIG_1(HandleRef jarg1, string jarg2, string jarg3, int jarg4, int jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_copyItem__SWIG_2")]
  public static extern IntPtr LocalFSManager_copyItem__SWIG_2(HandleRef jarg1, string jarg2, string jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_copyItem__SWIG_3")]
  public static extern IntPtr LocalFSManager_copyItem__SWIG_3(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_remove__SWIG_0")]
  public static extern IntPtr LocalFSManager_remove__SWIG_0(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_remove__SWIG_1")]
  public static extern IntPtr LocalFSManager_remove__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_remove__SWIG_2")]
  public static extern IntPtr LocalFSManager_remove__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_remove__SWIG_3")]
  public static extern IntPtr LocalFSManager_remove__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_rename__SWIG_0")]
  public static extern IntPtr LocalFSManager_rename__SWIG_0(HandleRef jarg1, string jarg2, string jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_rename__SWIG_1")]
  public static extern IntPtr LocalFSManager_rename__SWIG_1(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_rename__SWIG_2")]
  public static extern IntPtr LocalFSManager_rename__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_rename__SWIG_3")]
  public static extern IntPtr LocalFSManager_rename__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_createDirectory__SWIG_0")]
  public static extern IntPtr LocalFSManager_createDirectory__SWIG_0(HandleRef jarg1, string jarg2, string jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_createDirectory__SWIG_1")]
  public static extern IntPtr LocalFSManager_createDirectory__SWIG_1(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_createDirectory__SWIG_2")]
  public static extern IntPtr LocalFSManager_createDirectory__SWIG_2(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_createDirectory__SWIG_3")]
  public static extern IntPtr LocalFSManager_createDirectory__SWIG_3(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_createDirectory__SWIG_4")]
  public static extern IntPtr LocalFSManager_createDirectory__SWIG_4(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_createDirectory__SWIG_5")]
  public static extern IntPtr LocalFSManager_createDirectory__SWIG_5(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_storageItem__SWIG_0")]
  public static extern IntPtr LocalFSManager_storageItem__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_storageItem__SWIG_1")]
  public static extern IntPtr LocalFSManager_storageItem__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_directoryChildrenWithInfo__SWIG_0")]
  public static extern IntPtr LocalFSManager_directoryChildrenWithInfo__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_directoryChildrenWithInfo__SWIG_1")]
  public static extern IntPtr LocalFSManager_directoryChildrenWithInfo__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_directoryChildrenWithInfoRecursiveAndIgnoreDirectories__SWIG_0")]
  public static extern IntPtr LocalFSManager_directoryChildrenWithInfoRecursiveAndIgnoreDirectories__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_directoryChildrenWithInfoRecursiveAndIgnoreDirectories__SWIG_1")]
  public static extern IntPtr LocalFSManager_directoryChildrenWithInfoRecursiveAndIgnoreDirectories__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_exists__SWIG_0")]
  public static extern bool LocalFSManager_exists__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_exists__SWIG_1")]
  public static extern bool LocalFSManager_exists__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_isDirectory__SWIG_0")]
  public static extern bool LocalFSManager_isDirectory__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_isDirectory__SWIG_1")]
  public static extern bool LocalFSManager_isDirectory__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_isRegularFile__SWIG_0")]
  public static extern bool LocalFSManager_isRegularFile__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_isRegularFile__SWIG_1")]
  public static extern bool LocalFSManager_isRegularFile__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_isSymlink__SWIG_0")]
  public static extern bool LocalFSManager_isSymlink__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_isSymlink__SWIG_1")]
  public static extern bool LocalFSManager_isSymlink__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_modificationTime__SWIG_0")]
  public static extern long LocalFSManager_modificationTime__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_modificationTime__SWIG_1")]
  public static extern long LocalFSManager_modificationTime__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_creationTime__SWIG_0")]
  public static extern long LocalFSManager_creationTime__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_creationTime__SWIG_1")]
  public static extern long LocalFSManager_creationTime__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_itemSize__SWIG_0")]
  public static extern ulong LocalFSManager_itemSize__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_itemSize__SWIG_1")]
  public static extern ulong LocalFSManager_itemSize__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_itemSize__SWIG_2")]
  public static extern ulong LocalFSManager_itemSize__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_itemSize__SWIG_3")]
  public static extern ulong LocalFSManager_itemSize__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_itemSize__SWIG_4")]
  public static extern ulong LocalFSManager_itemSize__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_itemSize__SWIG_5")]
  public static extern ulong LocalFSManager_itemSize__SWIG_5(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_childrenCount__SWIG_0")]
  public static extern ulong LocalFSManager_childrenCount__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_childrenCount__SWIG_1")]
  public static extern ulong LocalFSManager_childrenCount__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_getNextAvailableFilePath")]
  public static extern string LocalFSManager_getNextAvailableFilePath(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_openFile__SWIG_0")]
  public static extern IntPtr LocalFSManager_openFile__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_openFile__SWIG_1")]
  public static extern IntPtr LocalFSManager_openFile__SWIG_1(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_closeFile__SWIG_0")]
  public static extern bool LocalFSManager_closeFile__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_closeFile__SWIG_1")]
  public static extern bool LocalFSManager_closeFile__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_writeFile__SWIG_0")]
  public static extern bool LocalFSManager_writeFile__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_writeFile__SWIG_1")]
  public static extern bool LocalFSManager_writeFile__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_readFile__SWIG_0")]
  public static extern IntPtr LocalFSManager_readFile__SWIG_0(HandleRef jarg1, HandleRef jarg2, ulong jarg3, HandleRef jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_readFile__SWIG_1")]
  public static extern IntPtr LocalFSManager_readFile__SWIG_1(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_setFilePosition__SWIG_0")]
  public static extern bool LocalFSManager_setFilePosition__SWIG_0(HandleRef jarg1, HandleRef jarg2, ulong jarg3, HandleRef jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_setFilePosition__SWIG_1")]
  public static extern bool LocalFSManager_setFilePosition__SWIG_1(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_setFileModificationTime")]
  public static extern bool LocalFSManager_setFileModificationTime(HandleRef jarg1, string jarg2, long jarg3, HandleRef jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_LocalFSManager_AutoPointer")]
  public static extern void delete_LocalFSManager_AutoPointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_LocalFSManager_AutoPointer__SWIG_0")]
  public static extern IntPtr new_LocalFSManager_AutoPointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_LocalFSManager_AutoPointer__SWIG_1")]
  public static extern IntPtr new_LocalFSManager_AutoPointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_LocalFSManager_AutoPointer__SWIG_2")]
  public static extern IntPtr new_LocalFSManager_AutoPointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_LocalFSManager_AutoPointer__SWIG_3")]
  public static extern IntPtr new_LocalFSManager_AutoPointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_AutoPointer___ref__")]
  public static extern IntPtr LocalFSManager_AutoPointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_AutoPointer_unsafePointer")]
  public static extern IntPtr LocalFSManager_AutoPointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_AutoPointer_isNull")]
  public static extern bool LocalFSManager_AutoPointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_AutoPointer_isNotNull")]
  public static extern bool LocalFSManager_AutoPointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_LocalFSManager_SafePointer")]
  public static extern void delete_LocalFSManager_SafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_LocalFSManager_SafePointer__SWIG_0")]
  public static extern IntPtr new_LocalFSManager_SafePointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_LocalFSManager_SafePointer__SWIG_1")]
  public static extern IntPtr new_LocalFSManager_SafePointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_LocalFSManager_SafePointer__SWIG_2")]
  public static extern IntPtr new_LocalFSManager_SafePointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_LocalFSManager_SafePointer__SWIG_3")]
  public static extern IntPtr new_LocalFSManager_SafePointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_SafePointer___ref__")]
  public static extern IntPtr LocalFSManager_SafePointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_SafePointer_unsafePointer")]
  public static extern IntPtr LocalFSManager_SafePointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_SafePointer_isNull")]
  public static extern bool LocalFSManager_SafePointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFSManager_SafePointer_isNotNull")]
  public static extern bool LocalFSManager_SafePointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_LocalFileSystem")]
  public static extern void delete_LocalFileSystem(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_ErrorDomain_get")]
  public static extern string LocalFileSystem_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_totalBytes__SWIG_0")]
  public static extern long LocalFileSystem_totalBytes__SWIG_0(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_totalBytes__SWIG_1")]
  public static extern long LocalFileSystem_totalBytes__SWIG_1();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_freeBytes__SWIG_0")]
  public static extern long LocalFileSystem_freeBytes__SWIG_0(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_freeBytes__SWIG_1")]
  public static extern long LocalFileSystem_freeBytes__SWIG_1();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_readFile__SWIG_0")]
  public static extern string LocalFileSystem_readFile__SWIG_0(string jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_readFile__SWIG_1")]
  public static extern string LocalFileSystem_readFile__SWIG_1(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_readFileBytes")]
  public static extern IntPtr LocalFileSystem_readFileBytes(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_writeFile__SWIG_0")]
  public static extern bool LocalFileSystem_writeFile__SWIG_0(string jarg1, string jarg2, ulong jarg3, HandleRef jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_writeFile__SWIG_1")]
  public static extern bool LocalFileSystem_writeFile__SWIG_1(string jarg1, string jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_writeTextFile__SWIG_0")]
  public static extern bool LocalFileSystem_writeTextFile__SWIG_0(string jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_writeTextFile__SWIG_1")]
  public static extern bool LocalFileSystem_writeTextFile__SWIG_1(string jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_createDirectories__SWIG_0")]
  public static extern bool LocalFileSystem_createDirectories__SWIG_0(string jarg1, bool jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_createDirectories__SWIG_1")]
  public static extern bool LocalFileSystem_createDirectories__SWIG_1(string jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_createDirectories__SWIG_2")]
  public static extern bool LocalFileSystem_createDirectories__SWIG_2(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_remove__SWIG_0")]
  public static extern bool LocalFileSystem_remove__SWIG_0(string jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_remove__SWIG_1")]
  public static extern bool LocalFileSystem_remove__SWIG_1(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_remove__SWIG_2")]
  public static extern bool LocalFileSystem_remove__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_remove__SWIG_3")]
  public static extern bool LocalFileSystem_remove__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_rename__SWIG_0")]
  public static extern bool LocalFileSystem_rename__SWIG_0(string jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_rename__SWIG_1")]
  public static extern bool LocalFileSystem_rename__SWIG_1(string jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_copy__SWIG_0")]
  public static extern bool LocalFileSystem_copy__SWIG_0(string jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_copy__SWIG_1")]
  public static extern bool LocalFileSystem_copy__SWIG_1(string jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_createHardLink__SWIG_0")]
  public static extern bool LocalFileSystem_createHardLink__SWIG_0(string jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_createHardLink__SWIG_1")]
  public static extern bool LocalFileSystem_createHardLink__SWIG_1(string jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_createFileSymlink__SWIG_0")]
  public static extern bool LocalFileSystem_createFileSymlink__SWIG_0(string jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_createFileSymlink__SWIG_1")]
  public static extern bool LocalFileSystem_createFileSymlink__SWIG_1(string jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_createDirectorySymlink__SWIG_0")]
  public static extern bool LocalFileSystem_createDirectorySymlink__SWIG_0(string jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_createDirectorySymlink__SWIG_1")]
  public static extern bool LocalFileSystem_createDirectorySymlink__SWIG_1(string jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_exists")]
  public static extern bool LocalFileSystem_exists(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_fileExists")]
  public static extern bool LocalFileSystem_fileExists(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_directoryExists")]
  public static extern bool LocalFileSystem_directoryExists(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_symlinkExists")]
  public static extern bool LocalFileSystem_symlinkExists(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_isLocationWritable")]
  public static extern bool LocalFileSystem_isLocationWritable(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_readSymlink")]
  public static extern string LocalFileSystem_readSymlink(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_getDirectoryChildren__SWIG_0")]
  public static extern IntPtr LocalFileSystem_getDirectoryChildren__SWIG_0(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_getDirectoryChildren__SWIG_1")]
  public static extern IntPtr LocalFileSystem_getDirectoryChildren__SWIG_1(string jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_getDirectoryChildrenRecursively__SWIG_0")]
  public static extern IntPtr LocalFileSystem_getDirectoryChildrenRecursively__SWIG_0(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_getDirectoryChildrenRecursively__SWIG_1")]
  public static extern IntPtr LocalFileSystem_getDirectoryChildrenRecursively__SWIG_1(string jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_modificationTime")]
  public static extern long LocalFileSystem_modificationTime(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_creationTime")]
  public static extern long LocalFileSystem_creationTime(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_setModificationTime")]
  public static extern bool LocalFileSystem_setModificationTime(string jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_setCreationTime")]
  public static extern bool LocalFileSystem_setCreationTime(string jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_itemSize__SWIG_0")]
  public static extern ulong LocalFileSystem_itemSize__SWIG_0(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_itemSize__SWIG_1")]
  public static extern ulong LocalFileSystem_itemSize__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_itemSize__SWIG_2")]
  public static extern ulong LocalFileSystem_itemSize__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_childrenCount")]
  public static extern ulong LocalFileSystem_childrenCount(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_childrenCountRecursive")]
  public static extern ulong LocalFileSystem_childrenCountRecursive(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_fileExtension")]
  public static extern string LocalFileSystem_fileExtension(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_pathSeparator")]
  public static extern string LocalFileSystem_pathSeparator();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_removeInvalidCharactersFromPath")]
  public static extern string LocalFileSystem_removeInvalidCharactersFromPath(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_formatStringForPath__SWIG_0")]
  public static extern string LocalFileSystem_formatStringForPath__SWIG_0(string jarg1, bool jarg2, uint jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_formatStringForPath__SWIG_1")]
  public static extern string LocalFileSystem_formatStringForPath__SWIG_1(string jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_formatStringForPath__SWIG_2")]
  public static extern string LocalFileSystem_formatStringForPath__SWIG_2(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_bytesToHumanReadable")]
  public static extern string LocalFileSystem_bytesToHumanReadable(ulong jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_getNextAvailableFilePath")]
  public static extern string LocalFileSystem_getNextAvailableFilePath(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_prefixForLongPaths")]
  public static extern string LocalFileSystem_prefixForLongPaths(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_volumeName")]
  public static extern string LocalFileSystem_volumeName(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_canCreateHardlinks")]
  public static extern bool LocalFileSystem_canCreateHardlinks(string jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_excludeFolderFromBackups")]
  public static extern bool LocalFileSystem_excludeFolderFromBackups(string jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_fileIsBinaryIdentical")]
  public static extern bool LocalFileSystem_fileIsBinaryIdentical(string jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_softLinkTarget")]
  public static extern string LocalFileSystem_softLinkTarget(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_setDirectorySizeCallBack")]
  public static extern void LocalFileSystem_setDirectorySizeCallBack(DirectorySizeDelegate jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_fileSystemFormat")]
  public static extern int LocalFileSystem_fileSystemFormat(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_isSameMountedVolume__SWIG_0")]
  public static extern bool LocalFileSystem_isSameMountedVolume__SWIG_0(string jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_isSameMountedVolume__SWIG_1")]
  public static extern bool LocalFileSystem_isSameMountedVolume__SWIG_1(string jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_isSameRoot")]
  public static extern bool LocalFileSystem_isSameRoot(string jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_iterateAdvancedFileInfo")]
  public static extern bool LocalFileSystem_iterateAdvancedFileInfo(string jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_getAdvancedFileInfoRecursive")]
  public static extern IntPtr LocalFileSystem_getAdvancedFileInfoRecursive(string jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_addAdvancedFileInfoRecursive")]
  public static extern bool LocalFileSystem_addAdvancedFileInfoRecursive(string jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_LocalFileSystem_NoExcept")]
  public static extern void delete_LocalFileSystem_NoExcept(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_NoExcept_ErrorDomain_get")]
  public static extern string LocalFileSystem_NoExcept_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_NoExcept_exists")]
  public static extern bool LocalFileSystem_NoExcept_exists(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_NoExcept_existsFailIfNoParent")]
  public static extern bool LocalFileSystem_NoExcept_existsFailIfNoParent(string jarg1, ref bool jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_NoExcept_createDirectories")]
  public static extern bool LocalFileSystem_NoExcept_createDirectories(string jarg1, ref bool jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_NoExcept_createEmptyFile")]
  public static extern bool LocalFileSystem_NoExcept_createEmptyFile(string jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_NoExcept_rename")]
  public static extern bool LocalFileSystem_NoExcept_rename(string jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_NoExcept_copyFile")]
  public static extern bool LocalFileSystem_NoExcept_copyFile(string jarg1, string jarg2, bool jarg3, HandleRef jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_NoExcept_createHardlink")]
  public static extern bool LocalFileSystem_NoExcept_createHardlink(string jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_NoExcept_getFileSize")]
  public static extern bool LocalFileSystem_NoExcept_getFileSize(string jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_NoExcept_getFileModificationTime")]
  public static extern bool LocalFileSystem_NoExcept_getFileModificationTime(string jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_NoExcept_setFileModificationTime")]
  public static extern bool LocalFileSystem_NoExcept_setFileModificationTime(string jarg1, long jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_NoExcept_removeFile")]
  public static extern bool LocalFileSystem_NoExcept_removeFile(string jarg1, ref bool jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_NoExcept_canCreateHardlinksInExistingFolder")]
  public static extern bool LocalFileSystem_NoExcept_canCreateHardlinksInExistingFolder(string jarg1, ref bool jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_NoExcept_getChildrenCount")]
  public static extern bool LocalFileSystem_NoExcept_getChildrenCount(string jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_NoExcept_iterateDirectoryChildren")]
  public static extern bool LocalFileSystem_NoExcept_iterateDirectoryChildren(string jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_NoExcept_volumeRoot")]
  public static extern string LocalFileSystem_NoExcept_volumeRoot(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_NoExcept_childOrParentIsAvailable")]
  public static extern bool LocalFileSystem_NoExcept_childOrParentIsAvailable(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_NoExcept_copyFileSafeOverwrite")]
  public static extern bool LocalFileSystem_NoExcept_copyFileSafeOverwrite(string jarg1, string jarg2, long jarg3, HandleRef jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_NoExcept_unitTestTempDirectoryPath")]
  public static extern bool LocalFileSystem_NoExcept_unitTestTempDirectoryPath(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_LocalFileSystem_AdvancedFileInfo")]
  public static extern void delete_LocalFileSystem_AdvancedFileInfo(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_AdvancedFileInfo_ErrorDomain_get")]
  public static extern string LocalFileSystem_AdvancedFileInfo_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_LocalFileSystem_AdvancedFileInfo__SWIG_0")]
  public static extern IntPtr new_LocalFileSystem_AdvancedFileInfo__SWIG_0(string jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_LocalFileSystem_AdvancedFileInfo__SWIG_1")]
  public static extern IntPtr new_LocalFileSystem_AdvancedFileInfo__SWIG_1(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_LocalFileSystem_AdvancedFileInfo__SWIG_2")]
  public static extern IntPtr new_LocalFileSystem_AdvancedFileInfo__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_AdvancedFileInfo_uid")]
  public static extern ulong LocalFileSystem_AdvancedFileInfo_uid(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_AdvancedFileInfo_volumeID")]
  public static extern long LocalFileSystem_AdvancedFileInfo_volumeID(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_AdvancedFileInfo_size")]
  public static extern ulong LocalFileSystem_AdvancedFileInfo_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_AdvancedFileInfo_linkCount")]
  public static extern uint LocalFileSystem_AdvancedFileInfo_linkCount(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalFileSystem_AdvancedFileInfo_isValid")]
  public static extern bool LocalFileSystem_AdvancedFileInfo_isValid(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_LocalizationManager")]
  public static extern void delete_LocalizationManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalizationManager_defaultManager")]
  public static extern IntPtr LocalizationManager_defaultManager();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_LocalizationManager__SWIG_0")]
  public static extern IntPtr new_LocalizationManager__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_LocalizationManager__SWIG_1")]
  public static extern IntPtr new_LocalizationManager__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalizationManager_addTable__SWIG_0")]
  public static extern bool LocalizationManager_addTable__SWIG_0(HandleRef jarg1, string jarg2, string jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalizationManager_addTable__SWIG_1")]
  public static extern bool LocalizationManager_addTable__SWIG_1(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalizationManager_valueForKey__SWIG_0")]
  public static extern string LocalizationManager_valueForKey__SWIG_0(HandleRef jarg1, string jarg2, string jarg3, string jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalizationManager_valueForKey__SWIG_1")]
  public static extern string LocalizationManager_valueForKey__SWIG_1(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalizationManager_valueForKey__SWIG_2")]
  public static extern string LocalizationManager_valueForKey__SWIG_2(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_LocalizationManager_fileProvider")]
  public static extern void LocalizationManager_fileProvider(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_MBDBProcessor")]
  public static extern void delete_MBDBProcessor(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MBDBProcessor_ErrorDomain_get")]
  public static extern string MBDBProcessor_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MBDBProcessor__SWIG_0")]
  public static extern IntPtr new_MBDBProcessor__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MBDBProcessor__SWIG_1")]
  public static extern IntPtr new_MBDBProcessor__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MBDBProcessor__SWIG_2")]
  public static extern IntPtr new_MBDBProcessor__SWIG_2();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MBDBProcessor_mbdbFile")]
  public static extern IntPtr MBDBProcessor_mbdbFile(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MBDBProcessor_makeMBDBTempCopy")]
  public static extern bool MBDBProcessor_makeMBDBTempCopy(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MBDBProcessor_writeMBDBFile")]
  public static extern bool MBDBProcessor_writeMBDBFile(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MBDBProcessor_restoreMBDBTempCopy")]
  public static extern bool MBDBProcessor_restoreMBDBTempCopy(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MBDBProcessor_removeMBDBTempCopy")]
  public static extern bool MBDBProcessor_removeMBDBTempCopy(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MBDBProcessor_isValid")]
  public static extern bool MBDBProcessor_isValid(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MBDBProcessor_clearRecords")]
  public static extern void MBDBProcessor_clearRecords(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MBDBProcessor_recordExists__SWIG_0")]
  public static extern bool MBDBProcessor_recordExists__SWIG_0(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MBDBProcessor_recordExists__SWIG_1")]
  public static extern bool MBDBProcessor_recordExists__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MBDBProcessor_addDomain")]
  public static extern bool MBDBProcessor_addDomain(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MBDBProcessor_addRecord__SWIG_0")]
  public static extern bool MBDBProcessor_addRecord__SWIG_0(HandleRef jarg1, string jarg2, string jarg3, string jarg4, bool jarg5, HandleRef jarg6);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MBDBProcessor_addRecord__SWIG_1")]
  public static extern bool MBDBProcessor_addRecord__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3, bool jarg4, HandleRef jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MBDBProcessor_addRecord__SWIG_2")]
  public static extern bool MBDBProcessor_addRecord__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MBDBProcessor_addRecords")]
  public static extern bool MBDBProcessor_addRecords(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MBDBProcessor_renameRecord")]
  public static extern bool MBDBProcessor_renameRecord(HandleRef jarg1, string jarg2, string jarg3, string jarg4, string jarg5, HandleRef jarg6);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MBDBProcessor_renameUniqueRecord")]
  public static extern bool MBDBProcessor_renameUniqueRecord(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MBDBProcessor_removeDomain")]
  public static extern bool MBDBProcessor_removeDomain(HandleRef jarg1, string jarg2, bool jarg3, HandleRef jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MBDBProcessor_removeRecordInDomain")]
  public static extern bool MBDBProcessor_removeRecordInDomain(HandleRef jarg1, string jarg2, string jarg3, bool jarg4, HandleRef jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MBDBProcessor_removeRecordsInDomainMatching")]
  public static extern bool MBDBProcessor_removeRecordsInDomainMatching(HandleRef jarg1, string jarg2, string jarg3, bool jarg4, HandleRef jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MBDBProcessor_removeDatasets")]
  public static extern bool MBDBProcessor_removeDatasets(HandleRef jarg1, HandleRef jarg2, bool jarg3, HandleRef jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MBDBProcessor_transferDatasetFromMBDBFile")]
  public static extern bool MBDBProcessor_transferDatasetFromMBDBFile(HandleRef jarg1, HandleRef jarg2, bool jarg3, HandleRef jarg4, uint jarg5, bool jarg6, HandleRef jarg7);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MBDBProcessor_registerAppDomain")]
  public static extern void MBDBProcessor_registerAppDomain(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MBDBProcessor_registerItem")]
  public static extern void MBDBProcessor_registerItem(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MBDBProcessor_removeAllAppsNotRegistered")]
  public static extern bool MBDBProcessor_removeAllAppsNotRegistered(HandleRef jarg1, bool jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MBDBProcessor_removeRegisteredApps")]
  public static extern bool MBDBProcessor_removeRegisteredApps(HandleRef jarg1, bool jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MBDBProcessor_removeRegisteredItems")]
  public static extern bool MBDBProcessor_removeRegisteredItems(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MBDBProcessor_removeAllItemsNotRegistered")]
  public static extern bool MBDBProcessor_removeAllItemsNotRegistered(HandleRef jarg1, bool jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MBDBProcessor_domainsForAppBundleID")]
  public static extern IntPtr MBDBProcessor_domainsForAppBundleID(HandleRef jarg1, string jarg2, uint jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_SWIGUpcast")]
  public static extern IntPtr MediaManager_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_MediaManager")]
  public static extern void delete_MediaManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_ErrorDomain_get")]
  public static extern string MediaManager_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_NotificationMediaUpdate_get")]
  public static extern string MediaManager_NotificationMediaUpdate_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_setTrackCopyStatusFromTrackSource")]
  public static extern void MediaManager_setTrackCopyStatusFromTrackSource(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_clearData")]
  public static extern void MediaManager_clearData(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_trialCopy__SWIG_0")]
  public static extern bool MediaManager_trialCopy__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_trialCopy__SWIG_1")]
  public static extern void MediaManager_trialCopy__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_iTunesMatchEnabled")]
  public static extern bool MediaManager_iTunesMatchEnabled(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_getiTunesMediaFolder")]
  public static extern string MediaManager_getiTunesMediaFolder(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_tracks")]
  public static extern IntPtr MediaManager_tracks(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_playlists")]
  public static extern IntPtr MediaManager_playlists(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_getMediaASync")]
  public static extern void MediaManager_getMediaASync(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_getMediaSync__SWIG_0")]
  public static extern IntPtr MediaManager_getMediaSync__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_getMediaSync__SWIG_1")]
  public static extern IntPtr MediaManager_getMediaSync__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_dontShowAgainProtectedWithDRMWarning__SWIG_0")]
  public static extern bool MediaManager_dontShowAgainProtectedWithDRMWarning__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_dontShowAgainProtectedWithDRMWarning__SWIG_1")]
  public static extern void MediaManager_dontShowAgainProtectedWithDRMWarning__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_primaryContainerPID")]
  public static extern long MediaManager_primaryContainerPID(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_syncClientSyncAnchor")]
  public static extern long MediaManager_syncClientSyncAnchor(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_playerLoadOperation__SWIG_0")]
  public static extern IntPtr MediaManager_playerLoadOperation__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_playerLoadOperation__SWIG_1")]
  public static extern void MediaManager_playerLoadOperation__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_playerTracksInCache_set")]
  public static extern void MediaManager_playerTracksInCache_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_playerTracksInCache_get")]
  public static extern IntPtr MediaManager_playerTracksInCache_get(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_open__SWIG_0")]
  public static extern IntPtr MediaManager_open__SWIG_0(HandleRef jarg1, long jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_open__SWIG_1")]
  public static extern IntPtr MediaManager_open__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_open__SWIG_2")]
  public static extern IntPtr MediaManager_open__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_open__SWIG_3")]
  public static extern IntPtr MediaManager_open__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_loadToPlay__SWIG_0")]
  public static extern IntPtr MediaManager_loadToPlay__SWIG_0(HandleRef jarg1, long jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_loadToPlay__SWIG_1")]
  public static extern IntPtr MediaManager_loadToPlay__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_copyToComputer__SWIG_0")]
  public static extern IntPtr MediaManager_copyToComputer__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, bool jarg4, bool jarg5, int jarg6);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_copyToComputer__SWIG_1")]
  public static extern IntPtr MediaManager_copyToComputer__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3, bool jarg4, bool jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_copyToiTunes__SWIG_0")]
  public static extern IntPtr MediaManager_copyToiTunes__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_copyToiTunes__SWIG_1")]
  public static extern IntPtr MediaManager_copyToiTunes__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_copyTrackToComputer__SWIG_0")]
  public static extern bool MediaManager_copyTrackToComputer__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_copyTrackToComputer__SWIG_1")]
  public static extern bool MediaManager_copyTrackToComputer__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3, HandleRef jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_loadTrack")]
  public static extern IntPtr MediaManager_loadTrack(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_copyEnded")]
  public static extern void MediaManager_copyEnded(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_copyToDevice__SWIG_0")]
  public static extern IntPtr MediaManager_copyToDevice__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4, bool jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_copyToDevice__SWIG_1")]
  public static extern IntPtr MediaManager_copyToDevice__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_copyToDevice__SWIG_2")]
  public static extern IntPtr MediaManager_copyToDevice__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_copyToDevice__SWIG_3")]
  public static extern IntPtr MediaManager_copyToDevice__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_copyToDevice__SWIG_4")]
  public static extern IntPtr MediaManager_copyToDevice__SWIG_4(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4, bool jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_copyToDevice__SWIG_5")]
  public static extern IntPtr MediaManager_copyToDevice__SWIG_5(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_copyToDevice__SWIG_6")]
  public static extern IntPtr MediaManager_copyToDevice__SWIG_6(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_copyToDevice__SWIG_7")]
  public static extern IntPtr MediaManager_copyToDevice__SWIG_7(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_deleteTracksFromDevice__SWIG_0")]
  public static extern IntPtr MediaManager_deleteTracksFromDevice__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_deleteTracksFromDevice__SWIG_1")]
  public static extern IntPtr MediaManager_deleteTracksFromDevice__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_createPlaylist__SWIG_0")]
  public static extern IntPtr MediaManager_createPlaylist__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_createPlaylist__SWIG_1")]
  public static extern IntPtr MediaManager_createPlaylist__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_createPlaylist__SWIG_2")]
  public static extern IntPtr MediaManager_createPlaylist__SWIG_2(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_createPlaylist__SWIG_3")]
  public static extern IntPtr MediaManager_createPlaylist__SWIG_3(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_deletePlaylist__SWIG_0")]
  public static extern IntPtr MediaManager_deletePlaylist__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_deletePlaylist__SWIG_1")]
  public static extern IntPtr MediaManager_deletePlaylist__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_renamePlaylist__SWIG_0")]
  public static extern IntPtr MediaManager_renamePlaylist__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_renamePlaylist__SWIG_1")]
  public static extern IntPtr MediaManager_renamePlaylist__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_renamePlaylist__SWIG_2")]
  public static extern IntPtr MediaManager_renamePlaylist__SWIG_2(HandleRef jarg1, HandleRef jarg2, string jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_renamePlaylist__SWIG_3")]
  public static extern IntPtr MediaManager_renamePlaylist__SWIG_3(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_addToPlaylist__SWIG_0")]
  public static extern IntPtr MediaManager_addToPlaylist__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4, int jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_addToPlaylist__SWIG_1")]
  public static extern IntPtr MediaManager_addToPlaylist__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_removeFromPlaylist__SWIG_0")]
  public static extern IntPtr MediaManager_removeFromPlaylist__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_removeFromPlaylist__SWIG_1")]
  public static extern IntPtr MediaManager_removeFromPlaylist__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_mediaTracksFromFiles__SWIG_0")]
  public static extern IntPtr MediaManager_mediaTracksFromFiles__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_mediaTracksFromFiles__SWIG_1")]
  public static extern IntPtr MediaManager_mediaTracksFromFiles__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_mediaTracksFromFiles__SWIG_2")]
  public static extern IntPtr MediaManager_mediaTracksFromFiles__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_mediaTrackFromFile")]
  public static extern IntPtr MediaManager_mediaTrackFromFile(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_setFileTags")]
  public static extern bool MediaManager_setFileTags(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_iTunesLocalTracks__SWIG_0")]
  public static extern IntPtr MediaManager_iTunesLocalTracks__SWIG_0(HandleRef jarg1, bool jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_iTunesLocalTracks__SWIG_1")]
  public static extern IntPtr MediaManager_iTunesLocalTracks__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_iTunesLocalTracks__SWIG_2")]
  public static extern IntPtr MediaManager_iTunesLocalTracks__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_uniqueIDForNewTrack")]
  public static extern long MediaManager_uniqueIDForNewTrack(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_softRefresh")]
  public static extern void MediaManager_softRefresh(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_addTracks__SWIG_0")]
  public static extern void MediaManager_addTracks__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_addTracks__SWIG_1")]
  public static extern void MediaManager_addTracks__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_addTracks__SWIG_2")]
  public static extern void MediaManager_addTracks__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_addTracks__SWIG_3")]
  public static extern void MediaManager_addTracks__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_addTracks__SWIG_4")]
  public static extern void MediaManager_addTracks__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_addTracks__SWIG_5")]
  public static extern void MediaManager_addTracks__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_removeTracks__SWIG_0")]
  public static extern void MediaManager_removeTracks__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_removeTracks__SWIG_1")]
  public static extern void MediaManager_removeTracks__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_removeTracks__SWIG_2")]
  public static extern void MediaManager_removeTracks__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_removeTracks__SWIG_3")]
  public static extern void MediaManager_removeTracks__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_removeTracks__SWIG_4")]
  public static extern void MediaManager_removeTracks__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_removeTracks__SWIG_5")]
  public static extern void MediaManager_removeTracks__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_addPlaylists__SWIG_0")]
  public static extern void MediaManager_addPlaylists__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_addPlaylists__SWIG_1")]
  public static extern void MediaManager_addPlaylists__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_addPlaylists__SWIG_2")]
  public static extern void MediaManager_addPlaylists__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_addPlaylists__SWIG_3")]
  public static extern void MediaManager_addPlaylists__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_addPlaylists__SWIG_4")]
  public static extern void MediaManager_addPlaylists__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_addPlaylists__SWIG_5")]
  public static extern void MediaManager_addPlaylists__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_removePlaylists__SWIG_0")]
  public static extern void MediaManager_removePlaylists__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_removePlaylists__SWIG_1")]
  public static extern void MediaManager_removePlaylists__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_removePlaylists__SWIG_2")]
  public static extern void MediaManager_removePlaylists__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_removePlaylists__SWIG_3")]
  public static extern void MediaManager_removePlaylists__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_removePlaylists__SWIG_4")]
  public static extern void MediaManager_removePlaylists__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_removePlaylists__SWIG_5")]
  public static extern void MediaManager_removePlaylists__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_extractArtworkForLocalFile")]
  public static extern string MediaManager_extractArtworkForLocalFile(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaManager_checkIfTracksAlreadyExistIniTunes")]
  public static extern void MediaManager_checkIfTracksAlreadyExistIniTunes(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationCopyToComputer_ErrorDomain_get")]
  public static extern string MediaOperationCopyToComputer_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationCopyToComputer_NotificationOperationLaunchiTunes_get")]
  public static extern string MediaOperationCopyToComputer_NotificationOperationLaunchiTunes_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationCopyToComputer_NotificationOperationImportTrackIniTunes_get")]
  public static extern string MediaOperationCopyToComputer_NotificationOperationImportTrackIniTunes_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationCopyToComputer_NotificationOperationImportPlaylistsIniTunes_get")]
  public static extern string MediaOperationCopyToComputer_NotificationOperationImportPlaylistsIniTunes_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationCopyToComputer_NotificationInfoKeyImportIniTunesData_get")]
  public static extern string MediaOperationCopyToComputer_NotificationInfoKeyImportIniTunesData_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationCopyToComputer_copiedItems")]
  public static extern ulong MediaOperationCopyToComputer_copiedItems(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationCopyToComputer_duplicatedItems")]
  public static extern ulong MediaOperationCopyToComputer_duplicatedItems(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationCopyToComputer_errors")]
  public static extern ulong MediaOperationCopyToComputer_errors(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationCopyToComputer_copyMessage")]
  public static extern string MediaOperationCopyToComputer_copyMessage(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationCopyToComputer_iTunes__SWIG_0")]
  public static extern ulong MediaOperationCopyToComputer_iTunes__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationCopyToComputer_iTunes__SWIG_1")]
  public static extern void MediaOperationCopyToComputer_iTunes__SWIG_1(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationCopyToComputer_iTunesIsBusy__SWIG_0")]
  public static extern bool MediaOperationCopyToComputer_iTunesIsBusy__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationCopyToComputer_iTunesIsBusy__SWIG_1")]
  public static extern void MediaOperationCopyToComputer_iTunesIsBusy__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationCopyToComputer_copyToiTunesMediaFolder__SWIG_0")]
  public static extern bool MediaOperationCopyToComputer_copyToiTunesMediaFolder__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationCopyToComputer_copyToiTunesMediaFolder__SWIG_1")]
  public static extern void MediaOperationCopyToComputer_copyToiTunesMediaFolder__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationCopyToComputer_createMediaOperationCopyToFolder")]
  public static extern IntPtr MediaOperationCopyToComputer_createMediaOperationCopyToFolder(HandleRef jarg1, HandleRef jarg2, string jarg3, bool jarg4, bool jarg5, int jarg6);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationCopyToComputer_createMediaOperationCopyToiTunes")]
  public static extern IntPtr MediaOperationCopyToComputer_createMediaOperationCopyToiTunes(HandleRef jarg1, HandleRef jarg2, bool jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationCopyToComputer_start")]
  public static extern void MediaOperationCopyToComputer_start(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationCopyToComputer_exportProcessedTracks")]
  public static extern void MediaOperationCopyToComputer_exportProcessedTracks(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationCopyToComputer_processedTracks")]
  public static extern IntPtr MediaOperationCopyToComputer_processedTracks(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationCopyToComputer_doLock")]
  public static extern void MediaOperationCopyToComputer_doLock(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationCopyToComputer_unlock")]
  public static extern void MediaOperationCopyToComputer_unlock(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationCopyToComputer_ErrorCodeDeviceDisconnected_get")]
  public static extern int MediaOperationCopyToComputer_ErrorCodeDeviceDisconnected_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationCopyToComputer_SWIGUpcast")]
  public static extern IntPtr MediaOperationCopyToComputer_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_MediaOperationCopyToComputer")]
  public static extern void delete_MediaOperationCopyToComputer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_MediaOperationCopyToComputer_AutoPointer")]
  public static extern void delete_MediaOperationCopyToComputer_AutoPointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaOperationCopyToComputer_AutoPointer__SWIG_0")]
  public static extern IntPtr new_MediaOperationCopyToComputer_AutoPointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaOperationCopyToComputer_AutoPointer__SWIG_1")]
  public static extern IntPtr new_MediaOperationCopyToComputer_AutoPointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaOperationCopyToComputer_AutoPointer__SWIG_2")]
  public static extern IntPtr new_MediaOperationCopyToComputer_AutoPointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaOperationCopyToComputer_AutoPointer__SWIG_3")]
  public static extern IntPtr new_MediaOperationCopyToComputer_AutoPointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationCopyToComputer_AutoPointer___ref__")]
  public static extern IntPtr MediaOperationCopyToComputer_AutoPointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationCopyToComputer_AutoPointer_unsafePointer")]
  public static extern IntPtr MediaOperationCopyToComputer_AutoPointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationCopyToComputer_AutoPointer_isNull")]
  public static extern bool MediaOperationCopyToComputer_AutoPointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationCopyToComputer_AutoPointer_isNotNull")]
  public static extern bool MediaOperationCopyToComputer_AutoPointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_MediaOperationCopyToComputer_SafePointer")]
  public static extern void delete_MediaOperationCopyToComputer_SafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaOperationCopyToComputer_SafePointer__SWIG_0")]
  public static extern IntPtr new_MediaOperationCopyToComputer_SafePointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaOperationCopyToComputer_SafePointer__SWIG_1")]
  public static extern IntPtr new_MediaOperationCopyToComputer_SafePointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaOperationCopyToComputer_SafePointer__SWIG_2")]
  public static extern IntPtr new_MediaOperationCopyToComputer_SafePointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaOperationCopyToComputer_SafePointer__SWIG_3")]
  public static extern IntPtr new_MediaOperationCopyToComputer_SafePointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationCopyToComputer_SafePointer___ref__")]
  public static extern IntPtr MediaOperationCopyToComputer_SafePointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationCopyToComputer_SafePointer_unsafePointer")]
  public static extern IntPtr MediaOperationCopyToComputer_SafePointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationCopyToComputer_SafePointer_isNull")]
  public static extern bool MediaOperationCopyToComputer_SafePointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationCopyToComputer_SafePointer_isNotNull")]
  public static extern bool MediaOperationCopyToComputer_SafePointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_MediaPlaylist_MediaTrack_Vector_Map")]
  public static extern void delete_MediaPlaylist_MediaTrack_Vector_Map(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaPlaylist_MediaTrack_Vector_Map__SWIG_0")]
  public static extern IntPtr new_MediaPlaylist_MediaTrack_Vector_Map__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaPlaylist_MediaTrack_Vector_Map__SWIG_1")]
  public static extern IntPtr new_MediaPlaylist_MediaTrack_Vector_Map__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_MediaTrack_Vector_Map_size")]
  public static extern uint MediaPlaylist_MediaTrack_Vector_Map_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_MediaTrack_Vector_Map_empty")]
  public static extern bool MediaPlaylist_MediaTrack_Vector_Map_empty(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_MediaTrack_Vector_Map_Clear")]
  public static extern void MediaPlaylist_MediaTrack_Vector_Map_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_MediaTrack_Vector_Map_getitem")]
  public static extern IntPtr MediaPlaylist_MediaTrack_Vector_Map_getitem(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_MediaTrack_Vector_Map_setitem")]
  public static extern void MediaPlaylist_MediaTrack_Vector_Map_setitem(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_MediaTrack_Vector_Map_ContainsKey")]
  public static extern bool MediaPlaylist_MediaTrack_Vector_Map_ContainsKey(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_MediaTrack_Vector_Map_Add")]
  public static extern void MediaPlaylist_MediaTrack_Vector_Map_Add(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_MediaTrack_Vector_Map_Remove")]
  public static extern bool MediaPlaylist_MediaTrack_Vector_Map_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_MediaTrack_Vector_Map_create_iterator_begin")]
  public static extern IntPtr MediaPlaylist_MediaTrack_Vector_Map_create_iterator_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_MediaTrack_Vector_Map_get_next_key")]
  public static extern IntPtr MediaPlaylist_MediaTrack_Vector_Map_get_next_key(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_MediaTrack_Vector_Map_destroy_iterator")]
  public static extern void MediaPlaylist_MediaTrack_Vector_Map_destroy_iterator(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_ObjectVector_SWIGUpcast")]
  public static extern IntPtr MediaPlaylist_ObjectVector_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_MediaPlaylist_ObjectVector")]
  public static extern void delete_MediaPlaylist_ObjectVector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaPlaylist_ObjectVector")]
  public static extern IntPtr new_MediaPlaylist_ObjectVector();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationImportIniTunesData_SWIGUpcast")]
  public static extern IntPtr MediaOperationImportIniTunesData_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_MediaOperationImportIniTunesData")]
  public static extern void delete_MediaOperationImportIniTunesData(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationImportIniTunesData_ErrorDomain_get")]
  public static extern string MediaOperationImportIniTunesData_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationImportIniTunesData_track")]
  public static extern IntPtr MediaOperationImportIniTunesData_track(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationImportIniTunesData_error__SWIG_0")]
  public static extern IntPtr MediaOperationImportIniTunesData_error__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationImportIniTunesData_error__SWIG_1")]
  public static extern void MediaOperationImportIniTunesData_error__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaOperationImportIniTunesData")]
  public static extern IntPtr new_MediaOperationImportIniTunesData(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_MediaOperationImportIniTunesData_AutoPointer")]
  public static extern void delete_MediaOperationImportIniTunesData_AutoPointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaOperationImportIniTunesData_AutoPointer__SWIG_0")]
  public static extern IntPtr new_MediaOperationImportIniTunesData_AutoPointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaOperationImportIniTunesData_AutoPointer__SWIG_1")]
  public static extern IntPtr new_MediaOperationImportIniTunesData_AutoPointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaOperationImportIniTunesData_AutoPointer__SWIG_2")]
  public static extern IntPtr new_MediaOperationImportIniTunesData_AutoPointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaOperationImportIniTunesData_AutoPointer__SWIG_3")]
  public static extern IntPtr new_MediaOperationImportIniTunesData_AutoPointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationImportIniTunesData_AutoPointer___ref__")]
  public static extern IntPtr MediaOperationImportIniTunesData_AutoPointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationImportIniTunesData_AutoPointer_unsafePointer")]
  public static extern IntPtr MediaOperationImportIniTunesData_AutoPointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationImportIniTunesData_AutoPointer_isNull")]
  public static extern bool MediaOperationImportIniTunesData_AutoPointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationImportIniTunesData_AutoPointer_isNotNull")]
  public static extern bool MediaOperationImportIniTunesData_AutoPointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_MediaOperationImportIniTunesData_SafePointer")]
  public static extern void delete_MediaOperationImportIniTunesData_SafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaOperationImportIniTunesData_SafePointer__SWIG_0")]
  public static extern IntPtr new_MediaOperationImportIniTunesData_SafePointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaOperationImportIniTunesData_SafePointer__SWIG_1")]
  public static extern IntPtr new_MediaOperationImportIniTunesData_SafePointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaOperationImportIniTunesData_SafePointer__SWIG_2")]
  public static extern IntPtr new_MediaOperationImportIniTunesData_SafePointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaOperationImportIniTunesData_SafePointer__SWIG_3")]
  public static extern IntPtr new_MediaOperationImportIniTunesData_SafePointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationImportIniTunesData_SafePointer___ref__")]
  public static extern IntPtr MediaOperationImportIniTunesData_SafePointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationImportIniTunesData_SafePointer_unsafePointer")]
  public static extern IntPtr MediaOperationImportIniTunesData_SafePointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationImportIniTunesData_SafePointer_isNull")]
  public static extern bool MediaOperationImportIniTunesData_SafePointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaOperationImportIniTunesData_SafePointer_isNotNull")]
  public static extern bool MediaOperationImportIniTunesData_SafePointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_uid__SWIG_0")]
  public static extern long MediaPlaylist_uid__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_uid__SWIG_1")]
  public static extern void MediaPlaylist_uid__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_kind__SWIG_0")]
  public static extern uint MediaPlaylist_kind__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_kind__SWIG_1")]
  public static extern void MediaPlaylist_kind__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_distinguishedKind__SWIG_0")]
  public static extern int MediaPlaylist_distinguishedKind__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_distinguishedKind__SWIG_1")]
  public static extern void MediaPlaylist_distinguishedKind__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_name__SWIG_0")]
  public static extern string MediaPlaylist_name__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_name__SWIG_1")]
  public static extern void MediaPlaylist_name__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_persistentID__SWIG_0")]
  public static extern string MediaPlaylist_persistentID__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_persistentID__SWIG_1")]
  public static extern void MediaPlaylist_persistentID__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_fullTextIndex__SWIG_0")]
  public static extern string MediaPlaylist_fullTextIndex__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_fullTextIndex__SWIG_1")]
  public static extern void MediaPlaylist_fullTextIndex__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_tracks")]
  public static extern IntPtr MediaPlaylist_tracks(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaPlaylist__SWIG_0")]
  public static extern IntPtr new_MediaPlaylist__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaPlaylist__SWIG_1")]
  public static extern IntPtr new_MediaPlaylist__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_addTrack")]
  public static extern void MediaPlaylist_addTrack(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_removeTrack")]
  public static extern void MediaPlaylist_removeTrack(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_accessibilityLabel")]
  public static extern string MediaPlaylist_accessibilityLabel(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_SWIGUpcast")]
  public static extern IntPtr MediaPlaylist_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_MediaPlaylist")]
  public static extern void delete_MediaPlaylist(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_MediaPlaylist_Vector")]
  public static extern void delete_MediaPlaylist_Vector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_Clear")]
  public static extern void MediaPlaylist_Vector_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_Add")]
  public static extern void MediaPlaylist_Vector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_size")]
  public static extern uint MediaPlaylist_Vector_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_capacity")]
  public static extern uint MediaPlaylist_Vector_capacity(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_reserve")]
  public static extern void MediaPlaylist_Vector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaPlaylist_Vector__SWIG_0")]
  public static extern IntPtr new_MediaPlaylist_Vector__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaPlaylist_Vector__SWIG_1")]
  public static extern IntPtr new_MediaPlaylist_Vector__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaPlaylist_Vector__SWIG_2")]
  public static extern IntPtr new_MediaPlaylist_Vector__SWIG_2(int jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_getitemcopy")]
  public static extern IntPtr MediaPlaylist_Vector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_getitem")]
  public static extern IntPtr MediaPlaylist_Vector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_setitem")]
  public static extern void MediaPlaylist_Vector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_AddRange")]
  public static extern void MediaPlaylist_Vector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_GetRange")]
  public static extern IntPtr MediaPlaylist_Vector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_Insert")]
  public static extern void MediaPlaylist_Vector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_InsertRange")]
  public static extern void MediaPlaylist_Vector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_RemoveAt")]
  public static extern void MediaPlaylist_Vector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_RemoveRange")]
  public static extern void MediaPlaylist_Vector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_Repeat")]
  public static extern IntPtr MediaPlaylist_Vector_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_Reverse__SWIG_0")]
  public static extern void MediaPlaylist_Vector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_Reverse__SWIG_1")]
  public static extern void MediaPlaylist_Vector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_SetRange")]
  public static extern void MediaPlaylist_Vector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_Contains")]
  public static extern bool MediaPlaylist_Vector_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_IndexOf")]
  public static extern int MediaPlaylist_Vector_IndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_LastIndexOf")]
  public static extern int MediaPlaylist_Vector_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_Remove")]
  public static extern bool MediaPlaylist_Vector_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_MediaPlaylist_Vector_ObjectSequence")]
  public static extern void delete_MediaPlaylist_Vector_ObjectSequence(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_ObjectSequence_NotFound_get")]
  public static extern ulong MediaPlaylist_Vector_ObjectSequence_NotFound_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaPlaylist_Vector_ObjectSequence__SWIG_0")]
  public static extern IntPtr new_MediaPlaylist_Vector_ObjectSequence__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaPlaylist_Vector_ObjectSequence__SWIG_1")]
  public static extern IntPtr new_MediaPlaylist_Vector_ObjectSequence__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaPlaylist_Vector_ObjectSequence__SWIG_2")]
  public static extern IntPtr new_MediaPlaylist_Vector_ObjectSequence__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_ObjectSequence_begin")]
  public static extern IntPtr MediaPlaylist_Vector_ObjectSequence_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_ObjectSequence_end")]
  public static extern IntPtr MediaPlaylist_Vector_ObjectSequence_end(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_ObjectSequence_cbegin")]
  public static extern IntPtr MediaPlaylist_Vector_ObjectSequence_cbegin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_ObjectSequence_cend")]
  public static extern IntPtr MediaPlaylist_Vector_ObjectSequence_cend(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_ObjectSequence_count")]
  public static extern ulong MediaPlaylist_Vector_ObjectSequence_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_ObjectSequence_containsObject")]
  public static extern bool MediaPlaylist_Vector_ObjectSequence_containsObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_ObjectSequence_indexOfObject")]
  public static extern ulong MediaPlaylist_Vector_ObjectSequence_indexOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_ObjectSequence_indexesOfObject")]
  public static extern IntPtr MediaPlaylist_Vector_ObjectSequence_indexesOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_ObjectSequence_objectAtIndex")]
  public static extern IntPtr MediaPlaylist_Vector_ObjectSequence_objectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_ObjectSequence_firstObject")]
  public static extern IntPtr MediaPlaylist_Vector_ObjectSequence_firstObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_ObjectSequence_lastObject")]
  public static extern IntPtr MediaPlaylist_Vector_ObjectSequence_lastObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_ObjectSequence_addObject")]
  public static extern void MediaPlaylist_Vector_ObjectSequence_addObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_ObjectSequence_removeObject")]
  public static extern IntPtr MediaPlaylist_Vector_ObjectSequence_removeObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_ObjectSequence_removeObjectAtIndex")]
  public static extern void MediaPlaylist_Vector_ObjectSequence_removeObjectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_ObjectSequence_insertObjectAtIndex")]
  public static extern void MediaPlaylist_Vector_ObjectSequence_insertObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_ObjectSequence_replaceObjectAtIndex")]
  public static extern void MediaPlaylist_Vector_ObjectSequence_replaceObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_ObjectSequence_removeAllObjects")]
  public static extern void MediaPlaylist_Vector_ObjectSequence_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_ObjectSequence_resize")]
  public static extern void MediaPlaylist_Vector_ObjectSequence_resize(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaPlaylist_Vector_ObjectSequence_filter")]
  public static extern void MediaPlaylist_Vector_ObjectSequence_filter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaSyncHelper_SWIGUpcast")]
  public static extern IntPtr MediaSyncHelper_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_MediaSyncHelper")]
  public static extern void delete_MediaSyncHelper(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaSyncHelper")]
  public static extern IntPtr new_MediaSyncHelper(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaSyncHelper_addTrack__SWIG_0")]
  public static extern void MediaSyncHelper_addTrack__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaSyncHelper_addTrack__SWIG_1")]
  public static extern void MediaSyncHelper_addTrack__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaSyncHelper_tracksToUpload")]
  public static extern IntPtr MediaSyncHelper_tracksToUpload(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaSyncHelper_playlistsToCreate")]
  public static extern IntPtr MediaSyncHelper_playlistsToCreate(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaSyncHelper_tracksToAddToPlaylists")]
  public static extern IntPtr MediaSyncHelper_tracksToAddToPlaylists(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaSyncHelper_sync")]
  public static extern IntPtr MediaSyncHelper_sync(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaSyncHelper_mediaManager")]
  public static extern IntPtr MediaSyncHelper_mediaManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaSyncHelper_trackCount")]
  public static extern ulong MediaSyncHelper_trackCount(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_SWIGUpcast")]
  public static extern IntPtr MediaTrack_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_MediaTrack")]
  public static extern void delete_MediaTrack(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_uid__SWIG_0")]
  public static extern long MediaTrack_uid__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_uid__SWIG_1")]
  public static extern void MediaTrack_uid__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_artistUID__SWIG_0")]
  public static extern long MediaTrack_artistUID__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_artistUID__SWIG_1")]
  public static extern void MediaTrack_artistUID__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_albumUID__SWIG_0")]
  public static extern long MediaTrack_albumUID__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_albumUID__SWIG_1")]
  public static extern void MediaTrack_albumUID__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_albumArtistUID__SWIG_0")]
  public static extern long MediaTrack_albumArtistUID__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_albumArtistUID__SWIG_1")]
  public static extern void MediaTrack_albumArtistUID__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_syncUID__SWIG_0")]
  public static extern long MediaTrack_syncUID__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_syncUID__SWIG_1")]
  public static extern void MediaTrack_syncUID__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_trackNumber__SWIG_0")]
  public static extern uint MediaTrack_trackNumber__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_trackNumber__SWIG_1")]
  public static extern void MediaTrack_trackNumber__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_trackCount__SWIG_0")]
  public static extern uint MediaTrack_trackCount__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_trackCount__SWIG_1")]
  public static extern void MediaTrack_trackCount__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_discNumber__SWIG_0")]
  public static extern uint MediaTrack_discNumber__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_discNumber__SWIG_1")]
  public static extern void MediaTrack_discNumber__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_discCount__SWIG_0")]
  public static extern uint MediaTrack_discCount__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_discCount__SWIG_1")]
  public static extern void MediaTrack_discCount__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_rating__SWIG_0")]
  public static extern uint MediaTrack_rating__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_rating__SWIG_1")]
  public static extern void MediaTrack_rating__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_playCount__SWIG_0")]
  public static extern uint MediaTrack_playCount__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_playCount__SWIG_1")]
  public static extern void MediaTrack_playCount__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_skipCount__SWIG_0")]
  public static extern uint MediaTrack_skipCount__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_skipCount__SWIG_1")]
  public static extern void MediaTrack_skipCount__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_bpm__SWIG_0")]
  public static extern uint MediaTrack_bpm__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_bpm__SWIG_1")]
  public static extern void MediaTrack_bpm__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_kind__SWIG_0")]
  public static extern int MediaTrack_kind__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_kind__SWIG_1")]
  public static extern void MediaTrack_kind__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_length__SWIG_0")]
  public static extern ulong MediaTrack_length__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_length__SWIG_1")]
  public static extern void MediaTrack_length__SWIG_1(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_size__SWIG_0")]
  public static extern ulong MediaTrack_size__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_size__SWIG_1")]
  public static extern void MediaTrack_size__SWIG_1(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_startTime__SWIG_0")]
  public static extern ulong MediaTrack_startTime__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_startTime__SWIG_1")]
  public static extern void MediaTrack_startTime__SWIG_1(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_stopTime__SWIG_0")]
  public static extern ulong MediaTrack_stopTime__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_stopTime__SWIG_1")]
  public static extern void MediaTrack_stopTime__SWIG_1(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_physicalOrder__SWIG_0")]
  public static extern ulong MediaTrack_physicalOrder__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_physicalOrder__SWIG_1")]
  public static extern void MediaTrack_physicalOrder__SWIG_1(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_year__SWIG_0")]
  public static extern uint MediaTrack_year__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_year__SWIG_1")]
  public static extern void MediaTrack_year__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_cloudStatus__SWIG_0")]
  public static extern int MediaTrack_cloudStatus__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_cloudStatus__SWIG_1")]
  public static extern void MediaTrack_cloudStatus__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_iTunesLibraryTrackID__SWIG_0")]
  public static extern long MediaTrack_iTunesLibraryTrackID__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_iTunesLibraryTrackID__SWIG_1")]
  public static extern void MediaTrack_iTunesLibraryTrackID__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_iTunesLibraryPersistentID__SWIG_0")]
  public static extern string MediaTrack_iTunesLibraryPersistentID__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_iTunesLibraryPersistentID__SWIG_1")]
  public static extern void MediaTrack_iTunesLibraryPersistentID__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_isAvailableOffline__SWIG_0")]
  public static extern bool MediaTrack_isAvailableOffline__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_isAvailableOffline__SWIG_1")]
  public static extern void MediaTrack_isAvailableOffline__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_isAlreadyIniTunes__SWIG_0")]
  public static extern bool MediaTrack_isAlreadyIniTunes__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_isAlreadyIniTunes__SWIG_1")]
  public static extern void MediaTrack_isAlreadyIniTunes__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_isCompilation__SWIG_0")]
  public static extern bool MediaTrack_isCompilation__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_isCompilation__SWIG_1")]
  public static extern void MediaTrack_isCompilation__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_isProtected__SWIG_0")]
  public static extern bool MediaTrack_isProtected__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_isProtected__SWIG_1")]
  public static extern void MediaTrack_isProtected__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_timeAdded__SWIG_0")]
  public static extern long MediaTrack_timeAdded__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_timeAdded__SWIG_1")]
  public static extern void MediaTrack_timeAdded__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_timePlayed__SWIG_0")]
  public static extern long MediaTrack_timePlayed__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_timePlayed__SWIG_1")]
  public static extern void MediaTrack_timePlayed__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_lastSkipped__SWIG_0")]
  public static extern long MediaTrack_lastSkipped__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_lastSkipped__SWIG_1")]
  public static extern void MediaTrack_lastSkipped__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_title__SWIG_0")]
  public static extern string MediaTrack_title__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_title__SWIG_1")]
  public static extern void MediaTrack_title__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_artist__SWIG_0")]
  public static extern string MediaTrack_artist__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_artist__SWIG_1")]
  public static extern void MediaTrack_artist__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_album__SWIG_0")]
  public static extern string MediaTrack_album__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_album__SWIG_1")]
  public static extern void MediaTrack_album__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_albumArtist__SWIG_0")]
  public static extern string MediaTrack_albumArtist__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_albumArtist__SWIG_1")]
  public static extern void MediaTrack_albumArtist__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_genre__SWIG_0")]
  public static extern string MediaTrack_genre__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_genre__SWIG_1")]
  public static extern void MediaTrack_genre__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_comment__SWIG_0")]
  public static extern string MediaTrack_comment__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_comment__SWIG_1")]
  public static extern void MediaTrack_comment__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_fileType__SWIG_0")]
  public static extern string MediaTrack_fileType__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_fileType__SWIG_1")]
  public static extern void MediaTrack_fileType__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_path__SWIG_0")]
  public static extern string MediaTrack_path__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_path__SWIG_1")]
  public static extern void MediaTrack_path__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_iTunesImportPath__SWIG_0")]
  public static extern string MediaTrack_iTunesImportPath__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_iTunesImportPath__SWIG_1")]
  public static extern void MediaTrack_iTunesImportPath__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_cachePath__SWIG_0")]
  public static extern string MediaTrack_cachePath__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_cachePath__SWIG_1")]
  public static extern void MediaTrack_cachePath__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_artworkPath__SWIG_0")]
  public static extern string MediaTrack_artworkPath__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_artworkPath__SWIG_1")]
  public static extern void MediaTrack_artworkPath__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_artworkLocalPath__SWIG_0")]
  public static extern string MediaTrack_artworkLocalPath__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_artworkLocalPath__SWIG_1")]
  public static extern void MediaTrack_artworkLocalPath__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_composer__SWIG_0")]
  public static extern string MediaTrack_composer__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_composer__SWIG_1")]
  public static extern void MediaTrack_composer__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_discNumberText__SWIG_0")]
  public static extern string MediaTrack_discNumberText__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_discNumberText__SWIG_1")]
  public static extern void MediaTrack_discNumberText__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_trackNumberText__SWIG_0")]
  public static extern string MediaTrack_trackNumberText__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_trackNumberText__SWIG_1")]
  public static extern void MediaTrack_trackNumberText__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_fullTextIndex__SWIG_0")]
  public static extern string MediaTrack_fullTextIndex__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_fullTextIndex__SWIG_1")]
  public static extern void MediaTrack_fullTextIndex__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_copyStatus__SWIG_0")]
  public static extern int MediaTrack_copyStatus__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_copyStatus__SWIG_1")]
  public static extern void MediaTrack_copyStatus__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_copyStatusText__SWIG_0")]
  public static extern string MediaTrack_copyStatusText__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_copyStatusText__SWIG_1")]
  public static extern void MediaTrack_copyStatusText__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_copyStatusDescription__SWIG_0")]
  public static extern string MediaTrack_copyStatusDescription__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_copyStatusDescription__SWIG_1")]
  public static extern void MediaTrack_copyStatusDescription__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaTrack__SWIG_0")]
  public static extern IntPtr new_MediaTrack__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaTrack__SWIG_1")]
  public static extern IntPtr new_MediaTrack__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_isAppleMusic")]
  public static extern bool MediaTrack_isAppleMusic(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_isPurchase")]
  public static extern bool MediaTrack_isPurchase(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_durationText__SWIG_0")]
  public static extern string MediaTrack_durationText__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_durationTextSmall__SWIG_0")]
  public static extern string MediaTrack_durationTextSmall__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_durationText__SWIG_1")]
  public static extern void MediaTrack_durationText__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_durationTextSmall__SWIG_1")]
  public static extern void MediaTrack_durationTextSmall__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_displayArtist")]
  public static extern string MediaTrack_displayArtist(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_setCopyStatus")]
  public static extern void MediaTrack_setCopyStatus(HandleRef jarg1, int jarg2, string jarg3, string jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_isEqualToTrack")]
  public static extern bool MediaTrack_isEqualToTrack(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_accessibilityLabel")]
  public static extern string MediaTrack_accessibilityLabel(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_ObjectVector_SWIGUpcast")]
  public static extern IntPtr MediaTrack_ObjectVector_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_MediaTrack_ObjectVector")]
  public static extern void delete_MediaTrack_ObjectVector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaTrack_ObjectVector")]
  public static extern IntPtr new_MediaTrack_ObjectVector();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_MediaTrack_Vector")]
  public static extern void delete_MediaTrack_Vector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaTrack_Vector__SWIG_0")]
  public static extern IntPtr new_MediaTrack_Vector__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaTrack_Vector__SWIG_1")]
  public static extern IntPtr new_MediaTrack_Vector__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaTrack_Vector__SWIG_2")]
  public static extern IntPtr new_MediaTrack_Vector__SWIG_2(int jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_getitemcopy")]
  public static extern IntPtr MediaTrack_Vector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_getitem")]
  public static extern IntPtr MediaTrack_Vector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_setitem")]
  public static extern void MediaTrack_Vector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_AddRange")]
  public static extern void MediaTrack_Vector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_GetRange")]
  public static extern IntPtr MediaTrack_Vector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_Insert")]
  public static extern void MediaTrack_Vector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_InsertRange")]
  public static extern void MediaTrack_Vector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_RemoveAt")]
  public static extern void MediaTrack_Vector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_RemoveRange")]
  public static extern void MediaTrack_Vector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_Repeat")]
  public static extern IntPtr MediaTrack_Vector_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_Reverse__SWIG_0")]
  public static extern void MediaTrack_Vector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_Reverse__SWIG_1")]
  public static extern void MediaTrack_Vector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_SetRange")]
  public static extern void MediaTrack_Vector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_Contains")]
  public static extern bool MediaTrack_Vector_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_IndexOf")]
  public static extern int MediaTrack_Vector_IndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_LastIndexOf")]
  public static extern int MediaTrack_Vector_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_Remove")]
  public static extern bool MediaTrack_Vector_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_Clear")]
  public static extern void MediaTrack_Vector_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_Add")]
  public static extern void MediaTrack_Vector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_size")]
  public static extern uint MediaTrack_Vector_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_capacity")]
  public static extern uint MediaTrack_Vector_capacity(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_reserve")]
  public static extern void MediaTrack_Vector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_ObjectSequence_NotFound_get")]
  public static extern ulong MediaTrack_Vector_ObjectSequence_NotFound_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaTrack_Vector_ObjectSequence__SWIG_0")]
  public static extern IntPtr new_MediaTrack_Vector_ObjectSequence__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaTrack_Vector_ObjectSequence__SWIG_1")]
  public static extern IntPtr new_MediaTrack_Vector_ObjectSequence__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MediaTrack_Vector_ObjectSequence__SWIG_2")]
  public static extern IntPtr new_MediaTrack_Vector_ObjectSequence__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_ObjectSequence_begin")]
  public static extern IntPtr MediaTrack_Vector_ObjectSequence_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_ObjectSequence_end")]
  public static extern IntPtr MediaTrack_Vector_ObjectSequence_end(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_ObjectSequence_cbegin")]
  public static extern IntPtr MediaTrack_Vector_ObjectSequence_cbegin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_ObjectSequence_cend")]
  public static extern IntPtr MediaTrack_Vector_ObjectSequence_cend(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_ObjectSequence_count")]
  public static extern ulong MediaTrack_Vector_ObjectSequence_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_ObjectSequence_containsObject")]
  public static extern bool MediaTrack_Vector_ObjectSequence_containsObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_ObjectSequence_indexOfObject")]
  public static extern ulong MediaTrack_Vector_ObjectSequence_indexOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_ObjectSequence_indexesOfObject")]
  public static extern IntPtr MediaTrack_Vector_ObjectSequence_indexesOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_ObjectSequence_objectAtIndex")]
  public static extern IntPtr MediaTrack_Vector_ObjectSequence_objectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_ObjectSequence_firstObject")]
  public static extern IntPtr MediaTrack_Vector_ObjectSequence_firstObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_ObjectSequence_lastObject")]
  public static extern IntPtr MediaTrack_Vector_ObjectSequence_lastObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_ObjectSequence_addObject")]
  public static extern void MediaTrack_Vector_ObjectSequence_addObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_ObjectSequence_removeObject")]
  public static extern IntPtr MediaTrack_Vector_ObjectSequence_removeObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_ObjectSequence_removeObjectAtIndex")]
  public static extern void MediaTrack_Vector_ObjectSequence_removeObjectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_ObjectSequence_insertObjectAtIndex")]
  public static extern void MediaTrack_Vector_ObjectSequence_insertObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_ObjectSequence_replaceObjectAtIndex")]
  public static extern void MediaTrack_Vector_ObjectSequence_replaceObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_ObjectSequence_removeAllObjects")]
  public static extern void MediaTrack_Vector_ObjectSequence_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_ObjectSequence_resize")]
  public static extern void MediaTrack_Vector_ObjectSequence_resize(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MediaTrack_Vector_ObjectSequence_filter")]
  public static extern void MediaTrack_Vector_ObjectSequence_filter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_MediaTrack_Vector_ObjectSequence")]
  public static extern void delete_MediaTrack_Vector_ObjectSequence(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_MessageBase_ObjectVector")]
  public static extern void delete_MessageBase_ObjectVector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessageBase_ObjectVector_NotFound_get")]
  public static extern ulong MessageBase_ObjectVector_NotFound_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MessageBase_ObjectVector__SWIG_0")]
  public static extern IntPtr new_MessageBase_ObjectVector__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MessageBase_ObjectVector__SWIG_1")]
  public static extern IntPtr new_MessageBase_ObjectVector__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessageBase_ObjectVector_count")]
  public static extern ulong MessageBase_ObjectVector_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessageBase_ObjectVector_containsObject")]
  public static extern bool MessageBase_ObjectVector_containsObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessageBase_ObjectVector_indexOfObject")]
  public static extern ulong MessageBase_ObjectVector_indexOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessageBase_ObjectVector_indexesOfObject")]
  public static extern IntPtr MessageBase_ObjectVector_indexesOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessageBase_ObjectVector_objectAtIndex")]
  public static extern IntPtr MessageBase_ObjectVector_objectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessageBase_ObjectVector_firstObject")]
  public static extern IntPtr MessageBase_ObjectVector_firstObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessageBase_ObjectVector_lastObject")]
  public static extern IntPtr MessageBase_ObjectVector_lastObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessageBase_ObjectVector_addObject")]
  public static extern void MessageBase_ObjectVector_addObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessageBase_ObjectVector_removeObjectAtIndex")]
  public static extern void MessageBase_ObjectVector_removeObjectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessageBase_ObjectVector_insertObjectAtIndex")]
  public static extern void MessageBase_ObjectVector_insertObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessageBase_ObjectVector_replaceObjectAtIndex")]
  public static extern void MessageBase_ObjectVector_replaceObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessageBase_ObjectVector_removeAllObjects")]
  public static extern void MessageBase_ObjectVector_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessageBase_ObjectVector_resize")]
  public static extern void MessageBase_ObjectVector_resize(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_MessageBase_SafePointer")]
  public static extern void delete_MessageBase_SafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MessageBase_SafePointer__SWIG_0")]
  public static extern IntPtr new_MessageBase_SafePointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MessageBase_SafePointer__SWIG_1")]
  public static extern IntPtr new_MessageBase_SafePointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MessageBase_SafePointer__SWIG_2")]
  public static extern IntPtr new_MessageBase_SafePointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessageBase_SafePointer___ref__")]
  public static extern IntPtr MessageBase_SafePointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessageBase_SafePointer_unsafePointer")]
  public static extern IntPtr MessageBase_SafePointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessageBase_SafePointer_isNull")]
  public static extern bool MessageBase_SafePointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessageBase_SafePointer_isNotNull")]
  public static extern bool MessageBase_SafePointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_MessagePiece_ObjectVector")]
  public static extern void delete_MessagePiece_ObjectVector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessagePiece_ObjectVector_NotFound_get")]
  public static extern ulong MessagePiece_ObjectVector_NotFound_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MessagePiece_ObjectVector__SWIG_0")]
  public static extern IntPtr new_MessagePiece_ObjectVector__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MessagePiece_ObjectVector__SWIG_1")]
  public static extern IntPtr new_MessagePiece_ObjectVector__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessagePiece_ObjectVector_count")]
  public static extern ulong MessagePiece_ObjectVector_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessagePiece_ObjectVector_containsObject")]
  public static extern bool MessagePiece_ObjectVector_containsObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessagePiece_ObjectVector_indexOfObject")]
  public static extern ulong MessagePiece_ObjectVector_indexOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessagePiece_ObjectVector_indexesOfObject")]
  public static extern IntPtr MessagePiece_ObjectVector_indexesOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessagePiece_ObjectVector_objectAtIndex")]
  public static extern IntPtr MessagePiece_ObjectVector_objectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessagePiece_ObjectVector_firstObject")]
  public static extern IntPtr MessagePiece_ObjectVector_firstObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessagePiece_ObjectVector_lastObject")]
  public static extern IntPtr MessagePiece_ObjectVector_lastObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessagePiece_ObjectVector_addObject")]
  public static extern void MessagePiece_ObjectVector_addObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessagePiece_ObjectVector_removeObjectAtIndex")]
  public static extern void MessagePiece_ObjectVector_removeObjectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessagePiece_ObjectVector_insertObjectAtIndex")]
  public static extern void MessagePiece_ObjectVector_insertObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessagePiece_ObjectVector_replaceObjectAtIndex")]
  public static extern void MessagePiece_ObjectVector_replaceObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessagePiece_ObjectVector_removeAllObjects")]
  public static extern void MessagePiece_ObjectVector_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MessagePiece_ObjectVector_resize")]
  public static extern void MessagePiece_ObjectVector_resize(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_ObjectVector_SWIGUpcast")]
  public static extern IntPtr Message_ObjectVector_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Message_ObjectVector")]
  public static extern void delete_Message_ObjectVector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Message_ObjectVector")]
  public static extern IntPtr new_Message_ObjectVector();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Message_Vector")]
  public static extern void delete_Message_Vector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_Clear")]
  public static extern void Message_Vector_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_Add")]
  public static extern void Message_Vector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_size")]
  public static extern uint Message_Vector_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_capacity")]
  public static extern uint Message_Vector_capacity(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_reserve")]
  public static extern void Message_Vector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Message_Vector__SWIG_0")]
  public static extern IntPtr new_Message_Vector__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Message_Vector__SWIG_1")]
  public static extern IntPtr new_Message_Vector__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Message_Vector__SWIG_2")]
  public static extern IntPtr new_Message_Vector__SWIG_2(int jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_getitemcopy")]
  public static extern IntPtr Message_Vector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_getitem")]
  public static extern IntPtr Message_Vector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_setitem")]
  public static extern void Message_Vector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_AddRange")]
  public static extern void Message_Vector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_GetRange")]
  public static extern IntPtr Message_Vector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_Insert")]
  public static extern void Message_Vector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_InsertRange")]
  public static extern void Message_Vector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_RemoveAt")]
  public static extern void Message_Vector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_RemoveRange")]
  public static extern void Message_Vector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_Repeat")]
  public static extern IntPtr Message_Vector_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_Reverse__SWIG_0")]
  public static extern void Message_Vector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_Reverse__SWIG_1")]
  public static extern void Message_Vector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_SetRange")]
  public static extern void Message_Vector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_Contains")]
  public static extern bool Message_Vector_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_IndexOf")]
  public static extern int Message_Vector_IndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_LastIndexOf")]
  public static extern int Message_Vector_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_Remove")]
  public static extern bool Message_Vector_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Message_Vector_ObjectSequence")]
  public static extern void delete_Message_Vector_ObjectSequence(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_ObjectSequence_NotFound_get")]
  public static extern ulong Message_Vector_ObjectSequence_NotFound_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Message_Vector_ObjectSequence__SWIG_0")]
  public static extern IntPtr new_Message_Vector_ObjectSequence__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Message_Vector_ObjectSequence__SWIG_1")]
  public static extern IntPtr new_Message_Vector_ObjectSequence__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Message_Vector_ObjectSequence__SWIG_2")]
  public static extern IntPtr new_Message_Vector_ObjectSequence__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_ObjectSequence_begin")]
  public static extern IntPtr Message_Vector_ObjectSequence_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_ObjectSequence_end")]
  public static extern IntPtr Message_Vector_ObjectSequence_end(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_ObjectSequence_cbegin")]
  public static extern IntPtr Message_Vector_ObjectSequence_cbegin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_ObjectSequence_cend")]
  public static extern IntPtr Message_Vector_ObjectSequence_cend(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_ObjectSequence_count")]
  public static extern ulong Message_Vector_ObjectSequence_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_ObjectSequence_containsObject")]
  public static extern bool Message_Vector_ObjectSequence_containsObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_ObjectSequence_indexOfObject")]
  public static extern ulong Message_Vector_ObjectSequence_indexOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_ObjectSequence_indexesOfObject")]
  public static extern IntPtr Message_Vector_ObjectSequence_indexesOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_ObjectSequence_objectAtIndex")]
  public static extern IntPtr Message_Vector_ObjectSequence_objectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_ObjectSequence_firstObject")]
  public static extern IntPtr Message_Vector_ObjectSequence_firstObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_ObjectSequence_lastObject")]
  public static extern IntPtr Message_Vector_ObjectSequence_lastObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_ObjectSequence_addObject")]
  public static extern void Message_Vector_ObjectSequence_addObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_ObjectSequence_removeObject")]
  public static extern IntPtr Message_Vector_ObjectSequence_removeObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_ObjectSequence_removeObjectAtIndex")]
  public static extern void Message_Vector_ObjectSequence_removeObjectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_ObjectSequence_insertObjectAtIndex")]
  public static extern void Message_Vector_ObjectSequence_insertObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_ObjectSequence_replaceObjectAtIndex")]
  public static extern void Message_Vector_ObjectSequence_replaceObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_ObjectSequence_removeAllObjects")]
  public static extern void Message_Vector_ObjectSequence_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_ObjectSequence_resize")]
  public static extern void Message_Vector_ObjectSequence_resize(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Message_Vector_ObjectSequence_filter")]
  public static extern void Message_Vector_ObjectSequence_filter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_MimeType")]
  public static extern void delete_MimeType(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MimeType__SWIG_0")]
  public static extern IntPtr new_MimeType__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MimeType__SWIG_1")]
  public static extern IntPtr new_MimeType__SWIG_1(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_MimeType__SWIG_2")]
  public static extern IntPtr new_MimeType__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MimeType_type")]
  public static extern string MimeType_type(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MimeType_extension")]
  public static extern string MimeType_extension(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MimeType_isText")]
  public static extern bool MimeType_isText(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MimeType_isImage")]
  public static extern bool MimeType_isImage(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MimeType_isAudio")]
  public static extern bool MimeType_isAudio(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MimeType_isVideo")]
  public static extern bool MimeType_isVideo(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MobileSync_SWIGUpcast")]
  public static extern IntPtr MobileSync_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_MobileSync")]
  public static extern void delete_MobileSync(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MobileSync_mobileSyncManager")]
  public static extern IntPtr MobileSync_mobileSyncManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MobileSync_dataClass")]
  public static extern IntPtr MobileSync_dataClass(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MobileSync_beginSync__SWIG_0")]
  public static extern bool MobileSync_beginSync__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MobileSync_beginSync__SWIG_1")]
  public static extern bool MobileSync_beginSync__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MobileSync_syncDataClassWithDevice__SWIG_0")]
  public static extern IntPtr MobileSync_syncDataClassWithDevice__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MobileSync_syncDataClassWithDevice__SWIG_1")]
  public static extern IntPtr MobileSync_syncDataClassWithDevice__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MobileSync_getAllRecordsFromDevice__SWIG_0")]
  public static extern IntPtr MobileSync_getAllRecordsFromDevice__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MobileSync_getAllRecordsFromDevice__SWIG_1")]
  public static extern IntPtr MobileSync_getAllRecordsFromDevice__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MobileSync_getChangesFromDevice__SWIG_0")]
  public static extern IntPtr MobileSync_getChangesFromDevice__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MobileSync_getChangesFromDevice__SWIG_1")]
  public static extern IntPtr MobileSync_getChangesFromDevice__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MobileSync_acknowledgeChangesFromDevice__SWIG_0")]
  public static extern IntPtr MobileSync_acknowledgeChangesFromDevice__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MobileSync_acknowledgeChangesFromDevice__SWIG_1")]
  public static extern IntPtr MobileSync_acknowledgeChangesFromDevice__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MobileSync_finishSessionOnDevice__SWIG_0")]
  public static extern IntPtr MobileSync_finishSessionOnDevice__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MobileSync_finishSessionOnDevice__SWIG_1")]
  public static extern IntPtr MobileSync_finishSessionOnDevice__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MobileSync_processChanges__SWIG_0")]
  public static extern IntPtr MobileSync_processChanges__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MobileSync_processChanges__SWIG_1")]
  public static extern IntPtr MobileSync_processChanges__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3, HandleRef jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MobileSync_cancelSession__SWIG_0")]
  public static extern bool MobileSync_cancelSession__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MobileSync_cancelSession__SWIG_1")]
  public static extern bool MobileSync_cancelSession__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MobileSync_cancelSession__SWIG_2")]
  public static extern bool MobileSync_cancelSession__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MobileSync_sendPing__SWIG_0")]
  public static extern bool MobileSync_sendPing__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MobileSync_sendPing__SWIG_1")]
  public static extern bool MobileSync_sendPing__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MobileSync_sendPing__SWIG_2")]
  public static extern bool MobileSync_sendPing__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MobileSync_endSync__SWIG_0")]
  public static extern void MobileSync_endSync__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MobileSync_endSync__SWIG_1")]
  public static extern void MobileSync_endSync__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MobileSync_checkResponse__SWIG_0")]
  public static extern bool MobileSync_checkResponse__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MobileSync_checkResponse__SWIG_1")]
  public static extern bool MobileSync_checkResponse__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MobileSyncManager_SWIGUpcast")]
  public static extern IntPtr MobileSyncManager_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_MobileSyncManager")]
  public static extern void delete_MobileSyncManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MobileSyncManager_ErrorDomain_get")]
  public static extern string MobileSyncManager_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MobileSyncManager_iOSDevice")]
  public static extern IntPtr MobileSyncManager_iOSDevice(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MobileSyncManager_createSync")]
  public static extern IntPtr MobileSyncManager_createSync(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MobileSyncManager_ErrorCodeMobileSyncServiceNotRunning_get")]
  public static extern int MobileSyncManager_ErrorCodeMobileSyncServiceNotRunning_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MobileSyncManager_ErrorCodeMobileSyncInvalidResponse_get")]
  public static extern int MobileSyncManager_ErrorCodeMobileSyncInvalidResponse_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MobileSyncManager_ErrorCodeMobileSyncInvalidVersion_get")]
  public static extern int MobileSyncManager_ErrorCodeMobileSyncInvalidVersion_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_MobileSyncManager_ErrorCodeMobileSyncDeviceNotReady_get")]
  public static extern int MobileSyncManager_ErrorCodeMobileSyncDeviceNotReady_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_ModernDatasetManager_LoadCallback_Group_PIMPL")]
  public static extern void delete_ModernDatasetManager_LoadCallback_Group_PIMPL(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ModernDatasetManager_LoadCallback_Group_PIMPL")]
  public static extern IntPtr new_ModernDatasetManager_LoadCallback_Group_PIMPL();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_ModernDatasetManager_LoadCallback_PIMPL")]
  public static extern void delete_ModernDatasetManager_LoadCallback_PIMPL(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ModernDatasetManager_LoadCallback_PIMPL")]
  public static extern IntPtr new_ModernDatasetManager_LoadCallback_PIMPL();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_ModernDatasetManager_PIMPL")]
  public static extern void delete_ModernDatasetManager_PIMPL(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ModernDatasetManager_PIMPL")]
  public static extern IntPtr new_ModernDatasetManager_PIMPL();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Int64_Photo_Map")]
  public static extern void delete_Int64_Photo_Map(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_Photo_Map__SWIG_0")]
  public static extern IntPtr new_Int64_Photo_Map__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_Photo_Map__SWIG_1")]
  public static extern IntPtr new_Int64_Photo_Map__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Photo_Map_size")]
  public static extern uint Int64_Photo_Map_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Photo_Map_empty")]
  public static extern bool Int64_Photo_Map_empty(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Photo_Map_Clear")]
  public static extern void Int64_Photo_Map_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Photo_Map_getitem")]
  public static extern IntPtr Int64_Photo_Map_getitem(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Photo_Map_setitem")]
  public static extern void Int64_Photo_Map_setitem(HandleRef jarg1, long jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Photo_Map_ContainsKey")]
  public static extern bool Int64_Photo_Map_ContainsKey(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Photo_Map_Add")]
  public static extern void Int64_Photo_Map_Add(HandleRef jarg1, long jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Photo_Map_Remove")]
  public static extern bool Int64_Photo_Map_Remove(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Photo_Map_create_iterator_begin")]
  public static extern IntPtr Int64_Photo_Map_create_iterator_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Photo_Map_get_next_key")]
  public static extern long Int64_Photo_Map_get_next_key(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Photo_Map_destroy_iterator")]
  public static extern void Int64_Photo_Map_destroy_iterator(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Int64_Photo_Map_ObjectDictionary")]
  public static extern void delete_Int64_Photo_Map_ObjectDictionary(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_Photo_Map_ObjectDictionary__SWIG_0")]
  public static extern IntPtr new_Int64_Photo_Map_ObjectDictionary__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_Photo_Map_ObjectDictionary__SWIG_1")]
  public static extern IntPtr new_Int64_Photo_Map_ObjectDictionary__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_Photo_Map_ObjectDictionary__SWIG_2")]
  public static extern IntPtr new_Int64_Photo_Map_ObjectDictionary__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Photo_Map_ObjectDictionary_begin")]
  public static extern IntPtr Int64_Photo_Map_ObjectDictionary_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Photo_Map_ObjectDictionary_end")]
  public static extern IntPtr Int64_Photo_Map_ObjectDictionary_end(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Photo_Map_ObjectDictionary_cbegin")]
  public static extern IntPtr Int64_Photo_Map_ObjectDictionary_cbegin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Photo_Map_ObjectDictionary_cend")]
  public static extern IntPtr Int64_Photo_Map_ObjectDictionary_cend(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Photo_Map_ObjectDictionary_allKeys")]
  public static extern IntPtr Int64_Photo_Map_ObjectDictionary_allKeys(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Photo_Map_ObjectDictionary_allValues")]
  public static extern IntPtr Int64_Photo_Map_ObjectDictionary_allValues(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Photo_Map_ObjectDictionary_count")]
  public static extern ulong Int64_Photo_Map_ObjectDictionary_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Photo_Map_ObjectDictionary_keyExists")]
  public static extern bool Int64_Photo_Map_ObjectDictionary_keyExists(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Photo_Map_ObjectDictionary_objectForKey")]
  public static extern IntPtr Int64_Photo_Map_ObjectDictionary_objectForKey(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Photo_Map_ObjectDictionary_setObjectForKey__SWIG_0")]
  public static extern void Int64_Photo_Map_ObjectDictionary_setObjectForKey__SWIG_0(HandleRef jarg1, HandleRef jarg2, long jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Photo_Map_ObjectDictionary_setObjectForKey__SWIG_1")]
  public static extern void Int64_Photo_Map_ObjectDictionary_setObjectForKey__SWIG_1(HandleRef jarg1, HandleRef jarg2, long jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Photo_Map_ObjectDictionary_removeObjectForKey")]
  public static extern void Int64_Photo_Map_ObjectDictionary_removeObjectForKey(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Photo_Map_ObjectDictionary_removeObjectsForKeys")]
  public static extern void Int64_Photo_Map_ObjectDictionary_removeObjectsForKeys(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Photo_Map_ObjectDictionary_removeAllObjects")]
  public static extern void Int64_Photo_Map_ObjectDictionary_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Photo_ObjectMap_SWIGUpcast")]
  public static extern IntPtr Int64_Photo_ObjectMap_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Int64_Photo_ObjectMap")]
  public static extern void delete_Int64_Photo_ObjectMap(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_Photo_ObjectMap")]
  public static extern IntPtr new_Int64_Photo_ObjectMap();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Int64_Vector")]
  public static extern void delete_Int64_Vector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Vector_Clear")]
  public static extern void Int64_Vector_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Vector_Add")]
  public static extern void Int64_Vector_Add(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Vector_size")]
  public static extern uint Int64_Vector_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Vector_capacity")]
  public static extern uint Int64_Vector_capacity(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Vector_reserve")]
  public static extern void Int64_Vector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_Vector__SWIG_0")]
  public static extern IntPtr new_Int64_Vector__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_Vector__SWIG_1")]
  public static extern IntPtr new_Int64_Vector__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Int64_Vector__SWIG_2")]
  public static extern IntPtr new_Int64_Vector__SWIG_2(int jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Vector_getitemcopy")]
  public static extern long Int64_Vector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Vector_getitem")]
  public static extern long Int64_Vector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Vector_setitem")]
  public static extern void Int64_Vector_setitem(HandleRef jarg1, int jarg2, long jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Vector_AddRange")]
  public static extern void Int64_Vector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Vector_GetRange")]
  public static extern IntPtr Int64_Vector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Vector_Insert")]
  public static extern void Int64_Vector_Insert(HandleRef jarg1, int jarg2, long jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Vector_InsertRange")]
  public static extern void Int64_Vector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Vector_RemoveAt")]
  public static extern void Int64_Vector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Vector_RemoveRange")]
  public static extern void Int64_Vector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Vector_Repeat")]
  public static extern IntPtr Int64_Vector_Repeat(long jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Vector_Reverse__SWIG_0")]
  public static extern void Int64_Vector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Vector_Reverse__SWIG_1")]
  public static extern void Int64_Vector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Vector_SetRange")]
  public static extern void Int64_Vector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Vector_Contains")]
  public static extern bool Int64_Vector_Contains(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Vector_IndexOf")]
  public static extern int Int64_Vector_IndexOf(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Vector_LastIndexOf")]
  public static extern int Int64_Vector_LastIndexOf(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Int64_Vector_Remove")]
  public static extern bool Int64_Vector_Remove(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_NativeException")]
  public static extern void delete_NativeException(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_NativeException__SWIG_0")]
  public static extern IntPtr new_NativeException__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_NativeException__SWIG_1")]
  public static extern IntPtr new_NativeException__SWIG_1(int jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_NativeException__SWIG_2")]
  public static extern IntPtr new_NativeException__SWIG_2(int jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_NativeException__SWIG_3")]
  public static extern IntPtr new_NativeException__SWIG_3(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_NativeException__SWIG_4")]
  public static extern IntPtr new_NativeException__SWIG_4(int jarg1, string jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_NativeException__SWIG_5")]
  public static extern IntPtr new_NativeException__SWIG_5(string jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_NativeException__SWIG_6")]
  public static extern IntPtr new_NativeException__SWIG_6(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NativeException_what")]
  public static extern string NativeException_what(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NativeException_code__SWIG_0")]
  public static extern int NativeException_code__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NativeException_title__SWIG_0")]
  public static extern string NativeException_title__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NativeException_reason__SWIG_0")]
  public static extern string NativeException_reason__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NativeException_report__SWIG_0")]
  public static extern string NativeException_report__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NativeException_code__SWIG_1")]
  public static extern void NativeException_code__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NativeException_title__SWIG_1")]
  public static extern void NativeException_title__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NativeException_reason__SWIG_1")]
  public static extern void NativeException_reason__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NativeException_report__SWIG_1")]
  public static extern void NativeException_report__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NativeException_lastException__SWIG_0")]
  public static extern void NativeException_lastException__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NativeException_lastException__SWIG_1")]
  public static extern IntPtr NativeException_lastException__SWIG_1();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NativeException_setExceptionDelegate")]
  public static extern void NativeException_setExceptionDelegate(ExceptionDelegate jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NativeException_reportExceptionToManagedCode")]
  public static extern void NativeException_reportExceptionToManagedCode(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_NetworkInterface")]
  public static extern void delete_NetworkInterface(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NetworkInterface_activeInterfaces")]
  public static extern IntPtr NetworkInterface_activeInterfaces();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_NetworkInterface__SWIG_0")]
  public static extern IntPtr new_NetworkInterface__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_NetworkInterface__SWIG_1")]
  public static extern IntPtr new_NetworkInterface__SWIG_1(string jarg1, uint jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NetworkInterface_name")]
  public static extern string NetworkInterface_name(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NetworkInterface_interfaceIndex")]
  public static extern uint NetworkInterface_interfaceIndex(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NoteManager_SWIGUpcast")]
  public static extern IntPtr NoteManager_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_NoteManager")]
  public static extern void delete_NoteManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NoteManager_ErrorDomain_get")]
  public static extern string NoteManager_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NoteManager_NotificationNotesUpdate_get")]
  public static extern string NoteManager_NotificationNotesUpdate_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NoteManager_clearData")]
  public static extern void NoteManager_clearData(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NoteManager_notes")]
  public static extern IntPtr NoteManager_notes(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NoteManager_getNotesASync")]
  public static extern void NoteManager_getNotesASync(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NoteManager_getNotesSync__SWIG_0")]
  public static extern IntPtr NoteManager_getNotesSync__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NoteManager_getNotesSync__SWIG_1")]
  public static extern IntPtr NoteManager_getNotesSync__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NoteManager_open__SWIG_0")]
  public static extern IntPtr NoteManager_open__SWIG_0(HandleRef jarg1, long jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NoteManager_open__SWIG_1")]
  public static extern IntPtr NoteManager_open__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NoteManager_open__SWIG_2")]
  public static extern IntPtr NoteManager_open__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NoteManager_open__SWIG_3")]
  public static extern IntPtr NoteManager_open__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NoteManager_copyToComputer__SWIG_0")]
  public static extern IntPtr NoteManager_copyToComputer__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NoteManager_copyToComputer__SWIG_1")]
  public static extern IntPtr NoteManager_copyToComputer__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NoteManager_exportAsText__SWIG_0")]
  public static extern IntPtr NoteManager_exportAsText__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NoteManager_exportAsText__SWIG_1")]
  public static extern IntPtr NoteManager_exportAsText__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NoteManager_setDatasetRemainingItems")]
  public static extern void NoteManager_setDatasetRemainingItems(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Notification")]
  public static extern void delete_Notification(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Notification_name__SWIG_0")]
  public static extern string Notification_name__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Notification_sender__SWIG_0")]
  public static extern IntPtr Notification_sender__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Notification_infos__SWIG_0")]
  public static extern IntPtr Notification_infos__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Notification_name__SWIG_1")]
  public static extern void Notification_name__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Notification_sender__SWIG_1")]
  public static extern void Notification_sender__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Notification_infos__SWIG_1")]
  public static extern void Notification_infos__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_NotificationCenter")]
  public static extern void delete_NotificationCenter(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NotificationCenter_DefaultCenterShuttingDown_get")]
  public static extern string NotificationCenter_DefaultCenterShuttingDown_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NotificationCenter_defaultCenter")]
  public static extern IntPtr NotificationCenter_defaultCenter();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_NotificationCenter")]
  public static extern IntPtr new_NotificationCenter();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NotificationCenter_addObserver")]
  public static extern void NotificationCenter_addObserver(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NotificationCenter_removeObserver")]
  public static extern void NotificationCenter_removeObserver(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NotificationCenter_start")]
  public static extern void NotificationCenter_start(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NotificationCenter_stop")]
  public static extern void NotificationCenter_stop(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NotificationCenter_isRunning")]
  public static extern bool NotificationCenter_isRunning(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NumberObject_SWIGUpcast")]
  public static extern IntPtr NumberObject_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_NumberObject")]
  public static extern void delete_NumberObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_NumberObject__SWIG_0")]
  public static extern IntPtr new_NumberObject__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_NumberObject__SWIG_1")]
  public static extern IntPtr new_NumberObject__SWIG_1(sbyte jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_NumberObject__SWIG_2")]
  public static extern IntPtr new_NumberObject__SWIG_2(byte jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_NumberObject__SWIG_3")]
  public static extern IntPtr new_NumberObject__SWIG_3(short jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_NumberObject__SWIG_4")]
  public static extern IntPtr new_NumberObject__SWIG_4(ushort jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_NumberObject__SWIG_5")]
  public static extern IntPtr new_NumberObject__SWIG_5(int jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_NumberObject__SWIG_6")]
  public static extern IntPtr new_NumberObject__SWIG_6(uint jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_NumberObject__SWIG_7")]
  public static extern IntPtr new_NumberObject__SWIG_7(long jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_NumberObject__SWIG_8")]
  public static extern IntPtr new_NumberObject__SWIG_8(ulong jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_NumberObject__SWIG_9")]
  public static extern IntPtr new_NumberObject__SWIG_9(float jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_NumberObject__SWIG_10")]
  public static extern IntPtr new_NumberObject__SWIG_10(double jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NumberObject_int8Value")]
  public static extern sbyte NumberObject_int8Value(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NumberObject_unsignedInt8Value")]
  public static extern byte NumberObject_unsignedInt8Value(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NumberObject_int16Value")]
  public static extern short NumberObject_int16Value(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NumberObject_unsignedInt16Value")]
  public static extern ushort NumberObject_unsignedInt16Value(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NumberObject_int32Value")]
  public static extern int NumberObject_int32Value(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NumberObject_unsignedInt32Value")]
  public static extern uint NumberObject_unsignedInt32Value(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NumberObject_int64Value")]
  public static extern long NumberObject_int64Value(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NumberObject_unsignedInt64Value")]
  public static extern ulong NumberObject_unsignedInt64Value(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NumberObject_floatValue")]
  public static extern float NumberObject_floatValue(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NumberObject_doubleValue")]
  public static extern double NumberObject_doubleValue(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_NumberObject_isFloat")]
  public static extern bool NumberObject_isFloat(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Observer")]
  public static extern void delete_Observer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Observer_handleNotification")]
  public static extern void Observer_handleNotification(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Observer")]
  public static extern IntPtr new_Observer();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Observer_director_connect")]
  public static extern void Observer_director_connect(HandleRef jarg1, Observer.SwigDelegateObserver_0 jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Operation_AutoPointer")]
  public static extern void delete_Operation_AutoPointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Operation_AutoPointer__SWIG_0")]
  public static extern IntPtr new_Operation_AutoPointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Operation_AutoPointer__SWIG_1")]
  public static extern IntPtr new_Operation_AutoPointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Operation_AutoPointer__SWIG_2")]
  public static extern IntPtr new_Operation_AutoPointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Operation_AutoPointer__SWIG_3")]
  public static extern IntPtr new_Operation_AutoPointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Operation_AutoPointer___ref__")]
  public static extern IntPtr Operation_AutoPointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Operation_AutoPointer_unsafePointer")]
  public static extern IntPtr Operation_AutoPointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Operation_AutoPointer_isNull")]
  public static extern bool Operation_AutoPointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Operation_AutoPointer_isNotNull")]
  public static extern bool Operation_AutoPointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Operation_SafePointer")]
  public static extern void delete_Operation_SafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Operation_SafePointer__SWIG_0")]
  public static extern IntPtr new_Operation_SafePointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Operation_SafePointer__SWIG_1")]
  public static extern IntPtr new_Operation_SafePointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Operation_SafePointer__SWIG_2")]
  public static extern IntPtr new_Operation_SafePointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Operation_SafePointer__SWIG_3")]
  public static extern IntPtr new_Operation_SafePointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Operation_SafePointer___ref__")]
  public static extern IntPtr Operation_SafePointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Operation_SafePointer_unsafePointer")]
  public static extern IntPtr Operation_SafePointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Operation_SafePointer_isNull")]
  public static extern bool Operation_SafePointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Operation_SafePointer_isNotNull")]
  public static extern bool Operation_SafePointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Organization_ObjectVector")]
  public static extern void delete_Organization_ObjectVector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Organization_ObjectVector_NotFound_get")]
  public static extern ulong Organization_ObjectVector_NotFound_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Organization_ObjectVector__SWIG_0")]
  public static extern IntPtr new_Organization_ObjectVector__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Organization_ObjectVector__SWIG_1")]
  public static extern IntPtr new_Organization_ObjectVector__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Organization_ObjectVector_count")]
  public static extern ulong Organization_ObjectVector_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Organization_ObjectVector_containsObject")]
  public static extern bool Organization_ObjectVector_containsObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Organization_ObjectVector_indexOfObject")]
  public static extern ulong Organization_ObjectVector_indexOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Organization_ObjectVector_indexesOfObject")]
  public static extern IntPtr Organization_ObjectVector_indexesOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Organization_ObjectVector_objectAtIndex")]
  public static extern IntPtr Organization_ObjectVector_objectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Organization_ObjectVector_firstObject")]
  public static extern IntPtr Organization_ObjectVector_firstObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Organization_ObjectVector_lastObject")]
  public static extern IntPtr Organization_ObjectVector_lastObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Organization_ObjectVector_addObject")]
  public static extern void Organization_ObjectVector_addObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Organization_ObjectVector_removeObjectAtIndex")]
  public static extern void Organization_ObjectVector_removeObjectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Organization_ObjectVector_insertObjectAtIndex")]
  public static extern void Organization_ObjectVector_insertObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Organization_ObjectVector_replaceObjectAtIndex")]
  public static extern void Organization_ObjectVector_replaceObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Organization_ObjectVector_removeAllObjects")]
  public static extern void Organization_ObjectVector_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Organization_ObjectVector_resize")]
  public static extern void Organization_ObjectVector_resize(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_OverwriteDialogBoxData_SWIGUpcast")]
  public static extern IntPtr OverwriteDialogBoxData_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_OverwriteDialogBoxData")]
  public static extern void delete_OverwriteDialogBoxData(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_OverwriteDialogBoxData")]
  public static extern IntPtr new_OverwriteDialogBoxData(int jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_OverwriteDialogBoxData_show")]
  public static extern int OverwriteDialogBoxData_show(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_SWIGUpcast")]
  public static extern IntPtr Photo_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Photo")]
  public static extern void delete_Photo(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_fromLocalPath")]
  public static extern IntPtr Photo_fromLocalPath(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Photo")]
  public static extern IntPtr new_Photo();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_uid__SWIG_0")]
  public static extern long Photo_uid__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_uid__SWIG_1")]
  public static extern void Photo_uid__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_megaMomentUID__SWIG_0")]
  public static extern long Photo_megaMomentUID__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_megaMomentUID__SWIG_1")]
  public static extern void Photo_megaMomentUID__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_kind__SWIG_0")]
  public static extern int Photo_kind__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_kind__SWIG_1")]
  public static extern void Photo_kind__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_width__SWIG_0")]
  public static extern int Photo_width__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_width__SWIG_1")]
  public static extern void Photo_width__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_height__SWIG_0")]
  public static extern int Photo_height__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_height__SWIG_1")]
  public static extern void Photo_height__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_orientation__SWIG_0")]
  public static extern int Photo_orientation__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_orientation__SWIG_1")]
  public static extern void Photo_orientation__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_creationDate__SWIG_0")]
  public static extern long Photo_creationDate__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_creationDate__SWIG_1")]
  public static extern void Photo_creationDate__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_modificationDate__SWIG_0")]
  public static extern long Photo_modificationDate__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_modificationDate__SWIG_1")]
  public static extern void Photo_modificationDate__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_duration__SWIG_0")]
  public static extern uint Photo_duration__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_duration__SWIG_1")]
  public static extern void Photo_duration__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_filename__SWIG_0")]
  public static extern string Photo_filename__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_filename__SWIG_1")]
  public static extern void Photo_filename__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_originalFilename__SWIG_0")]
  public static extern string Photo_originalFilename__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_originalFilename__SWIG_1")]
  public static extern void Photo_originalFilename__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_path__SWIG_0")]
  public static extern string Photo_path__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_path__SWIG_1")]
  public static extern void Photo_path__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_otherPaths__SWIG_0")]
  public static extern IntPtr Photo_otherPaths__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_otherPaths__SWIG_1")]
  public static extern void Photo_otherPaths__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_thumbnailPath__SWIG_0")]
  public static extern string Photo_thumbnailPath__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_thumbnailPath__SWIG_1")]
  public static extern void Photo_thumbnailPath__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_contentType__SWIG_0")]
  public static extern string Photo_contentType__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_contentType__SWIG_1")]
  public static extern void Photo_contentType__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_fullTextIndex__SWIG_0")]
  public static extern string Photo_fullTextIndex__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_fullTextIndex__SWIG_1")]
  public static extern void Photo_fullTextIndex__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_fileSize__SWIG_0")]
  public static extern ulong Photo_fileSize__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_fileSize__SWIG_1")]
  public static extern void Photo_fileSize__SWIG_1(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_cloudGUID__SWIG_0")]
  public static extern string Photo_cloudGUID__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_cloudGUID__SWIG_1")]
  public static extern void Photo_cloudGUID__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_hasAdjustment__SWIG_0")]
  public static extern bool Photo_hasAdjustment__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_hasAdjustment__SWIG_1")]
  public static extern void Photo_hasAdjustment__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_isHidden__SWIG_0")]
  public static extern bool Photo_isHidden__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_isHidden__SWIG_1")]
  public static extern void Photo_isHidden__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_isTrashed__SWIG_0")]
  public static extern bool Photo_isTrashed__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_isTrashed__SWIG_1")]
  public static extern void Photo_isTrashed__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_isHDR__SWIG_0")]
  public static extern bool Photo_isHDR__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_isHDR__SWIG_1")]
  public static extern void Photo_isHDR__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_isOniCloudPhotoLibrary__SWIG_0")]
  public static extern bool Photo_isOniCloudPhotoLibrary__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_isOniCloudPhotoLibrary__SWIG_1")]
  public static extern void Photo_isOniCloudPhotoLibrary__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_isLivePhoto__SWIG_0")]
  public static extern bool Photo_isLivePhoto__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_isLivePhoto__SWIG_1")]
  public static extern void Photo_isLivePhoto__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_isSynced__SWIG_0")]
  public static extern bool Photo_isSynced__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_isSynced__SWIG_1")]
  public static extern void Photo_isSynced__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_uuid__SWIG_0")]
  public static extern IntPtr Photo_uuid__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_uuid__SWIG_1")]
  public static extern void Photo_uuid__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_latitude__SWIG_0")]
  public static extern double Photo_latitude__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_latitude__SWIG_1")]
  public static extern void Photo_latitude__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_longitude__SWIG_0")]
  public static extern double Photo_longitude__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_longitude__SWIG_1")]
  public static extern void Photo_longitude__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_durationText")]
  public static extern string Photo_durationText(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_durationTextSmall")]
  public static extern string Photo_durationTextSmall(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_SWIGUpcast")]
  public static extern IntPtr PhotoAlbum_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_PhotoAlbum")]
  public static extern void delete_PhotoAlbum(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_PhotoAlbum")]
  public static extern IntPtr new_PhotoAlbum();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_uid__SWIG_0")]
  public static extern long PhotoAlbum_uid__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_uid__SWIG_1")]
  public static extern void PhotoAlbum_uid__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_parentUID__SWIG_0")]
  public static extern long PhotoAlbum_parentUID__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_parentUID__SWIG_1")]
  public static extern void PhotoAlbum_parentUID__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_cachedPhotoCount__SWIG_0")]
  public static extern long PhotoAlbum_cachedPhotoCount__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_cachedPhotoCount__SWIG_1")]
  public static extern void PhotoAlbum_cachedPhotoCount__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_kind__SWIG_0")]
  public static extern int PhotoAlbum_kind__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_kind__SWIG_1")]
  public static extern void PhotoAlbum_kind__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_title__SWIG_0")]
  public static extern string PhotoAlbum_title__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_title__SWIG_1")]
  public static extern void PhotoAlbum_title__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_iCloudGUID__SWIG_0")]
  public static extern string PhotoAlbum_iCloudGUID__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_iCloudGUID__SWIG_1")]
  public static extern void PhotoAlbum_iCloudGUID__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_iCloudOwnerFirstname__SWIG_0")]
  public static extern string PhotoAlbum_iCloudOwnerFirstname__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_iCloudOwnerFirstname__SWIG_1")]
  public static extern void PhotoAlbum_iCloudOwnerFirstname__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_iCloudOwnerLastname__SWIG_0")]
  public static extern string PhotoAlbum_iCloudOwnerLastname__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_iCloudOwnerLastname__SWIG_1")]
  public static extern void PhotoAlbum_iCloudOwnerLastname__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_iCloudPublicURL__SWIG_0")]
  public static extern string PhotoAlbum_iCloudPublicURL__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_iCloudPublicURL__SWIG_1")]
  public static extern void PhotoAlbum_iCloudPublicURL__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_fullTextIndex__SWIG_0")]
  public static extern string PhotoAlbum_fullTextIndex__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_fullTextIndex__SWIG_1")]
  public static extern void PhotoAlbum_fullTextIndex__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_thumbnailPath__SWIG_0")]
  public static extern string PhotoAlbum_thumbnailPath__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_thumbnailPath__SWIG_1")]
  public static extern void PhotoAlbum_thumbnailPath__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_startDate__SWIG_0")]
  public static extern long PhotoAlbum_startDate__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_startDate__SWIG_1")]
  public static extern void PhotoAlbum_startDate__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_endDate__SWIG_0")]
  public static extern long PhotoAlbum_endDate__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_endDate__SWIG_1")]
  public static extern void PhotoAlbum_endDate__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_isSynced__SWIG_0")]
  public static extern bool PhotoAlbum_isSynced__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_isSynced__SWIG_1")]
  public static extern void PhotoAlbum_isSynced__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_uuid__SWIG_0")]
  public static extern IntPtr PhotoAlbum_uuid__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_uuid__SWIG_1")]
  public static extern void PhotoAlbum_uuid__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_isFilter__SWIG_0")]
  public static extern bool PhotoAlbum_isFilter__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_isFilter__SWIG_1")]
  public static extern void PhotoAlbum_isFilter__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_photos")]
  public static extern IntPtr PhotoAlbum_photos(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_addPhoto")]
  public static extern void PhotoAlbum_addPhoto(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_removePhoto")]
  public static extern void PhotoAlbum_removePhoto(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_ObjectVector_SWIGUpcast")]
  public static extern IntPtr PhotoAlbum_ObjectVector_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_PhotoAlbum_ObjectVector")]
  public static extern void delete_PhotoAlbum_ObjectVector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_PhotoAlbum_ObjectVector")]
  public static extern IntPtr new_PhotoAlbum_ObjectVector();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_Vector_ObjectSequence_NotFound_get")]
  public static extern ulong PhotoAlbum_Vector_ObjectSequence_NotFound_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_PhotoAlbum_Vector_ObjectSequence__SWIG_0")]
  public static extern IntPtr new_PhotoAlbum_Vector_ObjectSequence__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_PhotoAlbum_Vector_ObjectSequence__SWIG_1")]
  public static extern IntPtr new_PhotoAlbum_Vector_ObjectSequence__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_Vector_ObjectSequence_begin")]
  public static extern IntPtr PhotoAlbum_Vector_ObjectSequence_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_Vector_ObjectSequence_end")]
  public static extern IntPtr PhotoAlbum_Vector_ObjectSequence_end(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_Vector_ObjectSequence_cbegin")]
  public static extern IntPtr PhotoAlbum_Vector_ObjectSequence_cbegin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_Vector_ObjectSequence_cend")]
  public static extern IntPtr PhotoAlbum_Vector_ObjectSequence_cend(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_Vector_ObjectSequence_count")]
  public static extern ulong PhotoAlbum_Vector_ObjectSequence_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_Vector_ObjectSequence_containsObject")]
  public static extern bool PhotoAlbum_Vector_ObjectSequence_containsObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_Vector_ObjectSequence_indexOfObject")]
  public static extern ulong PhotoAlbum_Vector_ObjectSequence_indexOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_Vector_ObjectSequence_indexesOfObject")]
  public static extern IntPtr PhotoAlbum_Vector_ObjectSequence_indexesOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_Vector_ObjectSequence_objectAtIndex")]
  public static extern IntPtr PhotoAlbum_Vector_ObjectSequence_objectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_Vector_ObjectSequence_firstObject")]
  public static extern IntPtr PhotoAlbum_Vector_ObjectSequence_firstObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_Vector_ObjectSequence_lastObject")]
  public static extern IntPtr PhotoAlbum_Vector_ObjectSequence_lastObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_Vector_ObjectSequence_addObject")]
  public static extern void PhotoAlbum_Vector_ObjectSequence_addObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_Vector_ObjectSequence_removeObject")]
  public static extern IntPtr PhotoAlbum_Vector_ObjectSequence_removeObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_Vector_ObjectSequence_removeObjectAtIndex")]
  public static extern void PhotoAlbum_Vector_ObjectSequence_removeObjectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_Vector_ObjectSequence_insertObjectAtIndex")]
  public static extern void PhotoAlbum_Vector_ObjectSequence_insertObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_Vector_ObjectSequence_replaceObjectAtIndex")]
  public static extern void PhotoAlbum_Vector_ObjectSequence_replaceObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_Vector_ObjectSequence_removeAllObjects")]
  public static extern void PhotoAlbum_Vector_ObjectSequence_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_Vector_ObjectSequence_resize")]
  public static extern void PhotoAlbum_Vector_ObjectSequence_resize(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoAlbum_Vector_ObjectSequence_filter")]
  public static extern void PhotoAlbum_Vector_ObjectSequence_filter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_PhotoAlbum_Vector_ObjectSequence")]
  public static extern void delete_PhotoAlbum_Vector_ObjectSequence(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_SWIGUpcast")]
  public static extern IntPtr PhotoManager_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_PhotoManager")]
  public static extern void delete_PhotoManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_ErrorDomain_get")]
  public static extern string PhotoManager_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_NotificationPhotosUpdate_get")]
  public static extern string PhotoManager_NotificationPhotosUpdate_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_trialCopy__SWIG_0")]
  public static extern bool PhotoManager_trialCopy__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_trialCopy__SWIG_1")]
  public static extern void PhotoManager_trialCopy__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindAll__SWIG_0")]
  public static extern bool PhotoManager_hasAlbumKindAll__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindAll__SWIG_1")]
  public static extern void PhotoManager_hasAlbumKindAll__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindPhotoLibrary__SWIG_0")]
  public static extern bool PhotoManager_hasAlbumKindPhotoLibrary__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindPhotoLibrary__SWIG_1")]
  public static extern void PhotoManager_hasAlbumKindPhotoLibrary__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindiCloud__SWIG_0")]
  public static extern bool PhotoManager_hasAlbumKindiCloud__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindiCloud__SWIG_1")]
  public static extern void PhotoManager_hasAlbumKindiCloud__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindCameraRoll__SWIG_0")]
  public static extern bool PhotoManager_hasAlbumKindCameraRoll__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindCameraRoll__SWIG_1")]
  public static extern void PhotoManager_hasAlbumKindCameraRoll__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindFace__SWIG_0")]
  public static extern bool PhotoManager_hasAlbumKindFace__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindFace__SWIG_1")]
  public static extern void PhotoManager_hasAlbumKindFace__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindMyPhotoStream__SWIG_0")]
  public static extern bool PhotoManager_hasAlbumKindMyPhotoStream__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindMyPhotoStream__SWIG_1")]
  public static extern void PhotoManager_hasAlbumKindMyPhotoStream__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindCloudShared__SWIG_0")]
  public static extern bool PhotoManager_hasAlbumKindCloudShared__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindCloudShared__SWIG_1")]
  public static extern void PhotoManager_hasAlbumKindCloudShared__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindAlbum__SWIG_0")]
  public static extern bool PhotoManager_hasAlbumKindAlbum__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindAlbum__SWIG_1")]
  public static extern void PhotoManager_hasAlbumKindAlbum__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindEvent__SWIG_0")]
  public static extern bool PhotoManager_hasAlbumKindEvent__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindEvent__SWIG_1")]
  public static extern void PhotoManager_hasAlbumKindEvent__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindVideos__SWIG_0")]
  public static extern bool PhotoManager_hasAlbumKindVideos__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindVideos__SWIG_1")]
  public static extern void PhotoManager_hasAlbumKindVideos__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindPanoramas__SWIG_0")]
  public static extern bool PhotoManager_hasAlbumKindPanoramas__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindPanoramas__SWIG_1")]
  public static extern void PhotoManager_hasAlbumKindPanoramas__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindSloMo__SWIG_0")]
  public static extern bool PhotoManager_hasAlbumKindSloMo__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindSloMo__SWIG_1")]
  public static extern void PhotoManager_hasAlbumKindSloMo__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindBursts__SWIG_0")]
  public static extern bool PhotoManager_hasAlbumKindBursts__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindBursts__SWIG_1")]
  public static extern void PhotoManager_hasAlbumKindBursts__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindTimeLapse__SWIG_0")]
  public static extern bool PhotoManager_hasAlbumKindTimeLapse__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindTimeLapse__SWIG_1")]
  public static extern void PhotoManager_hasAlbumKindTimeLapse__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindFavorites__SWIG_0")]
  public static extern bool PhotoManager_hasAlbumKindFavorites__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindFavorites__SWIG_1")]
  public static extern void PhotoManager_hasAlbumKindFavorites__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindSelfies__SWIG_0")]
  public static extern bool PhotoManager_hasAlbumKindSelfies__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindSelfies__SWIG_1")]
  public static extern void PhotoManager_hasAlbumKindSelfies__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindScreenshots__SWIG_0")]
  public static extern bool PhotoManager_hasAlbumKindScreenshots__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindScreenshots__SWIG_1")]
  public static extern void PhotoManager_hasAlbumKindScreenshots__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindLivePhotos__SWIG_0")]
  public static extern bool PhotoManager_hasAlbumKindLivePhotos__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindLivePhotos__SWIG_1")]
  public static extern void PhotoManager_hasAlbumKindLivePhotos__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindiPhotoEvents__SWIG_0")]
  public static extern bool PhotoManager_hasAlbumKindiPhotoEvents__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindiPhotoEvents__SWIG_1")]
  public static extern void PhotoManager_hasAlbumKindiPhotoEvents__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindHDR__SWIG_0")]
  public static extern bool PhotoManager_hasAlbumKindHDR__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindHDR__SWIG_1")]
  public static extern void PhotoManager_hasAlbumKindHDR__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindHidden__SWIG_0")]
  public static extern bool PhotoManager_hasAlbumKindHidden__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindHidden__SWIG_1")]
  public static extern void PhotoManager_hasAlbumKindHidden__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindRecentlyDeleted__SWIG_0")]
  public static extern bool PhotoManager_hasAlbumKindRecentlyDeleted__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindRecentlyDeleted__SWIG_1")]
  public static extern void PhotoManager_hasAlbumKindRecentlyDeleted__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindiCloudPhotoLibrary__SWIG_0")]
  public static extern bool PhotoManager_hasAlbumKindiCloudPhotoLibrary__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindiCloudPhotoLibrary__SWIG_1")]
  public static extern void PhotoManager_hasAlbumKindiCloudPhotoLibrary__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindFilteredOriginals__SWIG_0")]
  public static extern bool PhotoManager_hasAlbumKindFilteredOriginals__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_hasAlbumKindFilteredOriginals__SWIG_1")]
  public static extern void PhotoManager_hasAlbumKindFilteredOriginals__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_backupDomain")]
  public static extern string PhotoManager_backupDomain(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_lastSyncedID__SWIG_0")]
  public static extern ulong PhotoManager_lastSyncedID__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_lastSyncedID__SWIG_1")]
  public static extern void PhotoManager_lastSyncedID__SWIG_1(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_clearData")]
  public static extern void PhotoManager_clearData(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_photos")]
  public static extern IntPtr PhotoManager_photos(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_photosFromAlbums")]
  public static extern IntPtr PhotoManager_photosFromAlbums(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_albums")]
  public static extern IntPtr PhotoManager_albums(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_syncedAlbums")]
  public static extern IntPtr PhotoManager_syncedAlbums(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_megaMoments")]
  public static extern IntPtr PhotoManager_megaMoments(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_albumAll")]
  public static extern IntPtr PhotoManager_albumAll(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_albumCameraRoll")]
  public static extern IntPtr PhotoManager_albumCameraRoll(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_albumVideos")]
  public static extern IntPtr PhotoManager_albumVideos(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_albumPanoramas")]
  public static extern IntPtr PhotoManager_albumPanoramas(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_albumSloMo")]
  public static extern IntPtr PhotoManager_albumSloMo(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_albumBursts")]
  public static extern IntPtr PhotoManager_albumBursts(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_albumTimeLapse")]
  public static extern IntPtr PhotoManager_albumTimeLapse(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_albumFavorites")]
  public static extern IntPtr PhotoManager_albumFavorites(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_albumSelfies")]
  public static extern IntPtr PhotoManager_albumSelfies(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_albumScreenshots")]
  public static extern IntPtr PhotoManager_albumScreenshots(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_albumLivePhotos")]
  public static extern IntPtr PhotoManager_albumLivePhotos(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_albumHDR")]
  public static extern IntPtr PhotoManager_albumHDR(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_albumHidden")]
  public static extern IntPtr PhotoManager_albumHidden(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_albumRecentlyDeleted")]
  public static extern IntPtr PhotoManager_albumRecentlyDeleted(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_albumiCloudPhotoLibrary")]
  public static extern IntPtr PhotoManager_albumiCloudPhotoLibrary(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_albumFilteredOriginals")]
  public static extern IntPtr PhotoManager_albumFilteredOriginals(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_albumKind")]
  public static extern IntPtr PhotoManager_albumKind(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_getPhotosASync")]
  public static extern void PhotoManager_getPhotosASync(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_getPhotosSync__SWIG_0")]
  public static extern IntPtr PhotoManager_getPhotosSync__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_getPhotosSync__SWIG_1")]
  public static extern IntPtr PhotoManager_getPhotosSync__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_open__SWIG_0")]
  public static extern IntPtr PhotoManager_open__SWIG_0(HandleRef jarg1, long jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_open__SWIG_1")]
  public static extern IntPtr PhotoManager_open__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_open__SWIG_2")]
  public static extern IntPtr PhotoManager_open__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_open__SWIG_3")]
  public static extern IntPtr PhotoManager_open__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_copyToComputer__SWIG_0")]
  public static extern IntPtr PhotoManager_copyToComputer__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_copyToComputer__SWIG_1")]
  public static extern IntPtr PhotoManager_copyToComputer__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_copyPhotosToComputer__SWIG_0")]
  public static extern IntPtr PhotoManager_copyPhotosToComputer__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, bool jarg4, int jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_copyPhotosToComputer__SWIG_1")]
  public static extern IntPtr PhotoManager_copyPhotosToComputer__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3, bool jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_copyAlbumsToComputer__SWIG_0")]
  public static extern IntPtr PhotoManager_copyAlbumsToComputer__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_copyAlbumsToComputer__SWIG_1")]
  public static extern IntPtr PhotoManager_copyAlbumsToComputer__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_copyToDevice__SWIG_0")]
  public static extern IntPtr PhotoManager_copyToDevice__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, bool jarg5, bool jarg6);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_copyToDevice__SWIG_1")]
  public static extern IntPtr PhotoManager_copyToDevice__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, bool jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_copyToDevice__SWIG_2")]
  public static extern IntPtr PhotoManager_copyToDevice__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_copyToDevice__SWIG_3")]
  public static extern IntPtr PhotoManager_copyToDevice__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_addTemporaryAlbum")]
  public static extern void PhotoManager_addTemporaryAlbum(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_removeTemporaryAlbum")]
  public static extern void PhotoManager_removeTemporaryAlbum(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoManager_isTemporaryAlbum")]
  public static extern bool PhotoManager_isTemporaryAlbum(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoOperationRemove_SWIGUpcast")]
  public static extern IntPtr PhotoOperationRemove_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_PhotoOperationRemove")]
  public static extern void delete_PhotoOperationRemove(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoOperationRemove_ErrorDomain_get")]
  public static extern string PhotoOperationRemove_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoOperationRemove_NotificationOperationRemovePhoto_get")]
  public static extern string PhotoOperationRemove_NotificationOperationRemovePhoto_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoOperationRemove_NotificationInfoKeyPhotosToDelete_get")]
  public static extern string PhotoOperationRemove_NotificationInfoKeyPhotosToDelete_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoOperationRemove_start")]
  public static extern void PhotoOperationRemove_start(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_PhotoOperationRemove_AutoPointer")]
  public static extern void delete_PhotoOperationRemove_AutoPointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_PhotoOperationRemove_AutoPointer__SWIG_0")]
  public static extern IntPtr new_PhotoOperationRemove_AutoPointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_PhotoOperationRemove_AutoPointer__SWIG_1")]
  public static extern IntPtr new_PhotoOperationRemove_AutoPointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_PhotoOperationRemove_AutoPointer__SWIG_2")]
  public static extern IntPtr new_PhotoOperationRemove_AutoPointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_PhotoOperationRemove_AutoPointer__SWIG_3")]
  public static extern IntPtr new_PhotoOperationRemove_AutoPointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoOperationRemove_AutoPointer___ref__")]
  public static extern IntPtr PhotoOperationRemove_AutoPointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoOperationRemove_AutoPointer_unsafePointer")]
  public static extern IntPtr PhotoOperationRemove_AutoPointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoOperationRemove_AutoPointer_isNull")]
  public static extern bool PhotoOperationRemove_AutoPointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoOperationRemove_AutoPointer_isNotNull")]
  public static extern bool PhotoOperationRemove_AutoPointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_PhotoOperationRemove_SafePointer")]
  public static extern void delete_PhotoOperationRemove_SafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_PhotoOperationRemove_SafePointer__SWIG_0")]
  public static extern IntPtr new_PhotoOperationRemove_SafePointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_PhotoOperationRemove_SafePointer__SWIG_1")]
  public static extern IntPtr new_PhotoOperationRemove_SafePointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_PhotoOperationRemove_SafePointer__SWIG_2")]
  public static extern IntPtr new_PhotoOperationRemove_SafePointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_PhotoOperationRemove_SafePointer__SWIG_3")]
  public static extern IntPtr new_PhotoOperationRemove_SafePointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoOperationRemove_SafePointer___ref__")]
  public static extern IntPtr PhotoOperationRemove_SafePointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoOperationRemove_SafePointer_unsafePointer")]
  public static extern IntPtr PhotoOperationRemove_SafePointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoOperationRemove_SafePointer_isNull")]
  public static extern bool PhotoOperationRemove_SafePointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_PhotoOperationRemove_SafePointer_isNotNull")]
  public static extern bool PhotoOperationRemove_SafePointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Photo_ObjectVector")]
  public static extern void delete_Photo_ObjectVector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_ObjectVector_NotFound_get")]
  public static extern ulong Photo_ObjectVector_NotFound_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Photo_ObjectVector__SWIG_0")]
  public static extern IntPtr new_Photo_ObjectVector__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Photo_ObjectVector__SWIG_1")]
  public static extern IntPtr new_Photo_ObjectVector__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_ObjectVector_count")]
  public static extern ulong Photo_ObjectVector_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_ObjectVector_containsObject")]
  public static extern bool Photo_ObjectVector_containsObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_ObjectVector_indexOfObject")]
  public static extern ulong Photo_ObjectVector_indexOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_ObjectVector_indexesOfObject")]
  public static extern IntPtr Photo_ObjectVector_indexesOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_ObjectVector_objectAtIndex")]
  public static extern IntPtr Photo_ObjectVector_objectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_ObjectVector_firstObject")]
  public static extern IntPtr Photo_ObjectVector_firstObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_ObjectVector_lastObject")]
  public static extern IntPtr Photo_ObjectVector_lastObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_ObjectVector_addObject")]
  public static extern void Photo_ObjectVector_addObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_ObjectVector_removeObjectAtIndex")]
  public static extern void Photo_ObjectVector_removeObjectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_ObjectVector_insertObjectAtIndex")]
  public static extern void Photo_ObjectVector_insertObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_ObjectVector_replaceObjectAtIndex")]
  public static extern void Photo_ObjectVector_replaceObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_ObjectVector_removeAllObjects")]
  public static extern void Photo_ObjectVector_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Photo_ObjectVector_resize")]
  public static extern void Photo_ObjectVector_resize(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Profile_ObjectVector")]
  public static extern void delete_Profile_ObjectVector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Profile_ObjectVector_NotFound_get")]
  public static extern ulong Profile_ObjectVector_NotFound_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Profile_ObjectVector__SWIG_0")]
  public static extern IntPtr new_Profile_ObjectVector__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Profile_ObjectVector__SWIG_1")]
  public static extern IntPtr new_Profile_ObjectVector__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Profile_ObjectVector_count")]
  public static extern ulong Profile_ObjectVector_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Profile_ObjectVector_containsObject")]
  public static extern bool Profile_ObjectVector_containsObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Profile_ObjectVector_indexOfObject")]
  public static extern ulong Profile_ObjectVector_indexOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Profile_ObjectVector_indexesOfObject")]
  public static extern IntPtr Profile_ObjectVector_indexesOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Profile_ObjectVector_objectAtIndex")]
  public static extern IntPtr Profile_ObjectVector_objectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Profile_ObjectVector_firstObject")]
  public static extern IntPtr Profile_ObjectVector_firstObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Profile_ObjectVector_lastObject")]
  public static extern IntPtr Profile_ObjectVector_lastObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Profile_ObjectVector_addObject")]
  public static extern void Profile_ObjectVector_addObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Profile_ObjectVector_removeObjectAtIndex")]
  public static extern void Profile_ObjectVector_removeObjectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Profile_ObjectVector_insertObjectAtIndex")]
  public static extern void Profile_ObjectVector_insertObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Profile_ObjectVector_replaceObjectAtIndex")]
  public static extern void Profile_ObjectVector_replaceObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Profile_ObjectVector_removeAllObjects")]
  public static extern void Profile_ObjectVector_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Profile_ObjectVector_resize")]
  public static extern void Profile_ObjectVector_resize(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_RingtoneManager_SWIGUpcast")]
  public static extern IntPtr RingtoneManager_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_RingtoneManager")]
  public static extern void delete_RingtoneManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_RingtoneManager_ErrorDomain_get")]
  public static extern string RingtoneManager_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_RingtoneManager")]
  public static extern IntPtr new_RingtoneManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_RingtoneManager_openItems")]
  public static extern IntPtr RingtoneManager_openItems(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_RingtoneManager_copyToComputer")]
  public static extern IntPtr RingtoneManager_copyToComputer(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_RingtoneManager_copyToDevice__SWIG_0")]
  public static extern IntPtr RingtoneManager_copyToDevice__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3, bool jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_RingtoneManager_copyToDevice__SWIG_1")]
  public static extern IntPtr RingtoneManager_copyToDevice__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_RingtoneManager_copyToDevice__SWIG_2")]
  public static extern IntPtr RingtoneManager_copyToDevice__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_RingtoneManager_deleteItems")]
  public static extern IntPtr RingtoneManager_deleteItems(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_RingtoneManager_locationScheme")]
  public static extern string RingtoneManager_locationScheme(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_RingtoneManager_syncClientSyncAnchor")]
  public static extern int RingtoneManager_syncClientSyncAnchor(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_RingtoneManager_getAsObjectMap")]
  public static extern IntPtr RingtoneManager_getAsObjectMap(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_ObjectVector_SWIGUpcast")]
  public static extern IntPtr SafariBookmark_ObjectVector_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_SafariBookmark_ObjectVector")]
  public static extern void delete_SafariBookmark_ObjectVector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_SafariBookmark_ObjectVector")]
  public static extern IntPtr new_SafariBookmark_ObjectVector();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_SafariBookmark_Vector")]
  public static extern void delete_SafariBookmark_Vector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_SafariBookmark_Vector__SWIG_0")]
  public static extern IntPtr new_SafariBookmark_Vector__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_SafariBookmark_Vector__SWIG_1")]
  public static extern IntPtr new_SafariBookmark_Vector__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_SafariBookmark_Vector__SWIG_2")]
  public static extern IntPtr new_SafariBookmark_Vector__SWIG_2(int jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_getitemcopy")]
  public static extern IntPtr SafariBookmark_Vector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_getitem")]
  public static extern IntPtr SafariBookmark_Vector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_setitem")]
  public static extern void SafariBookmark_Vector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_AddRange")]
  public static extern void SafariBookmark_Vector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_GetRange")]
  public static extern IntPtr SafariBookmark_Vector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_Insert")]
  public static extern void SafariBookmark_Vector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_InsertRange")]
  public static extern void SafariBookmark_Vector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_RemoveAt")]
  public static extern void SafariBookmark_Vector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_RemoveRange")]
  public static extern void SafariBookmark_Vector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_Repeat")]
  public static extern IntPtr SafariBookmark_Vector_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_Reverse__SWIG_0")]
  public static extern void SafariBookmark_Vector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_Reverse__SWIG_1")]
  public static extern void SafariBookmark_Vector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_SetRange")]
  public static extern void SafariBookmark_Vector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_Contains")]
  public static extern bool SafariBookmark_Vector_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_IndexOf")]
  public static extern int SafariBookmark_Vector_IndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_LastIndexOf")]
  public static extern int SafariBookmark_Vector_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_Remove")]
  public static extern bool SafariBookmark_Vector_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_Clear")]
  public static extern void SafariBookmark_Vector_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_Add")]
  public static extern void SafariBookmark_Vector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_size")]
  public static extern uint SafariBookmark_Vector_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_capacity")]
  public static extern uint SafariBookmark_Vector_capacity(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_reserve")]
  public static extern void SafariBookmark_Vector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_SafariBookmark_Vector_ObjectSequence")]
  public static extern void delete_SafariBookmark_Vector_ObjectSequence(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_ObjectSequence_NotFound_get")]
  public static extern ulong SafariBookmark_Vector_ObjectSequence_NotFound_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_SafariBookmark_Vector_ObjectSequence__SWIG_0")]
  public static extern IntPtr new_SafariBookmark_Vector_ObjectSequence__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_SafariBookmark_Vector_ObjectSequence__SWIG_1")]
  public static extern IntPtr new_SafariBookmark_Vector_ObjectSequence__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_SafariBookmark_Vector_ObjectSequence__SWIG_2")]
  public static extern IntPtr new_SafariBookmark_Vector_ObjectSequence__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_ObjectSequence_begin")]
  public static extern IntPtr SafariBookmark_Vector_ObjectSequence_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_ObjectSequence_end")]
  public static extern IntPtr SafariBookmark_Vector_ObjectSequence_end(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_ObjectSequence_cbegin")]
  public static extern IntPtr SafariBookmark_Vector_ObjectSequence_cbegin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_ObjectSequence_cend")]
  public static extern IntPtr SafariBookmark_Vector_ObjectSequence_cend(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_ObjectSequence_count")]
  public static extern ulong SafariBookmark_Vector_ObjectSequence_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_ObjectSequence_containsObject")]
  public static extern bool SafariBookmark_Vector_ObjectSequence_containsObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_ObjectSequence_indexOfObject")]
  public static extern ulong SafariBookmark_Vector_ObjectSequence_indexOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_ObjectSequence_indexesOfObject")]
  public static extern IntPtr SafariBookmark_Vector_ObjectSequence_indexesOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_ObjectSequence_objectAtIndex")]
  public static extern IntPtr SafariBookmark_Vector_ObjectSequence_objectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_ObjectSequence_firstObject")]
  public static extern IntPtr SafariBookmark_Vector_ObjectSequence_firstObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_ObjectSequence_lastObject")]
  public static extern IntPtr SafariBookmark_Vector_ObjectSequence_lastObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_ObjectSequence_addObject")]
  public static extern void SafariBookmark_Vector_ObjectSequence_addObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_ObjectSequence_removeObject")]
  public static extern IntPtr SafariBookmark_Vector_ObjectSequence_removeObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_ObjectSequence_removeObjectAtIndex")]
  public static extern void SafariBookmark_Vector_ObjectSequence_removeObjectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_ObjectSequence_insertObjectAtIndex")]
  public static extern void SafariBookmark_Vector_ObjectSequence_insertObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_ObjectSequence_replaceObjectAtIndex")]
  public static extern void SafariBookmark_Vector_ObjectSequence_replaceObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_ObjectSequence_removeAllObjects")]
  public static extern void SafariBookmark_Vector_ObjectSequence_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_ObjectSequence_resize")]
  public static extern void SafariBookmark_Vector_ObjectSequence_resize(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariBookmark_Vector_ObjectSequence_filter")]
  public static extern void SafariBookmark_Vector_ObjectSequence_filter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistoryManager_SWIGUpcast")]
  public static extern IntPtr SafariHistoryManager_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_SafariHistoryManager")]
  public static extern void delete_SafariHistoryManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistoryManager_ErrorDomain_get")]
  public static extern string SafariHistoryManager_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_SafariHistoryManager")]
  public static extern IntPtr new_SafariHistoryManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistoryManager_locationScheme")]
  public static extern string SafariHistoryManager_locationScheme(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistoryManager_exportAsCSV")]
  public static extern IntPtr SafariHistoryManager_exportAsCSV(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistoryManager_exportAsHTML")]
  public static extern IntPtr SafariHistoryManager_exportAsHTML(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_ObjectVector_SWIGUpcast")]
  public static extern IntPtr SafariHistory_ObjectVector_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_SafariHistory_ObjectVector")]
  public static extern void delete_SafariHistory_ObjectVector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_SafariHistory_ObjectVector")]
  public static extern IntPtr new_SafariHistory_ObjectVector();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_SafariHistory_Vector")]
  public static extern void delete_SafariHistory_Vector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_SafariHistory_Vector__SWIG_0")]
  public static extern IntPtr new_SafariHistory_Vector__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_SafariHistory_Vector__SWIG_1")]
  public static extern IntPtr new_SafariHistory_Vector__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_SafariHistory_Vector__SWIG_2")]
  public static extern IntPtr new_SafariHistory_Vector__SWIG_2(int jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_getitemcopy")]
  public static extern IntPtr SafariHistory_Vector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_getitem")]
  public static extern IntPtr SafariHistory_Vector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_setitem")]
  public static extern void SafariHistory_Vector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_AddRange")]
  public static extern void SafariHistory_Vector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_GetRange")]
  public static extern IntPtr SafariHistory_Vector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_Insert")]
  public static extern void SafariHistory_Vector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_InsertRange")]
  public static extern void SafariHistory_Vector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_RemoveAt")]
  public static extern void SafariHistory_Vector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_RemoveRange")]
  public static extern void SafariHistory_Vector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_Repeat")]
  public static extern IntPtr SafariHistory_Vector_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_Reverse__SWIG_0")]
  public static extern void SafariHistory_Vector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_Reverse__SWIG_1")]
  public static extern void SafariHistory_Vector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_SetRange")]
  public static extern void SafariHistory_Vector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_Contains")]
  public static extern bool SafariHistory_Vector_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_IndexOf")]
  public static extern int SafariHistory_Vector_IndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_LastIndexOf")]
  public static extern int SafariHistory_Vector_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_Remove")]
  public static extern bool SafariHistory_Vector_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_Clear")]
  public static extern void SafariHistory_Vector_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_Add")]
  public static extern void SafariHistory_Vector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_size")]
  public static extern uint SafariHistory_Vector_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_capacity")]
  public static extern uint SafariHistory_Vector_capacity(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_reserve")]
  public static extern void SafariHistory_Vector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_SafariHistory_Vector_ObjectSequence")]
  public static extern void delete_SafariHistory_Vector_ObjectSequence(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_ObjectSequence_NotFound_get")]
  public static extern ulong SafariHistory_Vector_ObjectSequence_NotFound_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_SafariHistory_Vector_ObjectSequence__SWIG_0")]
  public static extern IntPtr new_SafariHistory_Vector_ObjectSequence__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_SafariHistory_Vector_ObjectSequence__SWIG_1")]
  public static extern IntPtr new_SafariHistory_Vector_ObjectSequence__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_SafariHistory_Vector_ObjectSequence__SWIG_2")]
  public static extern IntPtr new_SafariHistory_Vector_ObjectSequence__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_ObjectSequence_begin")]
  public static extern IntPtr SafariHistory_Vector_ObjectSequence_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_ObjectSequence_end")]
  public static extern IntPtr SafariHistory_Vector_ObjectSequence_end(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_ObjectSequence_cbegin")]
  public static extern IntPtr SafariHistory_Vector_ObjectSequence_cbegin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_ObjectSequence_cend")]
  public static extern IntPtr SafariHistory_Vector_ObjectSequence_cend(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_ObjectSequence_count")]
  public static extern ulong SafariHistory_Vector_ObjectSequence_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_ObjectSequence_containsObject")]
  public static extern bool SafariHistory_Vector_ObjectSequence_containsObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_ObjectSequence_indexOfObject")]
  public static extern ulong SafariHistory_Vector_ObjectSequence_indexOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_ObjectSequence_indexesOfObject")]
  public static extern IntPtr SafariHistory_Vector_ObjectSequence_indexesOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_ObjectSequence_objectAtIndex")]
  public static extern IntPtr SafariHistory_Vector_ObjectSequence_objectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_ObjectSequence_firstObject")]
  public static extern IntPtr SafariHistory_Vector_ObjectSequence_firstObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_ObjectSequence_lastObject")]
  public static extern IntPtr SafariHistory_Vector_ObjectSequence_lastObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_ObjectSequence_addObject")]
  public static extern void SafariHistory_Vector_ObjectSequence_addObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_ObjectSequence_removeObject")]
  public static extern IntPtr SafariHistory_Vector_ObjectSequence_removeObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_ObjectSequence_removeObjectAtIndex")]
  public static extern void SafariHistory_Vector_ObjectSequence_removeObjectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_ObjectSequence_insertObjectAtIndex")]
  public static extern void SafariHistory_Vector_ObjectSequence_insertObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_ObjectSequence_replaceObjectAtIndex")]
  public static extern void SafariHistory_Vector_ObjectSequence_replaceObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_ObjectSequence_removeAllObjects")]
  public static extern void SafariHistory_Vector_ObjectSequence_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_ObjectSequence_resize")]
  public static extern void SafariHistory_Vector_ObjectSequence_resize(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafariHistory_Vector_ObjectSequence_filter")]
  public static extern void SafariHistory_Vector_ObjectSequence_filter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafeAMDevice_ErrorDomain_get")]
  public static extern string SafeAMDevice_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafeAMDevice_amDevice")]
  public static extern IntPtr SafeAMDevice_amDevice(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafeAMDevice_error__SWIG_0")]
  public static extern IntPtr SafeAMDevice_error__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafeAMDevice_error__SWIG_1")]
  public static extern void SafeAMDevice_error__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafeAMDevice_lockedConnection__SWIG_0")]
  public static extern bool SafeAMDevice_lockedConnection__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafeAMDevice_lockedConnection__SWIG_1")]
  public static extern void SafeAMDevice_lockedConnection__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_SafeAMDevice__SWIG_0")]
  public static extern IntPtr new_SafeAMDevice__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_SafeAMDevice__SWIG_1")]
  public static extern IntPtr new_SafeAMDevice__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafeAMDevice_isValid__SWIG_0")]
  public static extern bool SafeAMDevice_isValid__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafeAMDevice_isValid__SWIG_1")]
  public static extern bool SafeAMDevice_isValid__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SafeAMDevice_ErrorCodeInvalid_get")]
  public static extern int SafeAMDevice_ErrorCodeInvalid_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_SafeAMDevice")]
  public static extern void delete_SafeAMDevice(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Semaphore_SWIGUpcast")]
  public static extern IntPtr Semaphore_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Semaphore__SWIG_0")]
  public static extern IntPtr new_Semaphore__SWIG_0(uint jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Semaphore__SWIG_1")]
  public static extern IntPtr new_Semaphore__SWIG_1(uint jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Semaphore__SWIG_2")]
  public static extern IntPtr new_Semaphore__SWIG_2();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Semaphore_TryWait")]
  public static extern bool Semaphore_TryWait(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Semaphore_Wait")]
  public static extern void Semaphore_Wait(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Semaphore_Signal")]
  public static extern void Semaphore_Signal(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Semaphore_IsNamed")]
  public static extern bool Semaphore_IsNamed(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Semaphore_GetName")]
  public static extern string Semaphore_GetName(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Semaphore_Guard_SWIGUpcast")]
  public static extern IntPtr Semaphore_Guard_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Semaphore_Guard")]
  public static extern IntPtr new_Semaphore_Guard(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Semaphore_Guard")]
  public static extern void delete_Semaphore_Guard(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Semaphore")]
  public static extern void delete_Semaphore(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_SWIGUpcast")]
  public static extern IntPtr Service_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_domain")]
  public static extern string Service_domain(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_connection")]
  public static extern IntPtr Service_connection(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_serviceManager")]
  public static extern IntPtr Service_serviceManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_safeAMDevice")]
  public static extern IntPtr Service_safeAMDevice(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_stop")]
  public static extern void Service_stop(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_checkServiceConnection__SWIG_0")]
  public static extern bool Service_checkServiceConnection__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_checkServiceConnection__SWIG_1")]
  public static extern bool Service_checkServiceConnection__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_sendMessage__SWIG_0")]
  public static extern bool Service_sendMessage__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_sendMessage__SWIG_1")]
  public static extern bool Service_sendMessage__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_receiveMessage__SWIG_0")]
  public static extern IntPtr Service_receiveMessage__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_receiveMessage__SWIG_1")]
  public static extern IntPtr Service_receiveMessage__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_receive__SWIG_0")]
  public static extern IntPtr Service_receive__SWIG_0(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_receive__SWIG_1")]
  public static extern IntPtr Service_receive__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_sendRequest__SWIG_0")]
  public static extern IntPtr Service_sendRequest__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_sendRequest__SWIG_1")]
  public static extern IntPtr Service_sendRequest__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_getSocket__SWIG_0")]
  public static extern int Service_getSocket__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_getSocket__SWIG_1")]
  public static extern int Service_getSocket__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_getSecureIOContext__SWIG_0")]
  public static extern IntPtr Service_getSecureIOContext__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_getSecureIOContext__SWIG_1")]
  public static extern IntPtr Service_getSecureIOContext__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_deviceLinkHandShake__SWIG_0")]
  public static extern bool Service_deviceLinkHandShake__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_deviceLinkHandShake__SWIG_1")]
  public static extern bool Service_deviceLinkHandShake__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_deviceLinkProcessMessage__SWIG_0")]
  public static extern IntPtr Service_deviceLinkProcessMessage__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_deviceLinkProcessMessage__SWIG_1")]
  public static extern IntPtr Service_deviceLinkProcessMessage__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Service")]
  public static extern void delete_Service(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ServiceManager_SWIGUpcast")]
  public static extern IntPtr ServiceManager_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ServiceManager_iOSDevice")]
  public static extern IntPtr ServiceManager_iOSDevice(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ServiceManager_runningServices")]
  public static extern IntPtr ServiceManager_runningServices(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ServiceManager_ErrorDomain_get")]
  public static extern string ServiceManager_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ServiceManager_startService__SWIG_0")]
  public static extern IntPtr ServiceManager_startService__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3, HandleRef jarg4, bool jarg5, bool jarg6);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ServiceManager_startService__SWIG_1")]
  public static extern IntPtr ServiceManager_startService__SWIG_1(HandleRef jarg1, string jarg2, HandleRef jarg3, HandleRef jarg4, bool jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ServiceManager_startService__SWIG_2")]
  public static extern IntPtr ServiceManager_startService__SWIG_2(HandleRef jarg1, string jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ServiceManager_startService__SWIG_3")]
  public static extern IntPtr ServiceManager_startService__SWIG_3(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ServiceManager_startService__SWIG_4")]
  public static extern IntPtr ServiceManager_startService__SWIG_4(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ServiceManager_runningServicesCount")]
  public static extern IntPtr ServiceManager_runningServicesCount(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ServiceManager_ErrorCodeDeviceIsLocked_get")]
  public static extern int ServiceManager_ErrorCodeDeviceIsLocked_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ServiceManager_ErrorCodeCannotStartService_get")]
  public static extern int ServiceManager_ErrorCodeCannotStartService_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ServiceManager_ErrorCodeServiceConnectionUnavailable_get")]
  public static extern int ServiceManager_ErrorCodeServiceConnectionUnavailable_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ServiceManager_ErrorCodeTooManyServicesRunning_get")]
  public static extern int ServiceManager_ErrorCodeTooManyServicesRunning_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ServiceManager_ErrorCodeCannotSendMessage_get")]
  public static extern int ServiceManager_ErrorCodeCannotSendMessage_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ServiceManager_ErrorCodeCannotReceiveMessage_get")]
  public static extern int ServiceManager_ErrorCodeCannotReceiveMessage_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ServiceManager_ErrorCodeCannotGetSocket_get")]
  public static extern int ServiceManager_ErrorCodeCannotGetSocket_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ServiceManager_ErrorCodeDeviceLinkInvalidVersion_get")]
  public static extern int ServiceManager_ErrorCodeDeviceLinkInvalidVersion_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ServiceManager_ErrorCodeDeviceLinkInvalidResponse_get")]
  public static extern int ServiceManager_ErrorCodeDeviceLinkInvalidResponse_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_ServiceManager")]
  public static extern void delete_ServiceManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Service_ObjectVector")]
  public static extern void delete_Service_ObjectVector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_ObjectVector_NotFound_get")]
  public static extern ulong Service_ObjectVector_NotFound_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Service_ObjectVector__SWIG_0")]
  public static extern IntPtr new_Service_ObjectVector__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Service_ObjectVector__SWIG_1")]
  public static extern IntPtr new_Service_ObjectVector__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_ObjectVector_count")]
  public static extern ulong Service_ObjectVector_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_ObjectVector_containsObject")]
  public static extern bool Service_ObjectVector_containsObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_ObjectVector_indexOfObject")]
  public static extern ulong Service_ObjectVector_indexOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_ObjectVector_indexesOfObject")]
  public static extern IntPtr Service_ObjectVector_indexesOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_ObjectVector_objectAtIndex")]
  public static extern IntPtr Service_ObjectVector_objectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_ObjectVector_firstObject")]
  public static extern IntPtr Service_ObjectVector_firstObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_ObjectVector_lastObject")]
  public static extern IntPtr Service_ObjectVector_lastObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_ObjectVector_addObject")]
  public static extern void Service_ObjectVector_addObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_ObjectVector_removeObjectAtIndex")]
  public static extern void Service_ObjectVector_removeObjectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_ObjectVector_insertObjectAtIndex")]
  public static extern void Service_ObjectVector_insertObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_ObjectVector_replaceObjectAtIndex")]
  public static extern void Service_ObjectVector_replaceObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_ObjectVector_removeAllObjects")]
  public static extern void Service_ObjectVector_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Service_ObjectVector_resize")]
  public static extern void Service_ObjectVector_resize(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_SessionBase_ObjectVector")]
  public static extern void delete_SessionBase_ObjectVector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SessionBase_ObjectVector_NotFound_get")]
  public static extern ulong SessionBase_ObjectVector_NotFound_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_SessionBase_ObjectVector__SWIG_0")]
  public static extern IntPtr new_SessionBase_ObjectVector__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_SessionBase_ObjectVector__SWIG_1")]
  public static extern IntPtr new_SessionBase_ObjectVector__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SessionBase_ObjectVector_count")]
  public static extern ulong SessionBase_ObjectVector_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SessionBase_ObjectVector_containsObject")]
  public static extern bool SessionBase_ObjectVector_containsObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SessionBase_ObjectVector_indexOfObject")]
  public static extern ulong SessionBase_ObjectVector_indexOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SessionBase_ObjectVector_indexesOfObject")]
  public static extern IntPtr SessionBase_ObjectVector_indexesOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SessionBase_ObjectVector_objectAtIndex")]
  public static extern IntPtr SessionBase_ObjectVector_objectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SessionBase_ObjectVector_firstObject")]
  public static extern IntPtr SessionBase_ObjectVector_firstObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SessionBase_ObjectVector_lastObject")]
  public static extern IntPtr SessionBase_ObjectVector_lastObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SessionBase_ObjectVector_addObject")]
  public static extern void SessionBase_ObjectVector_addObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SessionBase_ObjectVector_removeObjectAtIndex")]
  public static extern void SessionBase_ObjectVector_removeObjectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SessionBase_ObjectVector_insertObjectAtIndex")]
  public static extern void SessionBase_ObjectVector_insertObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SessionBase_ObjectVector_replaceObjectAtIndex")]
  public static extern void SessionBase_ObjectVector_replaceObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SessionBase_ObjectVector_removeAllObjects")]
  public static extern void SessionBase_ObjectVector_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_SessionBase_ObjectVector_resize")]
  public static extern void SessionBase_ObjectVector_resize(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Shortcut_SWIGUpcast")]
  public static extern IntPtr Shortcut_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Shortcut")]
  public static extern void delete_Shortcut(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Shortcut__SWIG_0")]
  public static extern IntPtr new_Shortcut__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Shortcut__SWIG_1")]
  public static extern IntPtr new_Shortcut__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Shortcut__SWIG_2")]
  public static extern IntPtr new_Shortcut__SWIG_2(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Shortcut_url")]
  public static extern IntPtr Shortcut_url(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Shortcut_urlString")]
  public static extern string Shortcut_urlString(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Shortcut_scheme")]
  public static extern string Shortcut_scheme(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Shortcut_device")]
  public static extern string Shortcut_device(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Shortcut_path")]
  public static extern string Shortcut_path(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Shortcut_name__SWIG_0")]
  public static extern string Shortcut_name__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Shortcut_iconPath__SWIG_0")]
  public static extern string Shortcut_iconPath__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Shortcut_name__SWIG_1")]
  public static extern void Shortcut_name__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Shortcut_iconPath__SWIG_1")]
  public static extern void Shortcut_iconPath__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_ShortcutManager")]
  public static extern void delete_ShortcutManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ShortcutManager_NotificationShortcutsChanged_get")]
  public static extern string ShortcutManager_NotificationShortcutsChanged_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ShortcutManager_getInstance")]
  public static extern IntPtr ShortcutManager_getInstance();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ShortcutManager_shortcuts")]
  public static extern IntPtr ShortcutManager_shortcuts(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ShortcutManager_shortcutsForDevice")]
  public static extern IntPtr ShortcutManager_shortcutsForDevice(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ShortcutManager_addShortcut__SWIG_0")]
  public static extern void ShortcutManager_addShortcut__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ShortcutManager_addShortcut__SWIG_1")]
  public static extern void ShortcutManager_addShortcut__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ShortcutManager_addShortcut__SWIG_2")]
  public static extern void ShortcutManager_addShortcut__SWIG_2(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ShortcutManager_addShortcut__SWIG_3")]
  public static extern void ShortcutManager_addShortcut__SWIG_3(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ShortcutManager_addShortcut__SWIG_4")]
  public static extern void ShortcutManager_addShortcut__SWIG_4(HandleRef jarg1, string jarg2, string jarg3, string jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ShortcutManager_addShortcutWithSuggestedName__SWIG_0")]
  public static extern void ShortcutManager_addShortcutWithSuggestedName__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ShortcutManager_addShortcutWithSuggestedName__SWIG_1")]
  public static extern void ShortcutManager_addShortcutWithSuggestedName__SWIG_1(HandleRef jarg1, string jarg2, string jarg3, string jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ShortcutManager_renameShortcut__SWIG_0")]
  public static extern void ShortcutManager_renameShortcut__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ShortcutManager_renameShortcut__SWIG_1")]
  public static extern void ShortcutManager_renameShortcut__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_ShortcutManager_removeShortcut")]
  public static extern void ShortcutManager_removeShortcut(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ShortcutManager")]
  public static extern IntPtr new_ShortcutManager();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_ShortcutManager_PIMPL")]
  public static extern void delete_ShortcutManager_PIMPL(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_ShortcutManager_PIMPL")]
  public static extern IntPtr new_ShortcutManager_PIMPL();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_Shortcut_Vector")]
  public static extern void delete_Shortcut_Vector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Shortcut_Vector__SWIG_0")]
  public static extern IntPtr new_Shortcut_Vector__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Shortcut_Vector__SWIG_1")]
  public static extern IntPtr new_Shortcut_Vector__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_Shortcut_Vector__SWIG_2")]
  public static extern IntPtr new_Shortcut_Vector__SWIG_2(int jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Shortcut_Vector_getitemcopy")]
  public static extern IntPtr Shortcut_Vector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Shortcut_Vector_getitem")]
  public static extern IntPtr Shortcut_Vector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Shortcut_Vector_setitem")]
  public static extern void Shortcut_Vector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Shortcut_Vector_AddRange")]
  public static extern void Shortcut_Vector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Shortcut_Vector_GetRange")]
  public static extern IntPtr Shortcut_Vector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Shortcut_Vector_Insert")]
  public static extern void Shortcut_Vector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Shortcut_Vector_InsertRange")]
  public static extern void Shortcut_Vector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Shortcut_Vector_RemoveAt")]
  public static extern void Shortcut_Vector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Shortcut_Vector_RemoveRange")]
  public static extern void Shortcut_Vector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Shortcut_Vector_Repeat")]
  public static extern IntPtr Shortcut_Vector_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Shortcut_Vector_Reverse__SWIG_0")]
  public static extern void Shortcut_Vector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Shortcut_Vector_Reverse__SWIG_1")]
  public static extern void Shortcut_Vector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Shortcut_Vector_SetRange")]
  public static extern void Shortcut_Vector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Shortcut_Vector_Contains")]
  public static extern bool Shortcut_Vector_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Shortcut_Vector_IndexOf")]
  public static extern int Shortcut_Vector_IndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Shortcut_Vector_LastIndexOf")]
  public static extern int Shortcut_Vector_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Shortcut_Vector_Remove")]
  public static extern bool Shortcut_Vector_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Shortcut_Vector_Clear")]
  public static extern void Shortcut_Vector_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Shortcut_Vector_Add")]
  public static extern void Shortcut_Vector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Shortcut_Vector_size")]
  public static extern uint Shortcut_Vector_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Shortcut_Vector_capacity")]
  public static extern uint Shortcut_Vector_capacity(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_Shortcut_Vector_reserve")]
  public static extern void Shortcut_Vector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_SWIGUpcast")]
  public static extern IntPtr StorageItem_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_StorageItem")]
  public static extern void delete_StorageItem(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_NotificationStorageItemUpdate_get")]
  public static extern string StorageItem_NotificationStorageItemUpdate_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_uid__SWIG_0")]
  public static extern long StorageItem_uid__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_uid__SWIG_1")]
  public static extern void StorageItem_uid__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_specialFolder__SWIG_0")]
  public static extern int StorageItem_specialFolder__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_specialFolder__SWIG_1")]
  public static extern void StorageItem_specialFolder__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_fsType__SWIG_0")]
  public static extern int StorageItem_fsType__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_fsType__SWIG_1")]
  public static extern void StorageItem_fsType__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_fsPartition__SWIG_0")]
  public static extern int StorageItem_fsPartition__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_fsPartition__SWIG_1")]
  public static extern void StorageItem_fsPartition__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_childrenStyle__SWIG_0")]
  public static extern int StorageItem_childrenStyle__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_childrenStyle__SWIG_1")]
  public static extern void StorageItem_childrenStyle__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_parentStorageItem__SWIG_0")]
  public static extern IntPtr StorageItem_parentStorageItem__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_parentStorageItem__SWIG_1")]
  public static extern void StorageItem_parentStorageItem__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_linkTargetItem__SWIG_0")]
  public static extern IntPtr StorageItem_linkTargetItem__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_linkTargetItem__SWIG_1")]
  public static extern void StorageItem_linkTargetItem__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_fileHandle")]
  public static extern IntPtr StorageItem_fileHandle(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_appBundleID__SWIG_0")]
  public static extern string StorageItem_appBundleID__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_appBundleID__SWIG_1")]
  public static extern void StorageItem_appBundleID__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_rootPath__SWIG_0")]
  public static extern string StorageItem_rootPath__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_rootPath__SWIG_1")]
  public static extern void StorageItem_rootPath__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_absolutePath__SWIG_0")]
  public static extern string StorageItem_absolutePath__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_absolutePath__SWIG_1")]
  public static extern void StorageItem_absolutePath__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_path__SWIG_0")]
  public static extern string StorageItem_path__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_path__SWIG_1")]
  public static extern void StorageItem_path__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_name__SWIG_0")]
  public static extern string StorageItem_name__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_name__SWIG_1")]
  public static extern void StorageItem_name__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_iconPath__SWIG_0")]
  public static extern string StorageItem_iconPath__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_iconPath__SWIG_1")]
  public static extern void StorageItem_iconPath__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_thumbnailPath__SWIG_0")]
  public static extern string StorageItem_thumbnailPath__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_thumbnailPath__SWIG_1")]
  public static extern void StorageItem_thumbnailPath__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_kind__SWIG_0")]
  public static extern int StorageItem_kind__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_kind__SWIG_1")]
  public static extern void StorageItem_kind__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_totalChildren__SWIG_0")]
  public static extern ulong StorageItem_totalChildren__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_totalChildren__SWIG_1")]
  public static extern void StorageItem_totalChildren__SWIG_1(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_size__SWIG_0")]
  public static extern ulong StorageItem_size__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_size__SWIG_1")]
  public static extern void StorageItem_size__SWIG_1(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_blocks__SWIG_0")]
  public static extern ulong StorageItem_blocks__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_blocks__SWIG_1")]
  public static extern void StorageItem_blocks__SWIG_1(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_level__SWIG_0")]
  public static extern ulong StorageItem_level__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_level__SWIG_1")]
  public static extern void StorageItem_level__SWIG_1(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_modificationTime__SWIG_0")]
  public static extern long StorageItem_modificationTime__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_modificationTime__SWIG_1")]
  public static extern void StorageItem_modificationTime__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_creationTime__SWIG_0")]
  public static extern long StorageItem_creationTime__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_creationTime__SWIG_1")]
  public static extern void StorageItem_creationTime__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_writable__SWIG_0")]
  public static extern bool StorageItem_writable__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_writable__SWIG_1")]
  public static extern void StorageItem_writable__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_readable__SWIG_0")]
  public static extern bool StorageItem_readable__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_readable__SWIG_1")]
  public static extern void StorageItem_readable__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_editable__SWIG_0")]
  public static extern bool StorageItem_editable__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_editable__SWIG_1")]
  public static extern void StorageItem_editable__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_device__SWIG_0")]
  public static extern IntPtr StorageItem_device__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_device__SWIG_1")]
  public static extern void StorageItem_device__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_loading")]
  public static extern bool StorageItem_loading(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_StorageItem__SWIG_0")]
  public static extern IntPtr new_StorageItem__SWIG_0(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_StorageItem__SWIG_1")]
  public static extern IntPtr new_StorageItem__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_StorageItem__SWIG_2")]
  public static extern IntPtr new_StorageItem__SWIG_2(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_createAppsStorageItemForDevice")]
  public static extern IntPtr StorageItem_createAppsStorageItemForDevice(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_createFilesStorageItemForDevice")]
  public static extern IntPtr StorageItem_createFilesStorageItemForDevice(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_createFileAppStorageItemForDevice")]
  public static extern IntPtr StorageItem_createFileAppStorageItemForDevice(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_createFileAppProStorageItemForDevice")]
  public static extern IntPtr StorageItem_createFileAppProStorageItemForDevice(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_loadingInProgress")]
  public static extern bool StorageItem_loadingInProgress(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_clearData")]
  public static extern void StorageItem_clearData(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_stopLoading")]
  public static extern void StorageItem_stopLoading(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_children")]
  public static extern IntPtr StorageItem_children(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_getChildrenASync")]
  public static extern void StorageItem_getChildrenASync(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_getChildrenSync__SWIG_0")]
  public static extern IntPtr StorageItem_getChildrenSync__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_getChildrenSync__SWIG_1")]
  public static extern IntPtr StorageItem_getChildrenSync__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_storageManager")]
  public static extern IntPtr StorageItem_storageManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_udid")]
  public static extern string StorageItem_udid(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_url")]
  public static extern string StorageItem_url(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_realPath")]
  public static extern string StorageItem_realPath(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_extension")]
  public static extern string StorageItem_extension(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_fsManager")]
  public static extern IntPtr StorageItem_fsManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_iOSFSManager")]
  public static extern IntPtr StorageItem_iOSFSManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_localFSManager")]
  public static extern IntPtr StorageItem_localFSManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_childrenSize")]
  public static extern ulong StorageItem_childrenSize(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_exists")]
  public static extern bool StorageItem_exists(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_isDirectory")]
  public static extern bool StorageItem_isDirectory(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_isRegularFile")]
  public static extern bool StorageItem_isRegularFile(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_isSymlink")]
  public static extern bool StorageItem_isSymlink(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItemFileHandle_SWIGUpcast")]
  public static extern IntPtr StorageItemFileHandle_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_StorageItemFileHandle")]
  public static extern void delete_StorageItemFileHandle(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItemFileHandle_item")]
  public static extern IntPtr StorageItemFileHandle_item(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItemFileHandle_fileOffset")]
  public static extern ulong StorageItemFileHandle_fileOffset(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItemFileHandle_error")]
  public static extern IntPtr StorageItemFileHandle_error(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItemFileHandle_buffer")]
  public static extern IntPtr StorageItemFileHandle_buffer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItemFileHandle_bufferLength")]
  public static extern uint StorageItemFileHandle_bufferLength(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_StorageItem_AutoPointer")]
  public static extern void delete_StorageItem_AutoPointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_StorageItem_AutoPointer__SWIG_0")]
  public static extern IntPtr new_StorageItem_AutoPointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_StorageItem_AutoPointer__SWIG_1")]
  public static extern IntPtr new_StorageItem_AutoPointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_StorageItem_AutoPointer__SWIG_2")]
  public static extern IntPtr new_StorageItem_AutoPointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_StorageItem_AutoPointer__SWIG_3")]
  public static extern IntPtr new_StorageItem_AutoPointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_AutoPointer___ref__")]
  public static extern IntPtr StorageItem_AutoPointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_AutoPointer_unsafePointer")]
  public static extern IntPtr StorageItem_AutoPointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_AutoPointer_isNull")]
  public static extern bool StorageItem_AutoPointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_AutoPointer_isNotNull")]
  public static extern bool StorageItem_AutoPointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_ObjectVector_SWIGUpcast")]
  public static extern IntPtr StorageItem_ObjectVector_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_StorageItem_ObjectVector")]
  public static extern void delete_StorageItem_ObjectVector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_StorageItem_ObjectVector")]
  public static extern IntPtr new_StorageItem_ObjectVector();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_StorageItem_SafePointer")]
  public static extern void delete_StorageItem_SafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_StorageItem_SafePointer__SWIG_0")]
  public static extern IntPtr new_StorageItem_SafePointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_StorageItem_SafePointer__SWIG_1")]
  public static extern IntPtr new_StorageItem_SafePointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_StorageItem_SafePointer__SWIG_2")]
  public static extern IntPtr new_StorageItem_SafePointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_StorageItem_SafePointer__SWIG_3")]
  public static extern IntPtr new_StorageItem_SafePointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_SafePointer___ref__")]
  public static extern IntPtr StorageItem_SafePointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_SafePointer_unsafePointer")]
  public static extern IntPtr StorageItem_SafePointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_SafePointer_isNull")]
  public static extern bool StorageItem_SafePointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_SafePointer_isNotNull")]
  public static extern bool StorageItem_SafePointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_StorageItem_Vector")]
  public static extern void delete_StorageItem_Vector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_Clear")]
  public static extern void StorageItem_Vector_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_Add")]
  public static extern void StorageItem_Vector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_size")]
  public static extern uint StorageItem_Vector_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_capacity")]
  public static extern uint StorageItem_Vector_capacity(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_reserve")]
  public static extern void StorageItem_Vector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_StorageItem_Vector__SWIG_0")]
  public static extern IntPtr new_StorageItem_Vector__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_StorageItem_Vector__SWIG_1")]
  public static extern IntPtr new_StorageItem_Vector__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_StorageItem_Vector__SWIG_2")]
  public static extern IntPtr new_StorageItem_Vector__SWIG_2(int jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_getitemcopy")]
  public static extern IntPtr StorageItem_Vector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_getitem")]
  public static extern IntPtr StorageItem_Vector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_setitem")]
  public static extern void StorageItem_Vector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_AddRange")]
  public static extern void StorageItem_Vector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_GetRange")]
  public static extern IntPtr StorageItem_Vector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_Insert")]
  public static extern void StorageItem_Vector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_InsertRange")]
  public static extern void StorageItem_Vector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_RemoveAt")]
  public static extern void StorageItem_Vector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_RemoveRange")]
  public static extern void StorageItem_Vector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_Repeat")]
  public static extern IntPtr StorageItem_Vector_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_Reverse__SWIG_0")]
  public static extern void StorageItem_Vector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_Reverse__SWIG_1")]
  public static extern void StorageItem_Vector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_SetRange")]
  public static extern void StorageItem_Vector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_Contains")]
  public static extern bool StorageItem_Vector_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_IndexOf")]
  public static extern int StorageItem_Vector_IndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_LastIndexOf")]
  public static extern int StorageItem_Vector_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_Remove")]
  public static extern bool StorageItem_Vector_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_StorageItem_Vector_ObjectSequence")]
  public static extern void delete_StorageItem_Vector_ObjectSequence(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_ObjectSequence_NotFound_get")]
  public static extern ulong StorageItem_Vector_ObjectSequence_NotFound_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_StorageItem_Vector_ObjectSequence__SWIG_0")]
  public static extern IntPtr new_StorageItem_Vector_ObjectSequence__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_StorageItem_Vector_ObjectSequence__SWIG_1")]
  public static extern IntPtr new_StorageItem_Vector_ObjectSequence__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_StorageItem_Vector_ObjectSequence__SWIG_2")]
  public static extern IntPtr new_StorageItem_Vector_ObjectSequence__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_ObjectSequence_begin")]
  public static extern IntPtr StorageItem_Vector_ObjectSequence_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_ObjectSequence_end")]
  public static extern IntPtr StorageItem_Vector_ObjectSequence_end(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_ObjectSequence_cbegin")]
  public static extern IntPtr StorageItem_Vector_ObjectSequence_cbegin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_ObjectSequence_cend")]
  public static extern IntPtr StorageItem_Vector_ObjectSequence_cend(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_ObjectSequence_count")]
  public static extern ulong StorageItem_Vector_ObjectSequence_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_ObjectSequence_containsObject")]
  public static extern bool StorageItem_Vector_ObjectSequence_containsObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_ObjectSequence_indexOfObject")]
  public static extern ulong StorageItem_Vector_ObjectSequence_indexOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_ObjectSequence_indexesOfObject")]
  public static extern IntPtr StorageItem_Vector_ObjectSequence_indexesOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_ObjectSequence_objectAtIndex")]
  public static extern IntPtr StorageItem_Vector_ObjectSequence_objectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_ObjectSequence_firstObject")]
  public static extern IntPtr StorageItem_Vector_ObjectSequence_firstObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_ObjectSequence_lastObject")]
  public static extern IntPtr StorageItem_Vector_ObjectSequence_lastObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_ObjectSequence_addObject")]
  public static extern void StorageItem_Vector_ObjectSequence_addObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_ObjectSequence_removeObject")]
  public static extern IntPtr StorageItem_Vector_ObjectSequence_removeObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_ObjectSequence_removeObjectAtIndex")]
  public static extern void StorageItem_Vector_ObjectSequence_removeObjectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_ObjectSequence_insertObjectAtIndex")]
  public static extern void StorageItem_Vector_ObjectSequence_insertObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_ObjectSequence_replaceObjectAtIndex")]
  public static extern void StorageItem_Vector_ObjectSequence_replaceObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_ObjectSequence_removeAllObjects")]
  public static extern void StorageItem_Vector_ObjectSequence_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_ObjectSequence_resize")]
  public static extern void StorageItem_Vector_ObjectSequence_resize(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageItem_Vector_ObjectSequence_filter")]
  public static extern void StorageItem_Vector_ObjectSequence_filter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_SWIGUpcast")]
  public static extern IntPtr StorageManager_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_StorageManager")]
  public static extern void delete_StorageManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_ErrorDomain_get")]
  public static extern string StorageManager_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_NotificationStorageUpdate_get")]
  public static extern string StorageManager_NotificationStorageUpdate_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_NotificationInfoKeyStorageItem_get")]
  public static extern string StorageManager_NotificationInfoKeyStorageItem_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_rootItem")]
  public static extern IntPtr StorageManager_rootItem(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_createRootItem")]
  public static extern IntPtr StorageManager_createRootItem(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_stopLoading")]
  public static extern void StorageManager_stopLoading(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_getDirectoryChildrenASync__SWIG_0")]
  public static extern void StorageManager_getDirectoryChildrenASync__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_getDirectoryChildrenASync__SWIG_1")]
  public static extern void StorageManager_getDirectoryChildrenASync__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_getDirectoryChildrenSync__SWIG_0")]
  public static extern IntPtr StorageManager_getDirectoryChildrenSync__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_getDirectoryChildrenSync__SWIG_1")]
  public static extern IntPtr StorageManager_getDirectoryChildrenSync__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_getDirectoryChildrenSync__SWIG_2")]
  public static extern IntPtr StorageManager_getDirectoryChildrenSync__SWIG_2(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_getDirectoryChildrenSync__SWIG_3")]
  public static extern IntPtr StorageManager_getDirectoryChildrenSync__SWIG_3(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_open__SWIG_0")]
  public static extern IntPtr StorageManager_open__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_open__SWIG_1")]
  public static extern IntPtr StorageManager_open__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_open__SWIG_2")]
  public static extern IntPtr StorageManager_open__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_open__SWIG_3")]
  public static extern IntPtr StorageManager_open__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_copy__SWIG_0")]
  public static extern IntPtr StorageManager_copy__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_copy__SWIG_1")]
  public static extern IntPtr StorageManager_copy__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_copy__SWIG_2")]
  public static extern IntPtr StorageManager_copy__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_copy__SWIG_3")]
  public static extern IntPtr StorageManager_copy__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_copy__SWIG_4")]
  public static extern IntPtr StorageManager_copy__SWIG_4(HandleRef jarg1, string jarg2, string jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_copy__SWIG_5")]
  public static extern IntPtr StorageManager_copy__SWIG_5(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_copy__SWIG_6")]
  public static extern IntPtr StorageManager_copy__SWIG_6(HandleRef jarg1, HandleRef jarg2, string jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_copy__SWIG_7")]
  public static extern IntPtr StorageManager_copy__SWIG_7(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_saveLocalModification__SWIG_0")]
  public static extern IntPtr StorageManager_saveLocalModification__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_saveLocalModification__SWIG_1")]
  public static extern IntPtr StorageManager_saveLocalModification__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_remove__SWIG_0")]
  public static extern IntPtr StorageManager_remove__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_remove__SWIG_1")]
  public static extern IntPtr StorageManager_remove__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_remove__SWIG_2")]
  public static extern IntPtr StorageManager_remove__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_remove__SWIG_3")]
  public static extern IntPtr StorageManager_remove__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_remove__SWIG_4")]
  public static extern IntPtr StorageManager_remove__SWIG_4(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_remove__SWIG_5")]
  public static extern IntPtr StorageManager_remove__SWIG_5(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_remove__SWIG_6")]
  public static extern IntPtr StorageManager_remove__SWIG_6(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_remove__SWIG_7")]
  public static extern IntPtr StorageManager_remove__SWIG_7(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_rename__SWIG_0")]
  public static extern IntPtr StorageManager_rename__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_rename__SWIG_1")]
  public static extern IntPtr StorageManager_rename__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_rename__SWIG_2")]
  public static extern IntPtr StorageManager_rename__SWIG_2(HandleRef jarg1, string jarg2, string jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_rename__SWIG_3")]
  public static extern IntPtr StorageManager_rename__SWIG_3(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_move__SWIG_0")]
  public static extern IntPtr StorageManager_move__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_move__SWIG_1")]
  public static extern IntPtr StorageManager_move__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_move__SWIG_2")]
  public static extern IntPtr StorageManager_move__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_move__SWIG_3")]
  public static extern IntPtr StorageManager_move__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_move__SWIG_4")]
  public static extern IntPtr StorageManager_move__SWIG_4(HandleRef jarg1, string jarg2, string jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_move__SWIG_5")]
  public static extern IntPtr StorageManager_move__SWIG_5(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_move__SWIG_6")]
  public static extern IntPtr StorageManager_move__SWIG_6(HandleRef jarg1, HandleRef jarg2, string jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_move__SWIG_7")]
  public static extern IntPtr StorageManager_move__SWIG_7(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_createDirectory__SWIG_0")]
  public static extern IntPtr StorageManager_createDirectory__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_createDirectory__SWIG_1")]
  public static extern IntPtr StorageManager_createDirectory__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_createDirectory__SWIG_2")]
  public static extern IntPtr StorageManager_createDirectory__SWIG_2(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_createDirectory__SWIG_3")]
  public static extern IntPtr StorageManager_createDirectory__SWIG_3(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_openFile")]
  public static extern bool StorageManager_openFile(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_readFile")]
  public static extern IntPtr StorageManager_readFile(HandleRef jarg1, HandleRef jarg2, uint jarg3, ulong jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_writeFile")]
  public static extern void StorageManager_writeFile(HandleRef jarg1, HandleRef jarg2, IntPtr jarg3, uint jarg4, ulong jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_closeFile")]
  public static extern void StorageManager_closeFile(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_isFileOpened")]
  public static extern bool StorageManager_isFileOpened(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageManager_setModificationTime")]
  public static extern bool StorageManager_setModificationTime(HandleRef jarg1, HandleRef jarg2, long jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageiOSPhotoManager_SWIGUpcast")]
  public static extern IntPtr StorageiOSPhotoManager_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_StorageiOSPhotoManager")]
  public static extern void delete_StorageiOSPhotoManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageiOSPhotoManager_ErrorDomain_get")]
  public static extern string StorageiOSPhotoManager_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageiOSPhotoManager_kind")]
  public static extern int StorageiOSPhotoManager_kind(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageiOSPhotoManager_clearData")]
  public static extern void StorageiOSPhotoManager_clearData(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageiOSPhotoManager_createRootItem")]
  public static extern IntPtr StorageiOSPhotoManager_createRootItem(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageiOSPhotoManager_getDirectoryChildrenSync")]
  public static extern IntPtr StorageiOSPhotoManager_getDirectoryChildrenSync(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageiOSPhotoManager_open__SWIG_0")]
  public static extern IntPtr StorageiOSPhotoManager_open__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageiOSPhotoManager_open__SWIG_1")]
  public static extern IntPtr StorageiOSPhotoManager_open__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageiOSPhotoManager_copy__SWIG_0")]
  public static extern IntPtr StorageiOSPhotoManager_copy__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageiOSPhotoManager_copy__SWIG_1")]
  public static extern IntPtr StorageiOSPhotoManager_copy__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageiOSPhotoManager_saveLocalModification__SWIG_0")]
  public static extern IntPtr StorageiOSPhotoManager_saveLocalModification__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageiOSPhotoManager_saveLocalModification__SWIG_1")]
  public static extern IntPtr StorageiOSPhotoManager_saveLocalModification__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageiOSPhotoManager_createDirectory__SWIG_0")]
  public static extern IntPtr StorageiOSPhotoManager_createDirectory__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageiOSPhotoManager_createDirectory__SWIG_1")]
  public static extern IntPtr StorageiOSPhotoManager_createDirectory__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageiOSPhotoManager_rename__SWIG_0")]
  public static extern IntPtr StorageiOSPhotoManager_rename__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageiOSPhotoManager_rename__SWIG_1")]
  public static extern IntPtr StorageiOSPhotoManager_rename__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageiOSPhotoManager_move__SWIG_0")]
  public static extern IntPtr StorageiOSPhotoManager_move__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageiOSPhotoManager_move__SWIG_1")]
  public static extern IntPtr StorageiOSPhotoManager_move__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageiOSPhotoManager_remove__SWIG_0")]
  public static extern IntPtr StorageiOSPhotoManager_remove__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageiOSPhotoManager_remove__SWIG_1")]
  public static extern IntPtr StorageiOSPhotoManager_remove__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageiPodManager_SWIGUpcast")]
  public static extern IntPtr StorageiPodManager_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_StorageiPodManager")]
  public static extern void delete_StorageiPodManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageiPodManager_ErrorDomain_get")]
  public static extern string StorageiPodManager_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageiPodManager_iPodDevice")]
  public static extern IntPtr StorageiPodManager_iPodDevice(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageiPodManager_createRootItem")]
  public static extern IntPtr StorageiPodManager_createRootItem(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageiPodPhotoManager_SWIGUpcast")]
  public static extern IntPtr StorageiPodPhotoManager_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_StorageiPodPhotoManager")]
  public static extern void delete_StorageiPodPhotoManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageiPodPhotoManager_ErrorDomain_get")]
  public static extern string StorageiPodPhotoManager_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageiPodPhotoManager_createRootItem")]
  public static extern IntPtr StorageiPodPhotoManager_createRootItem(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageiPodPhotoManager_getDirectoryChildrenSync")]
  public static extern IntPtr StorageiPodPhotoManager_getDirectoryChildrenSync(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageiPodPhotoManager_copy__SWIG_0")]
  public static extern IntPtr StorageiPodPhotoManager_copy__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageiPodPhotoManager_copy__SWIG_1")]
  public static extern IntPtr StorageiPodPhotoManager_copy__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageiPodPhotoManager_remove__SWIG_0")]
  public static extern IntPtr StorageiPodPhotoManager_remove__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StorageiPodPhotoManager_remove__SWIG_1")]
  public static extern IntPtr StorageiPodPhotoManager_remove__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StringObject_SWIGUpcast")]
  public static extern IntPtr StringObject_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_StringObject")]
  public static extern void delete_StringObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_StringObject")]
  public static extern IntPtr new_StringObject();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_StringTemplate")]
  public static extern void delete_StringTemplate(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StringTemplate_replace__SWIG_0")]
  public static extern string StringTemplate_replace__SWIG_0(string jarg1, string jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StringTemplate_replace__SWIG_1")]
  public static extern string StringTemplate_replace__SWIG_1(string jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_StringTemplate__SWIG_0")]
  public static extern IntPtr new_StringTemplate__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_StringTemplate__SWIG_1")]
  public static extern IntPtr new_StringTemplate__SWIG_1(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_StringTemplate__SWIG_2")]
  public static extern IntPtr new_StringTemplate__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StringTemplate_replace__SWIG_2")]
  public static extern string StringTemplate_replace__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StringTemplate_label__SWIG_0")]
  public static extern string StringTemplate_label__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_StringTemplate_label__SWIG_1")]
  public static extern void StringTemplate_label__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_String_Backup_Map")]
  public static extern void delete_String_Backup_Map(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_Backup_Map__SWIG_0")]
  public static extern IntPtr new_String_Backup_Map__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_Backup_Map__SWIG_1")]
  public static extern IntPtr new_String_Backup_Map__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Backup_Map_size")]
  public static extern uint String_Backup_Map_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Backup_Map_empty")]
  public static extern bool String_Backup_Map_empty(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Backup_Map_Clear")]
  public static extern void String_Backup_Map_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Backup_Map_getitem")]
  public static extern IntPtr String_Backup_Map_getitem(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Backup_Map_setitem")]
  public static extern void String_Backup_Map_setitem(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Backup_Map_ContainsKey")]
  public static extern bool String_Backup_Map_ContainsKey(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Backup_Map_Add")]
  public static extern void String_Backup_Map_Add(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Backup_Map_Remove")]
  public static extern bool String_Backup_Map_Remove(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Backup_Map_create_iterator_begin")]
  public static extern IntPtr String_Backup_Map_create_iterator_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Backup_Map_get_next_key")]
  public static extern string String_Backup_Map_get_next_key(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Backup_Map_destroy_iterator")]
  public static extern void String_Backup_Map_destroy_iterator(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_String_Backup_Map_ObjectDictionary")]
  public static extern void delete_String_Backup_Map_ObjectDictionary(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_Backup_Map_ObjectDictionary__SWIG_0")]
  public static extern IntPtr new_String_Backup_Map_ObjectDictionary__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_Backup_Map_ObjectDictionary__SWIG_1")]
  public static extern IntPtr new_String_Backup_Map_ObjectDictionary__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_Backup_Map_ObjectDictionary__SWIG_2")]
  public static extern IntPtr new_String_Backup_Map_ObjectDictionary__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Backup_Map_ObjectDictionary_begin")]
  public static extern IntPtr String_Backup_Map_ObjectDictionary_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Backup_Map_ObjectDictionary_end")]
  public static extern IntPtr String_Backup_Map_ObjectDictionary_end(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Backup_Map_ObjectDictionary_cbegin")]
  public static extern IntPtr String_Backup_Map_ObjectDictionary_cbegin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Backup_Map_ObjectDictionary_cend")]
  public static extern IntPtr String_Backup_Map_ObjectDictionary_cend(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Backup_Map_ObjectDictionary_allKeys")]
  public static extern IntPtr String_Backup_Map_ObjectDictionary_allKeys(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Backup_Map_ObjectDictionary_allValues")]
  public static extern IntPtr String_Backup_Map_ObjectDictionary_allValues(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Backup_Map_ObjectDictionary_count")]
  public static extern ulong String_Backup_Map_ObjectDictionary_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Backup_Map_ObjectDictionary_keyExists")]
  public static extern bool String_Backup_Map_ObjectDictionary_keyExists(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Backup_Map_ObjectDictionary_objectForKey")]
  public static extern IntPtr String_Backup_Map_ObjectDictionary_objectForKey(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Backup_Map_ObjectDictionary_setObjectForKey__SWIG_0")]
  public static extern void String_Backup_Map_ObjectDictionary_setObjectForKey__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Backup_Map_ObjectDictionary_setObjectForKey__SWIG_1")]
  public static extern void String_Backup_Map_ObjectDictionary_setObjectForKey__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Backup_Map_ObjectDictionary_removeObjectForKey")]
  public static extern void String_Backup_Map_ObjectDictionary_removeObjectForKey(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Backup_Map_ObjectDictionary_removeObjectsForKeys")]
  public static extern void String_Backup_Map_ObjectDictionary_removeObjectsForKeys(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Backup_Map_ObjectDictionary_removeAllObjects")]
  public static extern void String_Backup_Map_ObjectDictionary_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Backup_ObjectMap_SWIGUpcast")]
  public static extern IntPtr String_Backup_ObjectMap_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_String_Backup_ObjectMap")]
  public static extern void delete_String_Backup_ObjectMap(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_Backup_ObjectMap")]
  public static extern IntPtr new_String_Backup_ObjectMap();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_String_ButtonData_Map")]
  public static extern void delete_String_ButtonData_Map(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_ButtonData_Map__SWIG_0")]
  public static extern IntPtr new_String_ButtonData_Map__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_ButtonData_Map__SWIG_1")]
  public static extern IntPtr new_String_ButtonData_Map__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_ButtonData_Map_size")]
  public static extern uint String_ButtonData_Map_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_ButtonData_Map_empty")]
  public static extern bool String_ButtonData_Map_empty(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_ButtonData_Map_Clear")]
  public static extern void String_ButtonData_Map_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_ButtonData_Map_getitem")]
  public static extern IntPtr String_ButtonData_Map_getitem(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_ButtonData_Map_setitem")]
  public static extern void String_ButtonData_Map_setitem(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_ButtonData_Map_ContainsKey")]
  public static extern bool String_ButtonData_Map_ContainsKey(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_ButtonData_Map_Add")]
  public static extern void String_ButtonData_Map_Add(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_ButtonData_Map_Remove")]
  public static extern bool String_ButtonData_Map_Remove(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_ButtonData_Map_create_iterator_begin")]
  public static extern IntPtr String_ButtonData_Map_create_iterator_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_ButtonData_Map_get_next_key")]
  public static extern string String_ButtonData_Map_get_next_key(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_ButtonData_Map_destroy_iterator")]
  public static extern void String_ButtonData_Map_destroy_iterator(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_String_ButtonData_Map_ObjectDictionary")]
  public static extern void delete_String_ButtonData_Map_ObjectDictionary(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_ButtonData_Map_ObjectDictionary__SWIG_0")]
  public static extern IntPtr new_String_ButtonData_Map_ObjectDictionary__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_ButtonData_Map_ObjectDictionary__SWIG_1")]
  public static extern IntPtr new_String_ButtonData_Map_ObjectDictionary__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_ButtonData_Map_ObjectDictionary__SWIG_2")]
  public static extern IntPtr new_String_ButtonData_Map_ObjectDictionary__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_ButtonData_Map_ObjectDictionary_begin")]
  public static extern IntPtr String_ButtonData_Map_ObjectDictionary_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_ButtonData_Map_ObjectDictionary_end")]
  public static extern IntPtr String_ButtonData_Map_ObjectDictionary_end(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_ButtonData_Map_ObjectDictionary_cbegin")]
  public static extern IntPtr String_ButtonData_Map_ObjectDictionary_cbegin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_ButtonData_Map_ObjectDictionary_cend")]
  public static extern IntPtr String_ButtonData_Map_ObjectDictionary_cend(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_ButtonData_Map_ObjectDictionary_allKeys")]
  public static extern IntPtr String_ButtonData_Map_ObjectDictionary_allKeys(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_ButtonData_Map_ObjectDictionary_allValues")]
  public static extern IntPtr String_ButtonData_Map_ObjectDictionary_allValues(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_ButtonData_Map_ObjectDictionary_count")]
  public static extern ulong String_ButtonData_Map_ObjectDictionary_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_ButtonData_Map_ObjectDictionary_keyExists")]
  public static extern bool String_ButtonData_Map_ObjectDictionary_keyExists(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_ButtonData_Map_ObjectDictionary_objectForKey")]
  public static extern IntPtr String_ButtonData_Map_ObjectDictionary_objectForKey(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_ButtonData_Map_ObjectDictionary_setObjectForKey__SWIG_0")]
  public static extern void String_ButtonData_Map_ObjectDictionary_setObjectForKey__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_ButtonData_Map_ObjectDictionary_setObjectForKey__SWIG_1")]
  public static extern void String_ButtonData_Map_ObjectDictionary_setObjectForKey__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_ButtonData_Map_ObjectDictionary_removeObjectForKey")]
  public static extern void String_ButtonData_Map_ObjectDictionary_removeObjectForKey(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_ButtonData_Map_ObjectDictionary_removeObjectsForKeys")]
  public static extern void String_ButtonData_Map_ObjectDictionary_removeObjectsForKeys(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_ButtonData_Map_ObjectDictionary_removeAllObjects")]
  public static extern void String_ButtonData_Map_ObjectDictionary_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_ButtonData_ObjectMap_SWIGUpcast")]
  public static extern IntPtr String_ButtonData_ObjectMap_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_String_ButtonData_ObjectMap")]
  public static extern void delete_String_ButtonData_ObjectMap(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_ButtonData_ObjectMap")]
  public static extern IntPtr new_String_ButtonData_ObjectMap();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_String_Caller_Map")]
  public static extern void delete_String_Caller_Map(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_Caller_Map__SWIG_0")]
  public static extern IntPtr new_String_Caller_Map__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_Caller_Map__SWIG_1")]
  public static extern IntPtr new_String_Caller_Map__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Caller_Map_size")]
  public static extern uint String_Caller_Map_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Caller_Map_empty")]
  public static extern bool String_Caller_Map_empty(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Caller_Map_Clear")]
  public static extern void String_Caller_Map_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Caller_Map_getitem")]
  public static extern IntPtr String_Caller_Map_getitem(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Caller_Map_setitem")]
  public static extern void String_Caller_Map_setitem(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Caller_Map_ContainsKey")]
  public static extern bool String_Caller_Map_ContainsKey(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Caller_Map_Add")]
  public static extern void String_Caller_Map_Add(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Caller_Map_Remove")]
  public static extern bool String_Caller_Map_Remove(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Caller_Map_create_iterator_begin")]
  public static extern IntPtr String_Caller_Map_create_iterator_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Caller_Map_get_next_key")]
  public static extern string String_Caller_Map_get_next_key(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Caller_Map_destroy_iterator")]
  public static extern void String_Caller_Map_destroy_iterator(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_String_Caller_Map_ObjectDictionary")]
  public static extern void delete_String_Caller_Map_ObjectDictionary(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_Caller_Map_ObjectDictionary__SWIG_0")]
  public static extern IntPtr new_String_Caller_Map_ObjectDictionary__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_Caller_Map_ObjectDictionary__SWIG_1")]
  public static extern IntPtr new_String_Caller_Map_ObjectDictionary__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_Caller_Map_ObjectDictionary__SWIG_2")]
  public static extern IntPtr new_String_Caller_Map_ObjectDictionary__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Caller_Map_ObjectDictionary_begin")]
  public static extern IntPtr String_Caller_Map_ObjectDictionary_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Caller_Map_ObjectDictionary_end")]
  public static extern IntPtr String_Caller_Map_ObjectDictionary_end(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Caller_Map_ObjectDictionary_cbegin")]
  public static extern IntPtr String_Caller_Map_ObjectDictionary_cbegin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Caller_Map_ObjectDictionary_cend")]
  public static extern IntPtr String_Caller_Map_ObjectDictionary_cend(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Caller_Map_ObjectDictionary_allKeys")]
  public static extern IntPtr String_Caller_Map_ObjectDictionary_allKeys(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Caller_Map_ObjectDictionary_allValues")]
  public static extern IntPtr String_Caller_Map_ObjectDictionary_allValues(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Caller_Map_ObjectDictionary_count")]
  public static extern ulong String_Caller_Map_ObjectDictionary_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Caller_Map_ObjectDictionary_keyExists")]
  public static extern bool String_Caller_Map_ObjectDictionary_keyExists(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Caller_Map_ObjectDictionary_objectForKey")]
  public static extern IntPtr String_Caller_Map_ObjectDictionary_objectForKey(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Caller_Map_ObjectDictionary_setObjectForKey__SWIG_0")]
  public static extern void String_Caller_Map_ObjectDictionary_setObjectForKey__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Caller_Map_ObjectDictionary_setObjectForKey__SWIG_1")]
  public static extern void String_Caller_Map_ObjectDictionary_setObjectForKey__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Caller_Map_ObjectDictionary_removeObjectForKey")]
  public static extern void String_Caller_Map_ObjectDictionary_removeObjectForKey(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Caller_Map_ObjectDictionary_removeObjectsForKeys")]
  public static extern void String_Caller_Map_ObjectDictionary_removeObjectsForKeys(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Caller_Map_ObjectDictionary_removeAllObjects")]
  public static extern void String_Caller_Map_ObjectDictionary_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Caller_ObjectMap_SWIGUpcast")]
  public static extern IntPtr String_Caller_ObjectMap_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_String_Caller_ObjectMap")]
  public static extern void delete_String_Caller_ObjectMap(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_Caller_ObjectMap")]
  public static extern IntPtr new_String_Caller_ObjectMap();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_String_Device_Map")]
  public static extern void delete_String_Device_Map(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_Device_Map__SWIG_0")]
  public static extern IntPtr new_String_Device_Map__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_Device_Map__SWIG_1")]
  public static extern IntPtr new_String_Device_Map__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Device_Map_size")]
  public static extern uint String_Device_Map_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Device_Map_empty")]
  public static extern bool String_Device_Map_empty(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Device_Map_Clear")]
  public static extern void String_Device_Map_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Device_Map_getitem")]
  public static extern IntPtr String_Device_Map_getitem(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Device_Map_setitem")]
  public static extern void String_Device_Map_setitem(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Device_Map_ContainsKey")]
  public static extern bool String_Device_Map_ContainsKey(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Device_Map_Add")]
  public static extern void String_Device_Map_Add(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Device_Map_Remove")]
  public static extern bool String_Device_Map_Remove(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Device_Map_create_iterator_begin")]
  public static extern IntPtr String_Device_Map_create_iterator_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Device_Map_get_next_key")]
  public static extern string String_Device_Map_get_next_key(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Device_Map_destroy_iterator")]
  public static extern void String_Device_Map_destroy_iterator(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_String_Device_Map_ObjectDictionary")]
  public static extern void delete_String_Device_Map_ObjectDictionary(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_Device_Map_ObjectDictionary__SWIG_0")]
  public static extern IntPtr new_String_Device_Map_ObjectDictionary__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_Device_Map_ObjectDictionary__SWIG_1")]
  public static extern IntPtr new_String_Device_Map_ObjectDictionary__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_Device_Map_ObjectDictionary__SWIG_2")]
  public static extern IntPtr new_String_Device_Map_ObjectDictionary__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Device_Map_ObjectDictionary_begin")]
  public static extern IntPtr String_Device_Map_ObjectDictionary_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Device_Map_ObjectDictionary_end")]
  public static extern IntPtr String_Device_Map_ObjectDictionary_end(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Device_Map_ObjectDictionary_cbegin")]
  public static extern IntPtr String_Device_Map_ObjectDictionary_cbegin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Device_Map_ObjectDictionary_cend")]
  public static extern IntPtr String_Device_Map_ObjectDictionary_cend(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Device_Map_ObjectDictionary_allKeys")]
  public static extern IntPtr String_Device_Map_ObjectDictionary_allKeys(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Device_Map_ObjectDictionary_allValues")]
  public static extern IntPtr String_Device_Map_ObjectDictionary_allValues(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Device_Map_ObjectDictionary_count")]
  public static extern ulong String_Device_Map_ObjectDictionary_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Device_Map_ObjectDictionary_keyExists")]
  public static extern bool String_Device_Map_ObjectDictionary_keyExists(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Device_Map_ObjectDictionary_objectForKey")]
  public static extern IntPtr String_Device_Map_ObjectDictionary_objectForKey(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Device_Map_ObjectDictionary_setObjectForKey__SWIG_0")]
  public static extern void String_Device_Map_ObjectDictionary_setObjectForKey__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Device_Map_ObjectDictionary_setObjectForKey__SWIG_1")]
  public static extern void String_Device_Map_ObjectDictionary_setObjectForKey__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Device_Map_ObjectDictionary_removeObjectForKey")]
  public static extern void String_Device_Map_ObjectDictionary_removeObjectForKey(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Device_Map_ObjectDictionary_removeObjectsForKeys")]
  public static extern void String_Device_Map_ObjectDictionary_removeObjectsForKeys(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Device_Map_ObjectDictionary_removeAllObjects")]
  public static extern void String_Device_Map_ObjectDictionary_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Device_ObjectMap_SWIGUpcast")]
  public static extern IntPtr String_Device_ObjectMap_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_String_Device_ObjectMap")]
  public static extern void delete_String_Device_ObjectMap(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_Device_ObjectMap")]
  public static extern IntPtr new_String_Device_ObjectMap();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_GenericObject_SWIGUpcast")]
  public static extern IntPtr String_GenericObject_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_String_GenericObject")]
  public static extern void delete_String_GenericObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_GenericObject__SWIG_0")]
  public static extern IntPtr new_String_GenericObject__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_GenericObject__SWIG_1")]
  public static extern IntPtr new_String_GenericObject__SWIG_1(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_GenericObject_get")]
  public static extern IntPtr String_GenericObject_get(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_GenericObject_copy")]
  public static extern string String_GenericObject_copy(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_String_NetworkInterface_Map")]
  public static extern void delete_String_NetworkInterface_Map(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_NetworkInterface_Map__SWIG_0")]
  public static extern IntPtr new_String_NetworkInterface_Map__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_NetworkInterface_Map__SWIG_1")]
  public static extern IntPtr new_String_NetworkInterface_Map__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_NetworkInterface_Map_size")]
  public static extern uint String_NetworkInterface_Map_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_NetworkInterface_Map_empty")]
  public static extern bool String_NetworkInterface_Map_empty(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_NetworkInterface_Map_Clear")]
  public static extern void String_NetworkInterface_Map_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_NetworkInterface_Map_getitem")]
  public static extern IntPtr String_NetworkInterface_Map_getitem(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_NetworkInterface_Map_setitem")]
  public static extern void String_NetworkInterface_Map_setitem(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_NetworkInterface_Map_ContainsKey")]
  public static extern bool String_NetworkInterface_Map_ContainsKey(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_NetworkInterface_Map_Add")]
  public static extern void String_NetworkInterface_Map_Add(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_NetworkInterface_Map_Remove")]
  public static extern bool String_NetworkInterface_Map_Remove(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_NetworkInterface_Map_create_iterator_begin")]
  public static extern IntPtr String_NetworkInterface_Map_create_iterator_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_NetworkInterface_Map_get_next_key")]
  public static extern string String_NetworkInterface_Map_get_next_key(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_NetworkInterface_Map_destroy_iterator")]
  public static extern void String_NetworkInterface_Map_destroy_iterator(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_String_Object_Map")]
  public static extern void delete_String_Object_Map(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_Object_Map__SWIG_0")]
  public static extern IntPtr new_String_Object_Map__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_Object_Map__SWIG_1")]
  public static extern IntPtr new_String_Object_Map__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Object_Map_size")]
  public static extern uint String_Object_Map_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Object_Map_empty")]
  public static extern bool String_Object_Map_empty(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Object_Map_Clear")]
  public static extern void String_Object_Map_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Object_Map_getitem")]
  public static extern IntPtr String_Object_Map_getitem(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Object_Map_setitem")]
  public static extern void String_Object_Map_setitem(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Object_Map_ContainsKey")]
  public static extern bool String_Object_Map_ContainsKey(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Object_Map_Add")]
  public static extern void String_Object_Map_Add(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Object_Map_Remove")]
  public static extern bool String_Object_Map_Remove(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Object_Map_create_iterator_begin")]
  public static extern IntPtr String_Object_Map_create_iterator_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Object_Map_get_next_key")]
  public static extern string String_Object_Map_get_next_key(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Object_Map_destroy_iterator")]
  public static extern void String_Object_Map_destroy_iterator(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_String_String_Map")]
  public static extern void delete_String_String_Map(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_String_Map__SWIG_0")]
  public static extern IntPtr new_String_String_Map__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_String_Map__SWIG_1")]
  public static extern IntPtr new_String_String_Map__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_String_Map_size")]
  public static extern uint String_String_Map_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_String_Map_empty")]
  public static extern bool String_String_Map_empty(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_String_Map_Clear")]
  public static extern void String_String_Map_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_String_Map_getitem")]
  public static extern string String_String_Map_getitem(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_String_Map_setitem")]
  public static extern void String_String_Map_setitem(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_String_Map_ContainsKey")]
  public static extern bool String_String_Map_ContainsKey(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_String_Map_Add")]
  public static extern void String_String_Map_Add(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_String_Map_Remove")]
  public static extern bool String_String_Map_Remove(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_String_Map_create_iterator_begin")]
  public static extern IntPtr String_String_Map_create_iterator_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_String_Map_get_next_key")]
  public static extern string String_String_Map_get_next_key(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_String_Map_destroy_iterator")]
  public static extern void String_String_Map_destroy_iterator(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_String_String_Pair")]
  public static extern void delete_String_String_Pair(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_String_Pair__SWIG_0")]
  public static extern IntPtr new_String_String_Pair__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_String_Pair__SWIG_1")]
  public static extern IntPtr new_String_String_Pair__SWIG_1(string jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_String_Pair__SWIG_2")]
  public static extern IntPtr new_String_String_Pair__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_String_Pair_first_set")]
  public static extern void String_String_Pair_first_set(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_String_Pair_first_get")]
  public static extern string String_String_Pair_first_get(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_String_Pair_second_set")]
  public static extern void String_String_Pair_second_set(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_String_Pair_second_get")]
  public static extern string String_String_Pair_second_get(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_String_String_Pair_Vector")]
  public static extern void delete_String_String_Pair_Vector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_String_Pair_Vector_Clear")]
  public static extern void String_String_Pair_Vector_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_String_Pair_Vector_Add")]
  public static extern void String_String_Pair_Vector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_String_Pair_Vector_size")]
  public static extern uint String_String_Pair_Vector_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_String_Pair_Vector_capacity")]
  public static extern uint String_String_Pair_Vector_capacity(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_String_Pair_Vector_reserve")]
  public static extern void String_String_Pair_Vector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_String_Pair_Vector__SWIG_0")]
  public static extern IntPtr new_String_String_Pair_Vector__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_String_Pair_Vector__SWIG_1")]
  public static extern IntPtr new_String_String_Pair_Vector__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_String_Pair_Vector__SWIG_2")]
  public static extern IntPtr new_String_String_Pair_Vector__SWIG_2(int jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_String_Pair_Vector_getitemcopy")]
  public static extern IntPtr String_String_Pair_Vector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_String_Pair_Vector_getitem")]
  public static extern IntPtr String_String_Pair_Vector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_String_Pair_Vector_setitem")]
  public static extern void String_String_Pair_Vector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_String_Pair_Vector_AddRange")]
  public static extern void String_String_Pair_Vector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_String_Pair_Vector_GetRange")]
  public static extern IntPtr String_String_Pair_Vector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_String_Pair_Vector_Insert")]
  public static extern void String_String_Pair_Vector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_String_Pair_Vector_InsertRange")]
  public static extern void String_String_Pair_Vector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_String_Pair_Vector_RemoveAt")]
  public static extern void String_String_Pair_Vector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_String_Pair_Vector_RemoveRange")]
  public static extern void String_String_Pair_Vector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_String_Pair_Vector_Repeat")]
  public static extern IntPtr String_String_Pair_Vector_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_String_Pair_Vector_Reverse__SWIG_0")]
  public static extern void String_String_Pair_Vector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_String_Pair_Vector_Reverse__SWIG_1")]
  public static extern void String_String_Pair_Vector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_String_Pair_Vector_SetRange")]
  public static extern void String_String_Pair_Vector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_String_Vector")]
  public static extern void delete_String_Vector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Vector_Clear")]
  public static extern void String_Vector_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Vector_Add")]
  public static extern void String_Vector_Add(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Vector_size")]
  public static extern uint String_Vector_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Vector_capacity")]
  public static extern uint String_Vector_capacity(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Vector_reserve")]
  public static extern void String_Vector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_Vector__SWIG_0")]
  public static extern IntPtr new_String_Vector__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_Vector__SWIG_1")]
  public static extern IntPtr new_String_Vector__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_Vector__SWIG_2")]
  public static extern IntPtr new_String_Vector__SWIG_2(int jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Vector_getitemcopy")]
  public static extern string String_Vector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Vector_getitem")]
  public static extern string String_Vector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Vector_setitem")]
  public static extern void String_Vector_setitem(HandleRef jarg1, int jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Vector_AddRange")]
  public static extern void String_Vector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Vector_GetRange")]
  public static extern IntPtr String_Vector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Vector_Insert")]
  public static extern void String_Vector_Insert(HandleRef jarg1, int jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Vector_InsertRange")]
  public static extern void String_Vector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Vector_RemoveAt")]
  public static extern void String_Vector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Vector_RemoveRange")]
  public static extern void String_Vector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Vector_Repeat")]
  public static extern IntPtr String_Vector_Repeat(string jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Vector_Reverse__SWIG_0")]
  public static extern void String_Vector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Vector_Reverse__SWIG_1")]
  public static extern void String_Vector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Vector_SetRange")]
  public static extern void String_Vector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Vector_Contains")]
  public static extern bool String_Vector_Contains(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Vector_IndexOf")]
  public static extern int String_Vector_IndexOf(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Vector_LastIndexOf")]
  public static extern int String_Vector_LastIndexOf(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Vector_Remove")]
  public static extern bool String_Vector_Remove(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Vector_GenericObject_SWIGUpcast")]
  public static extern IntPtr String_Vector_GenericObject_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_String_Vector_GenericObject")]
  public static extern void delete_String_Vector_GenericObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_Vector_GenericObject__SWIG_0")]
  public static extern IntPtr new_String_Vector_GenericObject__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_Vector_GenericObject__SWIG_1")]
  public static extern IntPtr new_String_Vector_GenericObject__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Vector_GenericObject_get")]
  public static extern IntPtr String_Vector_GenericObject_get(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_Vector_GenericObject_copy")]
  public static extern IntPtr String_Vector_GenericObject_copy(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_String_iOSApp_Map")]
  public static extern void delete_String_iOSApp_Map(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_iOSApp_Map__SWIG_0")]
  public static extern IntPtr new_String_iOSApp_Map__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_iOSApp_Map__SWIG_1")]
  public static extern IntPtr new_String_iOSApp_Map__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSApp_Map_size")]
  public static extern uint String_iOSApp_Map_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSApp_Map_empty")]
  public static extern bool String_iOSApp_Map_empty(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSApp_Map_Clear")]
  public static extern void String_iOSApp_Map_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSApp_Map_getitem")]
  public static extern IntPtr String_iOSApp_Map_getitem(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSApp_Map_setitem")]
  public static extern void String_iOSApp_Map_setitem(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSApp_Map_ContainsKey")]
  public static extern bool String_iOSApp_Map_ContainsKey(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSApp_Map_Add")]
  public static extern void String_iOSApp_Map_Add(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSApp_Map_Remove")]
  public static extern bool String_iOSApp_Map_Remove(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSApp_Map_create_iterator_begin")]
  public static extern IntPtr String_iOSApp_Map_create_iterator_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSApp_Map_get_next_key")]
  public static extern string String_iOSApp_Map_get_next_key(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSApp_Map_destroy_iterator")]
  public static extern void String_iOSApp_Map_destroy_iterator(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_String_iOSApp_Map_ObjectDictionary")]
  public static extern void delete_String_iOSApp_Map_ObjectDictionary(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_iOSApp_Map_ObjectDictionary__SWIG_0")]
  public static extern IntPtr new_String_iOSApp_Map_ObjectDictionary__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_iOSApp_Map_ObjectDictionary__SWIG_1")]
  public static extern IntPtr new_String_iOSApp_Map_ObjectDictionary__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_iOSApp_Map_ObjectDictionary__SWIG_2")]
  public static extern IntPtr new_String_iOSApp_Map_ObjectDictionary__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSApp_Map_ObjectDictionary_begin")]
  public static extern IntPtr String_iOSApp_Map_ObjectDictionary_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSApp_Map_ObjectDictionary_end")]
  public static extern IntPtr String_iOSApp_Map_ObjectDictionary_end(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSApp_Map_ObjectDictionary_cbegin")]
  public static extern IntPtr String_iOSApp_Map_ObjectDictionary_cbegin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSApp_Map_ObjectDictionary_cend")]
  public static extern IntPtr String_iOSApp_Map_ObjectDictionary_cend(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSApp_Map_ObjectDictionary_allKeys")]
  public static extern IntPtr String_iOSApp_Map_ObjectDictionary_allKeys(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSApp_Map_ObjectDictionary_allValues")]
  public static extern IntPtr String_iOSApp_Map_ObjectDictionary_allValues(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSApp_Map_ObjectDictionary_count")]
  public static extern ulong String_iOSApp_Map_ObjectDictionary_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSApp_Map_ObjectDictionary_keyExists")]
  public static extern bool String_iOSApp_Map_ObjectDictionary_keyExists(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSApp_Map_ObjectDictionary_objectForKey")]
  public static extern IntPtr String_iOSApp_Map_ObjectDictionary_objectForKey(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSApp_Map_ObjectDictionary_setObjectForKey__SWIG_0")]
  public static extern void String_iOSApp_Map_ObjectDictionary_setObjectForKey__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSApp_Map_ObjectDictionary_setObjectForKey__SWIG_1")]
  public static extern void String_iOSApp_Map_ObjectDictionary_setObjectForKey__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSApp_Map_ObjectDictionary_removeObjectForKey")]
  public static extern void String_iOSApp_Map_ObjectDictionary_removeObjectForKey(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSApp_Map_ObjectDictionary_removeObjectsForKeys")]
  public static extern void String_iOSApp_Map_ObjectDictionary_removeObjectsForKeys(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSApp_Map_ObjectDictionary_removeAllObjects")]
  public static extern void String_iOSApp_Map_ObjectDictionary_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSApp_ObjectMap_SWIGUpcast")]
  public static extern IntPtr String_iOSApp_ObjectMap_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_String_iOSApp_ObjectMap")]
  public static extern void delete_String_iOSApp_ObjectMap(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_iOSApp_ObjectMap")]
  public static extern IntPtr new_String_iOSApp_ObjectMap();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_String_iOSBackupDevice_Map")]
  public static extern void delete_String_iOSBackupDevice_Map(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_iOSBackupDevice_Map__SWIG_0")]
  public static extern IntPtr new_String_iOSBackupDevice_Map__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_iOSBackupDevice_Map__SWIG_1")]
  public static extern IntPtr new_String_iOSBackupDevice_Map__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSBackupDevice_Map_size")]
  public static extern uint String_iOSBackupDevice_Map_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSBackupDevice_Map_empty")]
  public static extern bool String_iOSBackupDevice_Map_empty(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSBackupDevice_Map_Clear")]
  public static extern void String_iOSBackupDevice_Map_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSBackupDevice_Map_getitem")]
  public static extern IntPtr String_iOSBackupDevice_Map_getitem(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSBackupDevice_Map_setitem")]
  public static extern void String_iOSBackupDevice_Map_setitem(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSBackupDevice_Map_ContainsKey")]
  public static extern bool String_iOSBackupDevice_Map_ContainsKey(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSBackupDevice_Map_Add")]
  public static extern void String_iOSBackupDevice_Map_Add(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSBackupDevice_Map_Remove")]
  public static extern bool String_iOSBackupDevice_Map_Remove(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSBackupDevice_Map_create_iterator_begin")]
  public static extern IntPtr String_iOSBackupDevice_Map_create_iterator_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSBackupDevice_Map_get_next_key")]
  public static extern string String_iOSBackupDevice_Map_get_next_key(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSBackupDevice_Map_destroy_iterator")]
  public static extern void String_iOSBackupDevice_Map_destroy_iterator(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_String_iOSBackupDevice_Map_ObjectDictionary")]
  public static extern void delete_String_iOSBackupDevice_Map_ObjectDictionary(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_iOSBackupDevice_Map_ObjectDictionary__SWIG_0")]
  public static extern IntPtr new_String_iOSBackupDevice_Map_ObjectDictionary__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_iOSBackupDevice_Map_ObjectDictionary__SWIG_1")]
  public static extern IntPtr new_String_iOSBackupDevice_Map_ObjectDictionary__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_iOSBackupDevice_Map_ObjectDictionary__SWIG_2")]
  public static extern IntPtr new_String_iOSBackupDevice_Map_ObjectDictionary__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSBackupDevice_Map_ObjectDictionary_begin")]
  public static extern IntPtr String_iOSBackupDevice_Map_ObjectDictionary_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSBackupDevice_Map_ObjectDictionary_end")]
  public static extern IntPtr String_iOSBackupDevice_Map_ObjectDictionary_end(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSBackupDevice_Map_ObjectDictionary_cbegin")]
  public static extern IntPtr String_iOSBackupDevice_Map_ObjectDictionary_cbegin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSBackupDevice_Map_ObjectDictionary_cend")]
  public static extern IntPtr String_iOSBackupDevice_Map_ObjectDictionary_cend(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSBackupDevice_Map_ObjectDictionary_allKeys")]
  public static extern IntPtr String_iOSBackupDevice_Map_ObjectDictionary_allKeys(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSBackupDevice_Map_ObjectDictionary_allValues")]
  public static extern IntPtr String_iOSBackupDevice_Map_ObjectDictionary_allValues(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSBackupDevice_Map_ObjectDictionary_count")]
  public static extern ulong String_iOSBackupDevice_Map_ObjectDictionary_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSBackupDevice_Map_ObjectDictionary_keyExists")]
  public static extern bool String_iOSBackupDevice_Map_ObjectDictionary_keyExists(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSBackupDevice_Map_ObjectDictionary_objectForKey")]
  public static extern IntPtr String_iOSBackupDevice_Map_ObjectDictionary_objectForKey(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSBackupDevice_Map_ObjectDictionary_setObjectForKey__SWIG_0")]
  public static extern void String_iOSBackupDevice_Map_ObjectDictionary_setObjectForKey__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSBackupDevice_Map_ObjectDictionary_setObjectForKey__SWIG_1")]
  public static extern void String_iOSBackupDevice_Map_ObjectDictionary_setObjectForKey__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSBackupDevice_Map_ObjectDictionary_removeObjectForKey")]
  public static extern void String_iOSBackupDevice_Map_ObjectDictionary_removeObjectForKey(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSBackupDevice_Map_ObjectDictionary_removeObjectsForKeys")]
  public static extern void String_iOSBackupDevice_Map_ObjectDictionary_removeObjectsForKeys(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSBackupDevice_Map_ObjectDictionary_removeAllObjects")]
  public static extern void String_iOSBackupDevice_Map_ObjectDictionary_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_String_iOSBackupDevice_ObjectMap_SWIGUpcast")]
  public static extern IntPtr String_iOSBackupDevice_ObjectMap_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_String_iOSBackupDevice_ObjectMap")]
  public static extern void delete_String_iOSBackupDevice_ObjectMap(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_String_iOSBackupDevice_ObjectMap")]
  public static extern IntPtr new_String_iOSBackupDevice_ObjectMap();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_TaskInfo_SWIGUpcast")]
  public static extern IntPtr TaskInfo_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_TaskInfo")]
  public static extern void delete_TaskInfo(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_TaskInfo_frequencyInSeconds")]
  public static extern ulong TaskInfo_frequencyInSeconds(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_TaskInfo_from24Hour")]
  public static extern ushort TaskInfo_from24Hour(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_TaskInfo_to24Hour")]
  public static extern ushort TaskInfo_to24Hour(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_TaskInfo_launchTaskWhenConnectingViaUSB")]
  public static extern bool TaskInfo_launchTaskWhenConnectingViaUSB(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_TaskInfo_minBattery")]
  public static extern ushort TaskInfo_minBattery(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_TaskInfo")]
  public static extern IntPtr new_TaskInfo(ulong jarg1, ushort jarg2, ushort jarg3, bool jarg4, ushort jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_TaskInfo_AutoPointer")]
  public static extern void delete_TaskInfo_AutoPointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_TaskInfo_AutoPointer__SWIG_0")]
  public static extern IntPtr new_TaskInfo_AutoPointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_TaskInfo_AutoPointer__SWIG_1")]
  public static extern IntPtr new_TaskInfo_AutoPointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_TaskInfo_AutoPointer__SWIG_2")]
  public static extern IntPtr new_TaskInfo_AutoPointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_TaskInfo_AutoPointer__SWIG_3")]
  public static extern IntPtr new_TaskInfo_AutoPointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_TaskInfo_AutoPointer___ref__")]
  public static extern IntPtr TaskInfo_AutoPointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_TaskInfo_AutoPointer_unsafePointer")]
  public static extern IntPtr TaskInfo_AutoPointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_TaskInfo_AutoPointer_isNull")]
  public static extern bool TaskInfo_AutoPointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_TaskInfo_AutoPointer_isNotNull")]
  public static extern bool TaskInfo_AutoPointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_TaskInfo_SafePointer")]
  public static extern void delete_TaskInfo_SafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_TaskInfo_SafePointer__SWIG_0")]
  public static extern IntPtr new_TaskInfo_SafePointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_TaskInfo_SafePointer__SWIG_1")]
  public static extern IntPtr new_TaskInfo_SafePointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_TaskInfo_SafePointer__SWIG_2")]
  public static extern IntPtr new_TaskInfo_SafePointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_TaskInfo_SafePointer__SWIG_3")]
  public static extern IntPtr new_TaskInfo_SafePointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_TaskInfo_SafePointer___ref__")]
  public static extern IntPtr TaskInfo_SafePointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_TaskInfo_SafePointer_unsafePointer")]
  public static extern IntPtr TaskInfo_SafePointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_TaskInfo_SafePointer_isNull")]
  public static extern bool TaskInfo_SafePointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_TaskInfo_SafePointer_isNotNull")]
  public static extern bool TaskInfo_SafePointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_TypeHelper")]
  public static extern void delete_TypeHelper(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_TypeHelper_isStringObject")]
  public static extern bool TypeHelper_isStringObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_TypeHelper_isErrorObject")]
  public static extern bool TypeHelper_isErrorObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_TypeHelper_isNumberObject")]
  public static extern bool TypeHelper_isNumberObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_TypeHelper_isDevice")]
  public static extern bool TypeHelper_isDevice(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_TypeHelper_isiOSDevice")]
  public static extern bool TypeHelper_isiOSDevice(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_TypeHelper_isiOSPairingDevice")]
  public static extern bool TypeHelper_isiOSPairingDevice(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_TypeHelper_isOperation")]
  public static extern bool TypeHelper_isOperation(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_TypeHelper_isLegacyOperation")]
  public static extern bool TypeHelper_isLegacyOperation(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_TypeHelper_isMediaOperationImportIniTunesData")]
  public static extern bool TypeHelper_isMediaOperationImportIniTunesData(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_TypeHelper_isDialogBoxData")]
  public static extern bool TypeHelper_isDialogBoxData(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_TypeHelper_isHintData")]
  public static extern bool TypeHelper_isHintData(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_TypeHelper_isScreenData")]
  public static extern bool TypeHelper_isScreenData(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_TypeHelper_isNotificationData")]
  public static extern bool TypeHelper_isNotificationData(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_TypeHelper_isStringVectorGenericObject")]
  public static extern bool TypeHelper_isStringVectorGenericObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_TypeHelper")]
  public static extern IntPtr new_TypeHelper();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_UInt32_String_Map")]
  public static extern void delete_UInt32_String_Map(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_UInt32_String_Map__SWIG_0")]
  public static extern IntPtr new_UInt32_String_Map__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_UInt32_String_Map__SWIG_1")]
  public static extern IntPtr new_UInt32_String_Map__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_UInt32_String_Map_size")]
  public static extern uint UInt32_String_Map_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_UInt32_String_Map_empty")]
  public static extern bool UInt32_String_Map_empty(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_UInt32_String_Map_Clear")]
  public static extern void UInt32_String_Map_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_UInt32_String_Map_getitem")]
  public static extern string UInt32_String_Map_getitem(HandleRef jarg1, uint jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_UInt32_String_Map_setitem")]
  public static extern void UInt32_String_Map_setitem(HandleRef jarg1, uint jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_UInt32_String_Map_ContainsKey")]
  public static extern bool UInt32_String_Map_ContainsKey(HandleRef jarg1, uint jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_UInt32_String_Map_Add")]
  public static extern void UInt32_String_Map_Add(HandleRef jarg1, uint jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_UInt32_String_Map_Remove")]
  public static extern bool UInt32_String_Map_Remove(HandleRef jarg1, uint jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_UInt32_String_Map_create_iterator_begin")]
  public static extern IntPtr UInt32_String_Map_create_iterator_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_UInt32_String_Map_get_next_key")]
  public static extern uint UInt32_String_Map_get_next_key(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_UInt32_String_Map_destroy_iterator")]
  public static extern void UInt32_String_Map_destroy_iterator(HandleRef jarg1, IntPtr jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_UInt64_Vector")]
  public static extern void delete_UInt64_Vector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_UInt64_Vector_Clear")]
  public static extern void UInt64_Vector_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_UInt64_Vector_Add")]
  public static extern void UInt64_Vector_Add(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_UInt64_Vector_size")]
  public static extern uint UInt64_Vector_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_UInt64_Vector_capacity")]
  public static extern uint UInt64_Vector_capacity(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_UInt64_Vector_reserve")]
  public static extern void UInt64_Vector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_UInt64_Vector__SWIG_0")]
  public static extern IntPtr new_UInt64_Vector__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_UInt64_Vector__SWIG_1")]
  public static extern IntPtr new_UInt64_Vector__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_UInt64_Vector__SWIG_2")]
  public static extern IntPtr new_UInt64_Vector__SWIG_2(int jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_UInt64_Vector_getitemcopy")]
  public static extern ulong UInt64_Vector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_UInt64_Vector_getitem")]
  public static extern ulong UInt64_Vector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_UInt64_Vector_setitem")]
  public static extern void UInt64_Vector_setitem(HandleRef jarg1, int jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_UInt64_Vector_AddRange")]
  public static extern void UInt64_Vector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_UInt64_Vector_GetRange")]
  public static extern IntPtr UInt64_Vector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_UInt64_Vector_Insert")]
  public static extern void UInt64_Vector_Insert(HandleRef jarg1, int jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_UInt64_Vector_InsertRange")]
  public static extern void UInt64_Vector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_UInt64_Vector_RemoveAt")]
  public static extern void UInt64_Vector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_UInt64_Vector_RemoveRange")]
  public static extern void UInt64_Vector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_UInt64_Vector_Repeat")]
  public static extern IntPtr UInt64_Vector_Repeat(ulong jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_UInt64_Vector_Reverse__SWIG_0")]
  public static extern void UInt64_Vector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_UInt64_Vector_Reverse__SWIG_1")]
  public static extern void UInt64_Vector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_UInt64_Vector_SetRange")]
  public static extern void UInt64_Vector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_UInt64_Vector_Contains")]
  public static extern bool UInt64_Vector_Contains(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_UInt64_Vector_IndexOf")]
  public static extern int UInt64_Vector_IndexOf(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_UInt64_Vector_LastIndexOf")]
  public static extern int UInt64_Vector_LastIndexOf(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_UInt64_Vector_Remove")]
  public static extern bool UInt64_Vector_Remove(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_VersionedBackupInfo_Vector")]
  public static extern void delete_VersionedBackupInfo_Vector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_VersionedBackupInfo_Vector__SWIG_0")]
  public static extern IntPtr new_VersionedBackupInfo_Vector__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_VersionedBackupInfo_Vector__SWIG_1")]
  public static extern IntPtr new_VersionedBackupInfo_Vector__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_VersionedBackupInfo_Vector__SWIG_2")]
  public static extern IntPtr new_VersionedBackupInfo_Vector__SWIG_2(int jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_VersionedBackupInfo_Vector_getitemcopy")]
  public static extern IntPtr VersionedBackupInfo_Vector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_VersionedBackupInfo_Vector_getitem")]
  public static extern IntPtr VersionedBackupInfo_Vector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_VersionedBackupInfo_Vector_setitem")]
  public static extern void VersionedBackupInfo_Vector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_VersionedBackupInfo_Vector_AddRange")]
  public static extern void VersionedBackupInfo_Vector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_VersionedBackupInfo_Vector_GetRange")]
  public static extern IntPtr VersionedBackupInfo_Vector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_VersionedBackupInfo_Vector_Insert")]
  public static extern void VersionedBackupInfo_Vector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_VersionedBackupInfo_Vector_InsertRange")]
  public static extern void VersionedBackupInfo_Vector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_VersionedBackupInfo_Vector_RemoveAt")]
  public static extern void VersionedBackupInfo_Vector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_VersionedBackupInfo_Vector_RemoveRange")]
  public static extern void VersionedBackupInfo_Vector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_VersionedBackupInfo_Vector_Repeat")]
  public static extern IntPtr VersionedBackupInfo_Vector_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_VersionedBackupInfo_Vector_Reverse__SWIG_0")]
  public static extern void VersionedBackupInfo_Vector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_VersionedBackupInfo_Vector_Reverse__SWIG_1")]
  public static extern void VersionedBackupInfo_Vector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_VersionedBackupInfo_Vector_SetRange")]
  public static extern void VersionedBackupInfo_Vector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_VersionedBackupInfo_Vector_Contains")]
  public static extern bool VersionedBackupInfo_Vector_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_VersionedBackupInfo_Vector_IndexOf")]
  public static extern int VersionedBackupInfo_Vector_IndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_VersionedBackupInfo_Vector_LastIndexOf")]
  public static extern int VersionedBackupInfo_Vector_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_VersionedBackupInfo_Vector_Remove")]
  public static extern bool VersionedBackupInfo_Vector_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_VersionedBackupInfo_Vector_Clear")]
  public static extern void VersionedBackupInfo_Vector_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_VersionedBackupInfo_Vector_Add")]
  public static extern void VersionedBackupInfo_Vector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_VersionedBackupInfo_Vector_size")]
  public static extern uint VersionedBackupInfo_Vector_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_VersionedBackupInfo_Vector_capacity")]
  public static extern uint VersionedBackupInfo_Vector_capacity(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_VersionedBackupInfo_Vector_reserve")]
  public static extern void VersionedBackupInfo_Vector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_VoiceMemo_ObjectVector")]
  public static extern void delete_VoiceMemo_ObjectVector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_VoiceMemo_ObjectVector_NotFound_get")]
  public static extern ulong VoiceMemo_ObjectVector_NotFound_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_VoiceMemo_ObjectVector__SWIG_0")]
  public static extern IntPtr new_VoiceMemo_ObjectVector__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_VoiceMemo_ObjectVector__SWIG_1")]
  public static extern IntPtr new_VoiceMemo_ObjectVector__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_VoiceMemo_ObjectVector_count")]
  public static extern ulong VoiceMemo_ObjectVector_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_VoiceMemo_ObjectVector_containsObject")]
  public static extern bool VoiceMemo_ObjectVector_containsObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_VoiceMemo_ObjectVector_indexOfObject")]
  public static extern ulong VoiceMemo_ObjectVector_indexOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_VoiceMemo_ObjectVector_indexesOfObject")]
  public static extern IntPtr VoiceMemo_ObjectVector_indexesOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_VoiceMemo_ObjectVector_objectAtIndex")]
  public static extern IntPtr VoiceMemo_ObjectVector_objectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_VoiceMemo_ObjectVector_firstObject")]
  public static extern IntPtr VoiceMemo_ObjectVector_firstObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_VoiceMemo_ObjectVector_lastObject")]
  public static extern IntPtr VoiceMemo_ObjectVector_lastObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_VoiceMemo_ObjectVector_addObject")]
  public static extern void VoiceMemo_ObjectVector_addObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_VoiceMemo_ObjectVector_removeObjectAtIndex")]
  public static extern void VoiceMemo_ObjectVector_removeObjectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_VoiceMemo_ObjectVector_insertObjectAtIndex")]
  public static extern void VoiceMemo_ObjectVector_insertObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_VoiceMemo_ObjectVector_replaceObjectAtIndex")]
  public static extern void VoiceMemo_ObjectVector_replaceObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_VoiceMemo_ObjectVector_removeAllObjects")]
  public static extern void VoiceMemo_ObjectVector_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_VoiceMemo_ObjectVector_resize")]
  public static extern void VoiceMemo_ObjectVector_resize(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_SWIGUpcast")]
  public static extern IntPtr iOSApp_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iOSApp")]
  public static extern void delete_iOSApp(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_ErrorDomain_get")]
  public static extern string iOSApp_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_device__SWIG_0")]
  public static extern IntPtr iOSApp_device__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_device__SWIG_1")]
  public static extern void iOSApp_device__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_name__SWIG_0")]
  public static extern string iOSApp_name__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_name__SWIG_1")]
  public static extern void iOSApp_name__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_displayName")]
  public static extern string iOSApp_displayName(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_executableName")]
  public static extern string iOSApp_executableName(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_type")]
  public static extern int iOSApp_type(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_kind__SWIG_0")]
  public static extern int iOSApp_kind__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_kind__SWIG_1")]
  public static extern void iOSApp_kind__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_supportedDeviceTypes")]
  public static extern uint iOSApp_supportedDeviceTypes(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_deviceClass")]
  public static extern string iOSApp_deviceClass(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_archiveProperties")]
  public static extern uint iOSApp_archiveProperties(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_defaultDataProtection")]
  public static extern uint iOSApp_defaultDataProtection(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_bundleID__SWIG_0")]
  public static extern string iOSApp_bundleID__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_bundleID__SWIG_1")]
  public static extern void iOSApp_bundleID__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_localPath__SWIG_0")]
  public static extern string iOSApp_localPath__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_localPath__SWIG_1")]
  public static extern void iOSApp_localPath__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_tempInstallPath")]
  public static extern string iOSApp_tempInstallPath(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_containerPath__SWIG_0")]
  public static extern string iOSApp_containerPath__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_containerPath__SWIG_1")]
  public static extern void iOSApp_containerPath__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_devicePath")]
  public static extern string iOSApp_devicePath(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_fullTextIndex")]
  public static extern string iOSApp_fullTextIndex(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_bundleVersion__SWIG_0")]
  public static extern string iOSApp_bundleVersion__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_bundleVersion__SWIG_1")]
  public static extern void iOSApp_bundleVersion__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_bundleShortVersionString__SWIG_0")]
  public static extern string iOSApp_bundleShortVersionString__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_bundleShortVersionString__SWIG_1")]
  public static extern void iOSApp_bundleShortVersionString__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_updateAvailable__SWIG_0")]
  public static extern string iOSApp_updateAvailable__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_updateAvailable__SWIG_1")]
  public static extern void iOSApp_updateAvailable__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_developer")]
  public static extern string iOSApp_developer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_copyright")]
  public static extern string iOSApp_copyright(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_staticDiskUsage__SWIG_0")]
  public static extern ulong iOSApp_staticDiskUsage__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_staticDiskUsage__SWIG_1")]
  public static extern void iOSApp_staticDiskUsage__SWIG_1(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_dynamicDiskUsage__SWIG_0")]
  public static extern ulong iOSApp_dynamicDiskUsage__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_dynamicDiskUsage__SWIG_1")]
  public static extern void iOSApp_dynamicDiskUsage__SWIG_1(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_appleIDDSPersonID__SWIG_0")]
  public static extern long iOSApp_appleIDDSPersonID__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_appleIDDSPersonID__SWIG_1")]
  public static extern void iOSApp_appleIDDSPersonID__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_appleIDEmail__SWIG_0")]
  public static extern string iOSApp_appleIDEmail__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_appleIDEmail__SWIG_1")]
  public static extern void iOSApp_appleIDEmail__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_notifyApp")]
  public static extern bool iOSApp_notifyApp(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_fileSharingEnabled")]
  public static extern bool iOSApp_fileSharingEnabled(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_isVisibleInFiles")]
  public static extern bool iOSApp_isVisibleInFiles(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_developerPackage")]
  public static extern bool iOSApp_developerPackage(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_isVppDeviceBasedLicensingEnabled")]
  public static extern bool iOSApp_isVppDeviceBasedLicensingEnabled(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_isInstalledOnDevice__SWIG_0")]
  public static extern bool iOSApp_isInstalledOnDevice__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_isInstalledOnDevice__SWIG_1")]
  public static extern void iOSApp_isInstalledOnDevice__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_isVersionInstalledOnDevice__SWIG_0")]
  public static extern bool iOSApp_isVersionInstalledOnDevice__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_isVersionInstalledOnDevice__SWIG_1")]
  public static extern void iOSApp_isVersionInstalledOnDevice__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_isCompatibleWithDevice__SWIG_0")]
  public static extern bool iOSApp_isCompatibleWithDevice__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_isCompatibleWithDevice__SWIG_1")]
  public static extern void iOSApp_isCompatibleWithDevice__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_isStoredInLibrary__SWIG_0")]
  public static extern bool iOSApp_isStoredInLibrary__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_isStoredInLibrary__SWIG_1")]
  public static extern void iOSApp_isStoredInLibrary__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_isLatestVersion__SWIG_0")]
  public static extern bool iOSApp_isLatestVersion__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_isLatestVersion__SWIG_1")]
  public static extern void iOSApp_isLatestVersion__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_isUpdate__SWIG_0")]
  public static extern bool iOSApp_isUpdate__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_isUpdate__SWIG_1")]
  public static extern void iOSApp_isUpdate__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_fakeIPA__SWIG_0")]
  public static extern bool iOSApp_fakeIPA__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_fakeIPA__SWIG_1")]
  public static extern void iOSApp_fakeIPA__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_requiresInstall__SWIG_0")]
  public static extern bool iOSApp_requiresInstall__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_requiresInstall__SWIG_1")]
  public static extern void iOSApp_requiresInstall__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_tempIPA__SWIG_0")]
  public static extern bool iOSApp_tempIPA__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_tempIPA__SWIG_1")]
  public static extern void iOSApp_tempIPA__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_isDownloadedFromiTunes__SWIG_0")]
  public static extern bool iOSApp_isDownloadedFromiTunes__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_isDownloadedFromiTunes__SWIG_1")]
  public static extern void iOSApp_isDownloadedFromiTunes__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_isFromiTunesAPI")]
  public static extern bool iOSApp_isFromiTunesAPI(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_isFromStoreAPI")]
  public static extern bool iOSApp_isFromStoreAPI(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_isFromVPPAPI")]
  public static extern bool iOSApp_isFromVPPAPI(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_isVPPDeviceBased")]
  public static extern bool iOSApp_isVPPDeviceBased(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_applicationSINFs")]
  public static extern IntPtr iOSApp_applicationSINFs(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_appInfo")]
  public static extern IntPtr iOSApp_appInfo(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_iTunesMetadata")]
  public static extern IntPtr iOSApp_iTunesMetadata(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_entitlements")]
  public static extern IntPtr iOSApp_entitlements(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_plistManifestEntries")]
  public static extern IntPtr iOSApp_plistManifestEntries(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_versions")]
  public static extern IntPtr iOSApp_versions(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_iconData")]
  public static extern IntPtr iOSApp_iconData(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_applicationSINF__SWIG_0")]
  public static extern IntPtr iOSApp_applicationSINF__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_applicationSINF__SWIG_1")]
  public static extern void iOSApp_applicationSINF__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_storeInfo")]
  public static extern IntPtr iOSApp_storeInfo(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_versionExternalIdentifiers")]
  public static extern IntPtr iOSApp_versionExternalIdentifiers(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_releaseDate")]
  public static extern long iOSApp_releaseDate(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_storeID__SWIG_0")]
  public static extern long iOSApp_storeID__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_storeID__SWIG_1")]
  public static extern void iOSApp_storeID__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_versionExternalIdentifier")]
  public static extern long iOSApp_versionExternalIdentifier(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_genreID")]
  public static extern long iOSApp_genreID(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_developerID")]
  public static extern long iOSApp_developerID(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_downloadSize")]
  public static extern ulong iOSApp_downloadSize(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_downloadURL")]
  public static extern string iOSApp_downloadURL(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_downloadKey")]
  public static extern string iOSApp_downloadKey(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_downloadID")]
  public static extern string iOSApp_downloadID(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_storeURL")]
  public static extern string iOSApp_storeURL(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_iconThumbnailURL")]
  public static extern string iOSApp_iconThumbnailURL(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_iconURL")]
  public static extern string iOSApp_iconURL(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_minimumOSVersion")]
  public static extern IntPtr iOSApp_minimumOSVersion(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_genre")]
  public static extern string iOSApp_genre(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_createiOSAppFromLibraryInfo")]
  public static extern IntPtr iOSApp_createiOSAppFromLibraryInfo(HandleRef jarg1, HandleRef jarg2, long jarg3, bool jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_createTempiOSAppForInstall")]
  public static extern IntPtr iOSApp_createTempiOSAppForInstall(HandleRef jarg1, HandleRef jarg2, bool jarg3, HandleRef jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_createiOSAppFromIPAFileOrAppFolder__SWIG_0")]
  public static extern IntPtr iOSApp_createiOSAppFromIPAFileOrAppFolder__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_createiOSAppFromIPAFileOrAppFolder__SWIG_1")]
  public static extern IntPtr iOSApp_createiOSAppFromIPAFileOrAppFolder__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_createiOSAppFromStoreInfo")]
  public static extern IntPtr iOSApp_createiOSAppFromStoreInfo(HandleRef jarg1, long jarg2, string jarg3, HandleRef jarg4, string jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_createiOSAppFromiTunesAPIInfo")]
  public static extern IntPtr iOSApp_createiOSAppFromiTunesAPIInfo(HandleRef jarg1, long jarg2, string jarg3, HandleRef jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_createiOSAppFromVPPLookupAPIInfo")]
  public static extern IntPtr iOSApp_createiOSAppFromVPPLookupAPIInfo(HandleRef jarg1, long jarg2, string jarg3, HandleRef jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_createiOSAppFromDevice")]
  public static extern IntPtr iOSApp_createiOSAppFromDevice(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_createiOSAppFromDeviceBackup")]
  public static extern IntPtr iOSApp_createiOSAppFromDeviceBackup(HandleRef jarg1, string jarg2, HandleRef jarg3, HandleRef jarg4, ulong jarg5, int jarg6);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_fsManager")]
  public static extern IntPtr iOSApp_fsManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_appExecutableName")]
  public static extern string iOSApp_appExecutableName(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_iconPath__SWIG_0")]
  public static extern string iOSApp_iconPath__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_iconPath__SWIG_1")]
  public static extern string iOSApp_iconPath__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_libraryPath")]
  public static extern string iOSApp_libraryPath(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_description")]
  public static extern string iOSApp_description(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_totalDiskUsage")]
  public static extern ulong iOSApp_totalDiskUsage(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_size")]
  public static extern ulong iOSApp_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_ipaBackupFilename")]
  public static extern string iOSApp_ipaBackupFilename(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_ipaExportFilename")]
  public static extern string iOSApp_ipaExportFilename(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_ipaBackupPath")]
  public static extern string iOSApp_ipaBackupPath(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_mbdbPath")]
  public static extern string iOSApp_mbdbPath(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_appGroups")]
  public static extern IntPtr iOSApp_appGroups(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_addiTunesMetadataToIPA")]
  public static extern bool iOSApp_addiTunesMetadataToIPA(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_addAppToLibrary")]
  public static extern void iOSApp_addAppToLibrary(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_setOtherProperties")]
  public static extern void iOSApp_setOtherProperties(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_sendNotification__SWIG_0")]
  public static extern void iOSApp_sendNotification__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_sendNotification__SWIG_1")]
  public static extern void iOSApp_sendNotification__SWIG_1(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_debugDescription")]
  public static extern string iOSApp_debugDescription(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSApp")]
  public static extern IntPtr new_iOSApp();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_ErrorCodeUnknown_get")]
  public static extern int iOSApp_ErrorCodeUnknown_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_ErrorCodeFileTypeNotSupported_get")]
  public static extern int iOSApp_ErrorCodeFileTypeNotSupported_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_SWIGUpcast")]
  public static extern IntPtr iOSAppDownloadManager_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iOSAppDownloadManager")]
  public static extern void delete_iOSAppDownloadManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_ErrorDomain_get")]
  public static extern string iOSAppDownloadManager_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_NotificationAppleIDChanged_get")]
  public static extern string iOSAppDownloadManager_NotificationAppleIDChanged_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_storeFronts")]
  public static extern IntPtr iOSAppDownloadManager_storeFronts();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_storeFrontForCountry")]
  public static extern ulong iOSAppDownloadManager_storeFrontForCountry(string jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_countryForStoreFrontID")]
  public static extern string iOSAppDownloadManager_countryForStoreFrontID(ulong jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_iOSDevice")]
  public static extern IntPtr iOSAppDownloadManager_iOSDevice(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_authentificationAttempts")]
  public static extern uint iOSAppDownloadManager_authentificationAttempts(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_dsPersonID")]
  public static extern long iOSAppDownloadManager_dsPersonID(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_appleStoreFrontID")]
  public static extern ulong iOSAppDownloadManager_appleStoreFrontID(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_appleStoreFront")]
  public static extern string iOSAppDownloadManager_appleStoreFront(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_currentPod")]
  public static extern string iOSAppDownloadManager_currentPod(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_appleID__SWIG_0")]
  public static extern string iOSAppDownloadManager_appleID__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_appleID__SWIG_1")]
  public static extern void iOSAppDownloadManager_appleID__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_appleIDPassword__SWIG_0")]
  public static extern string iOSAppDownloadManager_appleIDPassword__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_appleIDPassword__SWIG_1")]
  public static extern void iOSAppDownloadManager_appleIDPassword__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_appleID2FACode__SWIG_0")]
  public static extern string iOSAppDownloadManager_appleID2FACode__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_appleID2FACode__SWIG_1")]
  public static extern void iOSAppDownloadManager_appleID2FACode__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_downloadsCount")]
  public static extern ulong iOSAppDownloadManager_downloadsCount(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_createApp")]
  public static extern IntPtr iOSAppDownloadManager_createApp(HandleRef jarg1, int jarg2, long jarg3, long jarg4, HandleRef jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_createTempAppForInstall")]
  public static extern IntPtr iOSAppDownloadManager_createTempAppForInstall(HandleRef jarg1, HandleRef jarg2, bool jarg3, HandleRef jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_downloadAppsToLibrary")]
  public static extern void iOSAppDownloadManager_downloadAppsToLibrary(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_downloadAppToLibrary__SWIG_0")]
  public static extern IntPtr iOSAppDownloadManager_downloadAppToLibrary__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_downloadAppToFolder__SWIG_0")]
  public static extern IntPtr iOSAppDownloadManager_downloadAppToFolder__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_installAppsToDevice__SWIG_0")]
  public static extern IntPtr iOSAppDownloadManager_installAppsToDevice__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_installAppsToDevice__SWIG_1")]
  public static extern IntPtr iOSAppDownloadManager_installAppsToDevice__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_installAppsToDevice__SWIG_2")]
  public static extern IntPtr iOSAppDownloadManager_installAppsToDevice__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_uninstallAppsFromDevice")]
  public static extern IntPtr iOSAppDownloadManager_uninstallAppsFromDevice(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_extractAppsDataFromDevice")]
  public static extern IntPtr iOSAppDownloadManager_extractAppsDataFromDevice(HandleRef jarg1, HandleRef jarg2, string jarg3, bool jarg4, bool jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_removeAppsFromLibrary__SWIG_0")]
  public static extern IntPtr iOSAppDownloadManager_removeAppsFromLibrary__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_removeAppsFromLibrary__SWIG_1")]
  public static extern IntPtr iOSAppDownloadManager_removeAppsFromLibrary__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_downloadAppToLibrary__SWIG_1")]
  public static extern bool iOSAppDownloadManager_downloadAppToLibrary__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3, HandleRef jarg4, ref bool jarg5, HandleRef jarg6);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_downloadAppToFolder__SWIG_1")]
  public static extern bool iOSAppDownloadManager_downloadAppToFolder__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3, HandleRef jarg4, ref bool jarg5, HandleRef jarg6);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_addAppsToLibrary")]
  public static extern void iOSAppDownloadManager_addAppsToLibrary(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_extractAppsFromLibrary")]
  public static extern void iOSAppDownloadManager_extractAppsFromLibrary(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_hideAppsInLibrary")]
  public static extern void iOSAppDownloadManager_hideAppsInLibrary(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_getAppLatestVersionFromLibrary")]
  public static extern IntPtr iOSAppDownloadManager_getAppLatestVersionFromLibrary(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_checkForUpdates")]
  public static extern IntPtr iOSAppDownloadManager_checkForUpdates(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_login")]
  public static extern bool iOSAppDownloadManager_login(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_logout")]
  public static extern bool iOSAppDownloadManager_logout(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_getPasswordFromKeychain")]
  public static extern string iOSAppDownloadManager_getPasswordFromKeychain(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_setPasswordInKeychain")]
  public static extern void iOSAppDownloadManager_setPasswordInKeychain(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_searchAppsOniTunes")]
  public static extern IntPtr iOSAppDownloadManager_searchAppsOniTunes(HandleRef jarg1, string jarg2, ulong jarg3, byte jarg4, HandleRef jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_downloadIPA")]
  public static extern bool iOSAppDownloadManager_downloadIPA(HandleRef jarg1, HandleRef jarg2, string jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_getDownloadOperation")]
  public static extern IntPtr iOSAppDownloadManager_getDownloadOperation(HandleRef jarg1, HandleRef jarg2, ref bool jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_addDownloadOperation")]
  public static extern void iOSAppDownloadManager_addDownloadOperation(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_removeDownloadOperation")]
  public static extern void iOSAppDownloadManager_removeDownloadOperation(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_addOperation")]
  public static extern void iOSAppDownloadManager_addOperation(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_removeOperation")]
  public static extern void iOSAppDownloadManager_removeOperation(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_showNotPurchased")]
  public static extern bool iOSAppDownloadManager_showNotPurchased(HandleRef jarg1, string jarg2, bool jarg3, ref bool jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_locationScheme")]
  public static extern string iOSAppDownloadManager_locationScheme(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_ErrorCodeRequestFailed_get")]
  public static extern int iOSAppDownloadManager_ErrorCodeRequestFailed_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_ErrorCodeAuthenticationFailed_get")]
  public static extern int iOSAppDownloadManager_ErrorCodeAuthenticationFailed_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_ErrorCodeInitFailed_get")]
  public static extern int iOSAppDownloadManager_ErrorCodeInitFailed_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_ErrorCodeVerificationCodeNeeded_get")]
  public static extern int iOSAppDownloadManager_ErrorCodeVerificationCodeNeeded_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_ErrorCodeNotPurchased_get")]
  public static extern int iOSAppDownloadManager_ErrorCodeNotPurchased_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_ErrorCodeCanceled_get")]
  public static extern int iOSAppDownloadManager_ErrorCodeCanceled_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppDownloadManager_ErrorCodeDownloadFailed_get")]
  public static extern int iOSAppDownloadManager_ErrorCodeDownloadFailed_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppManager_SWIGUpcast")]
  public static extern IntPtr iOSAppManager_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iOSAppManager")]
  public static extern void delete_iOSAppManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppManager_ErrorDomain_get")]
  public static extern string iOSAppManager_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppManager_NotificationiOSAppsUpdate_get")]
  public static extern string iOSAppManager_NotificationiOSAppsUpdate_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppManager_clearData")]
  public static extern void iOSAppManager_clearData(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppManager_userApps")]
  public static extern IntPtr iOSAppManager_userApps(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppManager_systemApps")]
  public static extern IntPtr iOSAppManager_systemApps(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppManager_allApps")]
  public static extern IntPtr iOSAppManager_allApps(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppManager_getAppsFastly")]
  public static extern IntPtr iOSAppManager_getAppsFastly(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppManager_getApps")]
  public static extern IntPtr iOSAppManager_getApps(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppManager_removeAndRefreshApp")]
  public static extern void iOSAppManager_removeAndRefreshApp(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppManager_addApp")]
  public static extern void iOSAppManager_addApp(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppManager_getAppsASync")]
  public static extern void iOSAppManager_getAppsASync(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppManager_getAppsSync__SWIG_0")]
  public static extern IntPtr iOSAppManager_getAppsSync__SWIG_0(HandleRef jarg1, int jarg2, bool jarg3, bool jarg4, HandleRef jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppManager_getAppsSync__SWIG_1")]
  public static extern IntPtr iOSAppManager_getAppsSync__SWIG_1(HandleRef jarg1, int jarg2, bool jarg3, bool jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppManager_getDSPersonID")]
  public static extern long iOSAppManager_getDSPersonID(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppManager_launchApp")]
  public static extern bool iOSAppManager_launchApp(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppManager_backupApps__SWIG_0")]
  public static extern IntPtr iOSAppManager_backupApps__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppManager_backupApps__SWIG_1")]
  public static extern IntPtr iOSAppManager_backupApps__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppManager_installApplication__SWIG_0")]
  public static extern IntPtr iOSAppManager_installApplication__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3, int jarg4, bool jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppManager_installApplication__SWIG_1")]
  public static extern IntPtr iOSAppManager_installApplication__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppManager_installApplication__SWIG_2")]
  public static extern IntPtr iOSAppManager_installApplication__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppManager_installApplication__SWIG_3")]
  public static extern IntPtr iOSAppManager_installApplication__SWIG_3(HandleRef jarg1, HandleRef jarg2, bool jarg3, int jarg4, bool jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppManager_installApplication__SWIG_4")]
  public static extern IntPtr iOSAppManager_installApplication__SWIG_4(HandleRef jarg1, HandleRef jarg2, bool jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppManager_installApplication__SWIG_5")]
  public static extern IntPtr iOSAppManager_installApplication__SWIG_5(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppManager_installApplication__SWIG_6")]
  public static extern IntPtr iOSAppManager_installApplication__SWIG_6(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppManager_uninstallApplication__SWIG_0")]
  public static extern IntPtr iOSAppManager_uninstallApplication__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppManager_uninstallApplication__SWIG_1")]
  public static extern IntPtr iOSAppManager_uninstallApplication__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppManager_uninstallApplication__SWIG_2")]
  public static extern IntPtr iOSAppManager_uninstallApplication__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppManager_extractApplication__SWIG_0")]
  public static extern IntPtr iOSAppManager_extractApplication__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, bool jarg4, bool jarg5, int jarg6, int jarg7, bool jarg8);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppManager_extractApplication__SWIG_1")]
  public static extern IntPtr iOSAppManager_extractApplication__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3, bool jarg4, bool jarg5, int jarg6, int jarg7);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppManager_extractApplication__SWIG_2")]
  public static extern IntPtr iOSAppManager_extractApplication__SWIG_2(HandleRef jarg1, HandleRef jarg2, string jarg3, bool jarg4, bool jarg5, int jarg6);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppManager_getAppIcon__SWIG_0")]
  public static extern IntPtr iOSAppManager_getAppIcon__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppManager_getAppIcon__SWIG_1")]
  public static extern IntPtr iOSAppManager_getAppIcon__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppManager_ErrorCodeLookupApplications_get")]
  public static extern int iOSAppManager_ErrorCodeLookupApplications_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSAppManager_ErrorCodeGetIcon_get")]
  public static extern int iOSAppManager_ErrorCodeGetIcon_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_ObjectVector_SWIGUpcast")]
  public static extern IntPtr iOSApp_ObjectVector_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iOSApp_ObjectVector")]
  public static extern void delete_iOSApp_ObjectVector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSApp_ObjectVector")]
  public static extern IntPtr new_iOSApp_ObjectVector();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iOSApp_SafePointer")]
  public static extern void delete_iOSApp_SafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSApp_SafePointer__SWIG_0")]
  public static extern IntPtr new_iOSApp_SafePointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSApp_SafePointer__SWIG_1")]
  public static extern IntPtr new_iOSApp_SafePointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSApp_SafePointer__SWIG_2")]
  public static extern IntPtr new_iOSApp_SafePointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSApp_SafePointer__SWIG_3")]
  public static extern IntPtr new_iOSApp_SafePointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_SafePointer___ref__")]
  public static extern IntPtr iOSApp_SafePointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_SafePointer_unsafePointer")]
  public static extern IntPtr iOSApp_SafePointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_SafePointer_isNull")]
  public static extern bool iOSApp_SafePointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_SafePointer_isNotNull")]
  public static extern bool iOSApp_SafePointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iOSApp_Vector")]
  public static extern void delete_iOSApp_Vector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSApp_Vector__SWIG_0")]
  public static extern IntPtr new_iOSApp_Vector__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSApp_Vector__SWIG_1")]
  public static extern IntPtr new_iOSApp_Vector__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSApp_Vector__SWIG_2")]
  public static extern IntPtr new_iOSApp_Vector__SWIG_2(int jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_getitemcopy")]
  public static extern IntPtr iOSApp_Vector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_getitem")]
  public static extern IntPtr iOSApp_Vector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_setitem")]
  public static extern void iOSApp_Vector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_AddRange")]
  public static extern void iOSApp_Vector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_GetRange")]
  public static extern IntPtr iOSApp_Vector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_Insert")]
  public static extern void iOSApp_Vector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_InsertRange")]
  public static extern void iOSApp_Vector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_RemoveAt")]
  public static extern void iOSApp_Vector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_RemoveRange")]
  public static extern void iOSApp_Vector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_Repeat")]
  public static extern IntPtr iOSApp_Vector_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_Reverse__SWIG_0")]
  public static extern void iOSApp_Vector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_Reverse__SWIG_1")]
  public static extern void iOSApp_Vector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_SetRange")]
  public static extern void iOSApp_Vector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_Contains")]
  public static extern bool iOSApp_Vector_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_IndexOf")]
  public static extern int iOSApp_Vector_IndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_LastIndexOf")]
  public static extern int iOSApp_Vector_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_Remove")]
  public static extern bool iOSApp_Vector_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_Clear")]
  public static extern void iOSApp_Vector_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_Add")]
  public static extern void iOSApp_Vector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_size")]
  public static extern uint iOSApp_Vector_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_capacity")]
  public static extern uint iOSApp_Vector_capacity(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_reserve")]
  public static extern void iOSApp_Vector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iOSApp_Vector_ObjectSequence")]
  public static extern void delete_iOSApp_Vector_ObjectSequence(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_ObjectSequence_NotFound_get")]
  public static extern ulong iOSApp_Vector_ObjectSequence_NotFound_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSApp_Vector_ObjectSequence__SWIG_0")]
  public static extern IntPtr new_iOSApp_Vector_ObjectSequence__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSApp_Vector_ObjectSequence__SWIG_1")]
  public static extern IntPtr new_iOSApp_Vector_ObjectSequence__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSApp_Vector_ObjectSequence__SWIG_2")]
  public static extern IntPtr new_iOSApp_Vector_ObjectSequence__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_ObjectSequence_begin")]
  public static extern IntPtr iOSApp_Vector_ObjectSequence_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_ObjectSequence_end")]
  public static extern IntPtr iOSApp_Vector_ObjectSequence_end(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_ObjectSequence_cbegin")]
  public static extern IntPtr iOSApp_Vector_ObjectSequence_cbegin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_ObjectSequence_cend")]
  public static extern IntPtr iOSApp_Vector_ObjectSequence_cend(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_ObjectSequence_count")]
  public static extern ulong iOSApp_Vector_ObjectSequence_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_ObjectSequence_containsObject")]
  public static extern bool iOSApp_Vector_ObjectSequence_containsObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_ObjectSequence_indexOfObject")]
  public static extern ulong iOSApp_Vector_ObjectSequence_indexOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_ObjectSequence_indexesOfObject")]
  public static extern IntPtr iOSApp_Vector_ObjectSequence_indexesOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_ObjectSequence_objectAtIndex")]
  public static extern IntPtr iOSApp_Vector_ObjectSequence_objectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_ObjectSequence_firstObject")]
  public static extern IntPtr iOSApp_Vector_ObjectSequence_firstObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_ObjectSequence_lastObject")]
  public static extern IntPtr iOSApp_Vector_ObjectSequence_lastObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_ObjectSequence_addObject")]
  public static extern void iOSApp_Vector_ObjectSequence_addObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_ObjectSequence_removeObject")]
  public static extern IntPtr iOSApp_Vector_ObjectSequence_removeObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_ObjectSequence_removeObjectAtIndex")]
  public static extern void iOSApp_Vector_ObjectSequence_removeObjectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_ObjectSequence_insertObjectAtIndex")]
  public static extern void iOSApp_Vector_ObjectSequence_insertObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_ObjectSequence_replaceObjectAtIndex")]
  public static extern void iOSApp_Vector_ObjectSequence_replaceObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_ObjectSequence_removeAllObjects")]
  public static extern void iOSApp_Vector_ObjectSequence_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_ObjectSequence_resize")]
  public static extern void iOSApp_Vector_ObjectSequence_resize(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSApp_Vector_ObjectSequence_filter")]
  public static extern void iOSApp_Vector_ObjectSequence_filter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSBackupDevice_SWIGUpcast")]
  public static extern IntPtr iOSBackupDevice_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iOSBackupDevice")]
  public static extern void delete_iOSBackupDevice(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSBackupDevice_ErrorDomain_get")]
  public static extern string iOSBackupDevice_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSBackupDevice_storageManager")]
  public static extern IntPtr iOSBackupDevice_storageManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSBackupDevice_backupPath")]
  public static extern string iOSBackupDevice_backupPath(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSBackupDevice_getBackup")]
  public static extern IntPtr iOSBackupDevice_getBackup(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSBackupDevice_uid")]
  public static extern string iOSBackupDevice_uid(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSBackupDevice")]
  public static extern IntPtr new_iOSBackupDevice(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSBackupDevice_ObjectVector_SWIGUpcast")]
  public static extern IntPtr iOSBackupDevice_ObjectVector_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iOSBackupDevice_ObjectVector")]
  public static extern void delete_iOSBackupDevice_ObjectVector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSBackupDevice_ObjectVector")]
  public static extern IntPtr new_iOSBackupDevice_ObjectVector();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSBackupDevice_Vector_ObjectSequence_NotFound_get")]
  public static extern ulong iOSBackupDevice_Vector_ObjectSequence_NotFound_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSBackupDevice_Vector_ObjectSequence__SWIG_0")]
  public static extern IntPtr new_iOSBackupDevice_Vector_ObjectSequence__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSBackupDevice_Vector_ObjectSequence__SWIG_1")]
  public static extern IntPtr new_iOSBackupDevice_Vector_ObjectSequence__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSBackupDevice_Vector_ObjectSequence_begin")]
  public static extern IntPtr iOSBackupDevice_Vector_ObjectSequence_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSBackupDevice_Vector_ObjectSequence_end")]
  public static extern IntPtr iOSBackupDevice_Vector_ObjectSequence_end(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSBackupDevice_Vector_ObjectSequence_cbegin")]
  public static extern IntPtr iOSBackupDevice_Vector_ObjectSequence_cbegin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSBackupDevice_Vector_ObjectSequence_cend")]
  public static extern IntPtr iOSBackupDevice_Vector_ObjectSequence_cend(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSBackupDevice_Vector_ObjectSequence_count")]
  public static extern ulong iOSBackupDevice_Vector_ObjectSequence_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSBackupDevice_Vector_ObjectSequence_containsObject")]
  public static extern bool iOSBackupDevice_Vector_ObjectSequence_containsObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSBackupDevice_Vector_ObjectSequence_indexOfObject")]
  public static extern ulong iOSBackupDevice_Vector_ObjectSequence_indexOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSBackupDevice_Vector_ObjectSequence_indexesOfObject")]
  public static extern IntPtr iOSBackupDevice_Vector_ObjectSequence_indexesOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSBackupDevice_Vector_ObjectSequence_objectAtIndex")]
  public static extern IntPtr iOSBackupDevice_Vector_ObjectSequence_objectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSBackupDevice_Vector_ObjectSequence_firstObject")]
  public static extern IntPtr iOSBackupDevice_Vector_ObjectSequence_firstObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSBackupDevice_Vector_ObjectSequence_lastObject")]
  public static extern IntPtr iOSBackupDevice_Vector_ObjectSequence_lastObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSBackupDevice_Vector_ObjectSequence_addObject")]
  public static extern void iOSBackupDevice_Vector_ObjectSequence_addObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSBackupDevice_Vector_ObjectSequence_removeObject")]
  public static extern IntPtr iOSBackupDevice_Vector_ObjectSequence_removeObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSBackupDevice_Vector_ObjectSequence_removeObjectAtIndex")]
  public static extern void iOSBackupDevice_Vector_ObjectSequence_removeObjectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSBackupDevice_Vector_ObjectSequence_insertObjectAtIndex")]
  public static extern void iOSBackupDevice_Vector_ObjectSequence_insertObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSBackupDevice_Vector_ObjectSequence_replaceObjectAtIndex")]
  public static extern void iOSBackupDevice_Vector_ObjectSequence_replaceObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSBackupDevice_Vector_ObjectSequence_removeAllObjects")]
  public static extern void iOSBackupDevice_Vector_ObjectSequence_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSBackupDevice_Vector_ObjectSequence_resize")]
  public static extern void iOSBackupDevice_Vector_ObjectSequence_resize(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSBackupDevice_Vector_ObjectSequence_filter")]
  public static extern void iOSBackupDevice_Vector_ObjectSequence_filter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iOSBackupDevice_Vector_ObjectSequence")]
  public static extern void delete_iOSBackupDevice_Vector_ObjectSequence(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iOSDataset_Vector")]
  public static extern void delete_iOSDataset_Vector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSDataset_Vector__SWIG_0")]
  public static extern IntPtr new_iOSDataset_Vector__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSDataset_Vector__SWIG_1")]
  public static extern IntPtr new_iOSDataset_Vector__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSDataset_Vector__SWIG_2")]
  public static extern IntPtr new_iOSDataset_Vector__SWIG_2(int jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDataset_Vector_getitemcopy")]
  public static extern IntPtr iOSDataset_Vector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDataset_Vector_getitem")]
  public static extern IntPtr iOSDataset_Vector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDataset_Vector_setitem")]
  public static extern void iOSDataset_Vector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDataset_Vector_AddRange")]
  public static extern void iOSDataset_Vector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDataset_Vector_GetRange")]
  public static extern IntPtr iOSDataset_Vector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDataset_Vector_Insert")]
  public static extern void iOSDataset_Vector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDataset_Vector_InsertRange")]
  public static extern void iOSDataset_Vector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDataset_Vector_RemoveAt")]
  public static extern void iOSDataset_Vector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDataset_Vector_RemoveRange")]
  public static extern void iOSDataset_Vector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDataset_Vector_Repeat")]
  public static extern IntPtr iOSDataset_Vector_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDataset_Vector_Reverse__SWIG_0")]
  public static extern void iOSDataset_Vector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDataset_Vector_Reverse__SWIG_1")]
  public static extern void iOSDataset_Vector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDataset_Vector_SetRange")]
  public static extern void iOSDataset_Vector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDataset_Vector_Contains")]
  public static extern bool iOSDataset_Vector_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDataset_Vector_IndexOf")]
  public static extern int iOSDataset_Vector_IndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDataset_Vector_LastIndexOf")]
  public static extern int iOSDataset_Vector_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDataset_Vector_Remove")]
  public static extern bool iOSDataset_Vector_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDataset_Vector_Clear")]
  public static extern void iOSDataset_Vector_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDataset_Vector_Add")]
  public static extern void iOSDataset_Vector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDataset_Vector_size")]
  public static extern uint iOSDataset_Vector_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDataset_Vector_capacity")]
  public static extern uint iOSDataset_Vector_capacity(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDataset_Vector_reserve")]
  public static extern void iOSDataset_Vector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iOSDevice_AutoPointer")]
  public static extern void delete_iOSDevice_AutoPointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSDevice_AutoPointer__SWIG_0")]
  public static extern IntPtr new_iOSDevice_AutoPointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSDevice_AutoPointer__SWIG_1")]
  public static extern IntPtr new_iOSDevice_AutoPointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSDevice_AutoPointer__SWIG_2")]
  public static extern IntPtr new_iOSDevice_AutoPointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSDevice_AutoPointer__SWIG_3")]
  public static extern IntPtr new_iOSDevice_AutoPointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_AutoPointer___ref__")]
  public static extern IntPtr iOSDevice_AutoPointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_AutoPointer_unsafePointer")]
  public static extern IntPtr iOSDevice_AutoPointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_AutoPointer_isNull")]
  public static extern bool iOSDevice_AutoPointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_AutoPointer_isNotNull")]
  public static extern bool iOSDevice_AutoPointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_ObjectVector_SWIGUpcast")]
  public static extern IntPtr iOSDevice_ObjectVector_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iOSDevice_ObjectVector")]
  public static extern void delete_iOSDevice_ObjectVector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSDevice_ObjectVector")]
  public static extern IntPtr new_iOSDevice_ObjectVector();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iOSDevice_SafePointer")]
  public static extern void delete_iOSDevice_SafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSDevice_SafePointer__SWIG_0")]
  public static extern IntPtr new_iOSDevice_SafePointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSDevice_SafePointer__SWIG_1")]
  public static extern IntPtr new_iOSDevice_SafePointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSDevice_SafePointer__SWIG_2")]
  public static extern IntPtr new_iOSDevice_SafePointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSDevice_SafePointer__SWIG_3")]
  public static extern IntPtr new_iOSDevice_SafePointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_SafePointer___ref__")]
  public static extern IntPtr iOSDevice_SafePointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_SafePointer_unsafePointer")]
  public static extern IntPtr iOSDevice_SafePointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_SafePointer_isNull")]
  public static extern bool iOSDevice_SafePointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_SafePointer_isNotNull")]
  public static extern bool iOSDevice_SafePointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iOSDevice_Vector")]
  public static extern void delete_iOSDevice_Vector(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSDevice_Vector__SWIG_0")]
  public static extern IntPtr new_iOSDevice_Vector__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSDevice_Vector__SWIG_1")]
  public static extern IntPtr new_iOSDevice_Vector__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSDevice_Vector__SWIG_2")]
  public static extern IntPtr new_iOSDevice_Vector__SWIG_2(int jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_getitemcopy")]
  public static extern IntPtr iOSDevice_Vector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_getitem")]
  public static extern IntPtr iOSDevice_Vector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_setitem")]
  public static extern void iOSDevice_Vector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_AddRange")]
  public static extern void iOSDevice_Vector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_GetRange")]
  public static extern IntPtr iOSDevice_Vector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_Insert")]
  public static extern void iOSDevice_Vector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_InsertRange")]
  public static extern void iOSDevice_Vector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_RemoveAt")]
  public static extern void iOSDevice_Vector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_RemoveRange")]
  public static extern void iOSDevice_Vector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_Repeat")]
  public static extern IntPtr iOSDevice_Vector_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_Reverse__SWIG_0")]
  public static extern void iOSDevice_Vector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_Reverse__SWIG_1")]
  public static extern void iOSDevice_Vector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_SetRange")]
  public static extern void iOSDevice_Vector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_Contains")]
  public static extern bool iOSDevice_Vector_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_IndexOf")]
  public static extern int iOSDevice_Vector_IndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_LastIndexOf")]
  public static extern int iOSDevice_Vector_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_Remove")]
  public static extern bool iOSDevice_Vector_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_Clear")]
  public static extern void iOSDevice_Vector_Clear(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_Add")]
  public static extern void iOSDevice_Vector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_size")]
  public static extern uint iOSDevice_Vector_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_capacity")]
  public static extern uint iOSDevice_Vector_capacity(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_reserve")]
  public static extern void iOSDevice_Vector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iOSDevice_Vector_ObjectSequence")]
  public static extern void delete_iOSDevice_Vector_ObjectSequence(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_ObjectSequence_NotFound_get")]
  public static extern ulong iOSDevice_Vector_ObjectSequence_NotFound_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSDevice_Vector_ObjectSequence__SWIG_0")]
  public static extern IntPtr new_iOSDevice_Vector_ObjectSequence__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSDevice_Vector_ObjectSequence__SWIG_1")]
  public static extern IntPtr new_iOSDevice_Vector_ObjectSequence__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSDevice_Vector_ObjectSequence__SWIG_2")]
  public static extern IntPtr new_iOSDevice_Vector_ObjectSequence__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_ObjectSequence_begin")]
  public static extern IntPtr iOSDevice_Vector_ObjectSequence_begin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_ObjectSequence_end")]
  public static extern IntPtr iOSDevice_Vector_ObjectSequence_end(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_ObjectSequence_cbegin")]
  public static extern IntPtr iOSDevice_Vector_ObjectSequence_cbegin(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_ObjectSequence_cend")]
  public static extern IntPtr iOSDevice_Vector_ObjectSequence_cend(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_ObjectSequence_count")]
  public static extern ulong iOSDevice_Vector_ObjectSequence_count(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_ObjectSequence_containsObject")]
  public static extern bool iOSDevice_Vector_ObjectSequence_containsObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_ObjectSequence_indexOfObject")]
  public static extern ulong iOSDevice_Vector_ObjectSequence_indexOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_ObjectSequence_indexesOfObject")]
  public static extern IntPtr iOSDevice_Vector_ObjectSequence_indexesOfObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_ObjectSequence_objectAtIndex")]
  public static extern IntPtr iOSDevice_Vector_ObjectSequence_objectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_ObjectSequence_firstObject")]
  public static extern IntPtr iOSDevice_Vector_ObjectSequence_firstObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_ObjectSequence_lastObject")]
  public static extern IntPtr iOSDevice_Vector_ObjectSequence_lastObject(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_ObjectSequence_addObject")]
  public static extern void iOSDevice_Vector_ObjectSequence_addObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_ObjectSequence_removeObject")]
  public static extern IntPtr iOSDevice_Vector_ObjectSequence_removeObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_ObjectSequence_removeObjectAtIndex")]
  public static extern void iOSDevice_Vector_ObjectSequence_removeObjectAtIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_ObjectSequence_insertObjectAtIndex")]
  public static extern void iOSDevice_Vector_ObjectSequence_insertObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_ObjectSequence_replaceObjectAtIndex")]
  public static extern void iOSDevice_Vector_ObjectSequence_replaceObjectAtIndex(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_ObjectSequence_removeAllObjects")]
  public static extern void iOSDevice_Vector_ObjectSequence_removeAllObjects(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_ObjectSequence_resize")]
  public static extern void iOSDevice_Vector_ObjectSequence_resize(HandleRef jarg1, ulong jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSDevice_Vector_ObjectSequence_filter")]
  public static extern void iOSDevice_Vector_ObjectSequence_filter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_SWIGUpcast")]
  public static extern IntPtr iOSFSManager_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iOSFSManager")]
  public static extern void delete_iOSFSManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_ErrorDomain_get")]
  public static extern string iOSFSManager_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_iOSDevice")]
  public static extern IntPtr iOSFSManager_iOSDevice(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_kind")]
  public static extern int iOSFSManager_kind(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_afcConnection")]
  public static extern IntPtr iOSFSManager_afcConnection(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_safeAMDevice")]
  public static extern IntPtr iOSFSManager_safeAMDevice(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_appBundleID")]
  public static extern string iOSFSManager_appBundleID(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_app")]
  public static extern IntPtr iOSFSManager_app(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_getAFCConnection__SWIG_0")]
  public static extern IntPtr iOSFSManager_getAFCConnection__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_getAFCConnection__SWIG_1")]
  public static extern IntPtr iOSFSManager_getAFCConnection__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_refreshAFCConnection__SWIG_0")]
  public static extern IntPtr iOSFSManager_refreshAFCConnection__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_refreshAFCConnection__SWIG_1")]
  public static extern IntPtr iOSFSManager_refreshAFCConnection__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_checkAFCConnection")]
  public static extern bool iOSFSManager_checkAFCConnection(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_closeAFCConnection")]
  public static extern bool iOSFSManager_closeAFCConnection(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_isRefreshAFCConnectionNeeded")]
  public static extern bool iOSFSManager_isRefreshAFCConnectionNeeded(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_deviceInfo__SWIG_0")]
  public static extern IntPtr iOSFSManager_deviceInfo__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_deviceInfo__SWIG_1")]
  public static extern IntPtr iOSFSManager_deviceInfo__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_totalBytes__SWIG_0")]
  public static extern long iOSFSManager_totalBytes__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_totalBytes__SWIG_1")]
  public static extern long iOSFSManager_totalBytes__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_freeBytes__SWIG_0")]
  public static extern long iOSFSManager_freeBytes__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_freeBytes__SWIG_1")]
  public static extern long iOSFSManager_freeBytes__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_open__SWIG_0")]
  public static extern IntPtr iOSFSManager_open__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_open__SWIG_1")]
  public static extern IntPtr iOSFSManager_open__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyToComputer__SWIG_0")]
  public static extern IntPtr iOSFSManager_copyToComputer__SWIG_0(HandleRef jarg1, string jarg2, string jarg3, int jarg4, int jarg5, bool jarg6);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyToComputer__SWIG_1")]
  public static extern IntPtr iOSFSManager_copyToComputer__SWIG_1(HandleRef jarg1, string jarg2, string jarg3, int jarg4, int jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyToComputer__SWIG_2")]
  public static extern IntPtr iOSFSManager_copyToComputer__SWIG_2(HandleRef jarg1, string jarg2, string jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyToComputer__SWIG_3")]
  public static extern IntPtr iOSFSManager_copyToComputer__SWIG_3(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyToComputer__SWIG_4")]
  public static extern IntPtr iOSFSManager_copyToComputer__SWIG_4(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, bool jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyToComputer__SWIG_5")]
  public static extern IntPtr iOSFSManager_copyToComputer__SWIG_5(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyToComputer__SWIG_6")]
  public static extern IntPtr iOSFSManager_copyToComputer__SWIG_6(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyToComputer__SWIG_7")]
  public static extern IntPtr iOSFSManager_copyToComputer__SWIG_7(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyItemToComputer__SWIG_0")]
  public static extern IntPtr iOSFSManager_copyItemToComputer__SWIG_0(HandleRef jarg1, string jarg2, string jarg3, int jarg4, int jarg5, bool jarg6);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyItemToComputer__SWIG_1")]
  public static extern IntPtr iOSFSManager_copyItemToComputer__SWIG_1(HandleRef jarg1, string jarg2, string jarg3, int jarg4, int jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyItemToComputer__SWIG_2")]
  public static extern IntPtr iOSFSManager_copyItemToComputer__SWIG_2(HandleRef jarg1, string jarg2, string jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyItemToComputer__SWIG_3")]
  public static extern IntPtr iOSFSManager_copyItemToComputer__SWIG_3(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyToDevice__SWIG_0")]
  public static extern IntPtr iOSFSManager_copyToDevice__SWIG_0(HandleRef jarg1, string jarg2, string jarg3, bool jarg4, int jarg5, int jarg6, bool jarg7, bool jarg8, bool jarg9);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyToDevice__SWIG_1")]
  public static extern IntPtr iOSFSManager_copyToDevice__SWIG_1(HandleRef jarg1, string jarg2, string jarg3, bool jarg4, int jarg5, int jarg6, bool jarg7, bool jarg8);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyToDevice__SWIG_2")]
  public static extern IntPtr iOSFSManager_copyToDevice__SWIG_2(HandleRef jarg1, string jarg2, string jarg3, bool jarg4, int jarg5, int jarg6, bool jarg7);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyToDevice__SWIG_3")]
  public static extern IntPtr iOSFSManager_copyToDevice__SWIG_3(HandleRef jarg1, string jarg2, string jarg3, bool jarg4, int jarg5, int jarg6);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyToDevice__SWIG_4")]
  public static extern IntPtr iOSFSManager_copyToDevice__SWIG_4(HandleRef jarg1, string jarg2, string jarg3, bool jarg4, int jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyToDevice__SWIG_5")]
  public static extern IntPtr iOSFSManager_copyToDevice__SWIG_5(HandleRef jarg1, string jarg2, string jarg3, bool jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyToDevice__SWIG_6")]
  public static extern IntPtr iOSFSManager_copyToDevice__SWIG_6(HandleRef jarg1, HandleRef jarg2, bool jarg3, int jarg4, int jarg5, bool jarg6, bool jarg7, bool jarg8);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyToDevice__SWIG_7")]
  public static extern IntPtr iOSFSManager_copyToDevice__SWIG_7(HandleRef jarg1, HandleRef jarg2, bool jarg3, int jarg4, int jarg5, bool jarg6, bool jarg7);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyToDevice__SWIG_8")]
  public static extern IntPtr iOSFSManager_copyToDevice__SWIG_8(HandleRef jarg1, HandleRef jarg2, bool jarg3, int jarg4, int jarg5, bool jarg6);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyToDevice__SWIG_9")]
  public static extern IntPtr iOSFSManager_copyToDevice__SWIG_9(HandleRef jarg1, HandleRef jarg2, bool jarg3, int jarg4, int jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyToDevice__SWIG_10")]
  public static extern IntPtr iOSFSManager_copyToDevice__SWIG_10(HandleRef jarg1, HandleRef jarg2, bool jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyToDevice__SWIG_11")]
  public static extern IntPtr iOSFSManager_copyToDevice__SWIG_11(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyItemToDevice__SWIG_0")]
  public static extern IntPtr iOSFSManager_copyItemToDevice__SWIG_0(HandleRef jarg1, string jarg2, string jarg3, int jarg4, int jarg5, bool jarg6);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyItemToDevice__SWIG_1")]
  public static extern IntPtr iOSFSManager_copyItemToDevice__SWIG_1(HandleRef jarg1, string jarg2, string jarg3, int jarg4, int jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyItemToDevice__SWIG_2")]
  public static extern IntPtr iOSFSManager_copyItemToDevice__SWIG_2(HandleRef jarg1, string jarg2, string jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyItemToDevice__SWIG_3")]
  public static extern IntPtr iOSFSManager_copyItemToDevice__SWIG_3(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyToiOSFSManager__SWIG_0")]
  public static extern IntPtr iOSFSManager_copyToiOSFSManager__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4, int jarg5, int jarg6, bool jarg7);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyToiOSFSManager__SWIG_1")]
  public static extern IntPtr iOSFSManager_copyToiOSFSManager__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4, int jarg5, int jarg6);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyToiOSFSManager__SWIG_2")]
  public static extern IntPtr iOSFSManager_copyToiOSFSManager__SWIG_2(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4, int jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyToiOSFSManager__SWIG_3")]
  public static extern IntPtr iOSFSManager_copyToiOSFSManager__SWIG_3(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyToiOSFSManager__SWIG_4")]
  public static extern IntPtr iOSFSManager_copyToiOSFSManager__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, int jarg5, bool jarg6);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyToiOSFSManager__SWIG_5")]
  public static extern IntPtr iOSFSManager_copyToiOSFSManager__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, int jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyToiOSFSManager__SWIG_6")]
  public static extern IntPtr iOSFSManager_copyToiOSFSManager__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyToiOSFSManager__SWIG_7")]
  public static extern IntPtr iOSFSManager_copyToiOSFSManager__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyFromiOSFSManager__SWIG_0")]
  public static extern IntPtr iOSFSManager_copyFromiOSFSManager__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4, int jarg5, int jarg6, bool jarg7);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyFromiOSFSManager__SWIG_1")]
  public static extern IntPtr iOSFSManager_copyFromiOSFSManager__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4, int jarg5, int jarg6);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyFromiOSFSManager__SWIG_2")]
  public static extern IntPtr iOSFSManager_copyFromiOSFSManager__SWIG_2(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4, int jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyFromiOSFSManager__SWIG_3")]
  public static extern IntPtr iOSFSManager_copyFromiOSFSManager__SWIG_3(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyFromiOSFSManager__SWIG_4")]
  public static extern IntPtr iOSFSManager_copyFromiOSFSManager__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, int jarg5, bool jarg6);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyFromiOSFSManager__SWIG_5")]
  public static extern IntPtr iOSFSManager_copyFromiOSFSManager__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, int jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyFromiOSFSManager__SWIG_6")]
  public static extern IntPtr iOSFSManager_copyFromiOSFSManager__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_copyFromiOSFSManager__SWIG_7")]
  public static extern IntPtr iOSFSManager_copyFromiOSFSManager__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_remove__SWIG_0")]
  public static extern IntPtr iOSFSManager_remove__SWIG_0(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_remove__SWIG_1")]
  public static extern IntPtr iOSFSManager_remove__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_remove__SWIG_2")]
  public static extern IntPtr iOSFSManager_remove__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_remove__SWIG_3")]
  public static extern IntPtr iOSFSManager_remove__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_rename__SWIG_0")]
  public static extern IntPtr iOSFSManager_rename__SWIG_0(HandleRef jarg1, string jarg2, string jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_rename__SWIG_1")]
  public static extern IntPtr iOSFSManager_rename__SWIG_1(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_rename__SWIG_2")]
  public static extern IntPtr iOSFSManager_rename__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_rename__SWIG_3")]
  public static extern IntPtr iOSFSManager_rename__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_createDirectory__SWIG_0")]
  public static extern IntPtr iOSFSManager_createDirectory__SWIG_0(HandleRef jarg1, string jarg2, string jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_createDirectory__SWIG_1")]
  public static extern IntPtr iOSFSManager_createDirectory__SWIG_1(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_createDirectory__SWIG_2")]
  public static extern IntPtr iOSFSManager_createDirectory__SWIG_2(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_createDirectory__SWIG_3")]
  public static extern IntPtr iOSFSManager_createDirectory__SWIG_3(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_createDirectory__SWIG_4")]
  public static extern IntPtr iOSFSManager_createDirectory__SWIG_4(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_createDirectory__SWIG_5")]
  public static extern IntPtr iOSFSManager_createDirectory__SWIG_5(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_createSymlink__SWIG_0")]
  public static extern IntPtr iOSFSManager_createSymlink__SWIG_0(HandleRef jarg1, string jarg2, string jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_createSymlink__SWIG_1")]
  public static extern IntPtr iOSFSManager_createSymlink__SWIG_1(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_createSymlink__SWIG_2")]
  public static extern IntPtr iOSFSManager_createSymlink__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_createSymlink__SWIG_3")]
  public static extern IntPtr iOSFSManager_createSymlink__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_setItemModificationTime__SWIG_0")]
  public static extern IntPtr iOSFSManager_setItemModificationTime__SWIG_0(HandleRef jarg1, string jarg2, long jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_setItemModificationTime__SWIG_1")]
  public static extern IntPtr iOSFSManager_setItemModificationTime__SWIG_1(HandleRef jarg1, string jarg2, long jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_setItemModificationTime__SWIG_2")]
  public static extern IntPtr iOSFSManager_setItemModificationTime__SWIG_2(HandleRef jarg1, HandleRef jarg2, long jarg3, int jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_setItemModificationTime__SWIG_3")]
  public static extern IntPtr iOSFSManager_setItemModificationTime__SWIG_3(HandleRef jarg1, HandleRef jarg2, long jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_readDirectory__SWIG_0")]
  public static extern IntPtr iOSFSManager_readDirectory__SWIG_0(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_readDirectory__SWIG_1")]
  public static extern IntPtr iOSFSManager_readDirectory__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_readDirectoryWithInfo__SWIG_0")]
  public static extern IntPtr iOSFSManager_readDirectoryWithInfo__SWIG_0(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_readDirectoryWithInfo__SWIG_1")]
  public static extern IntPtr iOSFSManager_readDirectoryWithInfo__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_itemInfo__SWIG_0")]
  public static extern IntPtr iOSFSManager_itemInfo__SWIG_0(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_itemInfo__SWIG_1")]
  public static extern IntPtr iOSFSManager_itemInfo__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_size__SWIG_0")]
  public static extern IntPtr iOSFSManager_size__SWIG_0(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_size__SWIG_1")]
  public static extern IntPtr iOSFSManager_size__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_size__SWIG_2")]
  public static extern IntPtr iOSFSManager_size__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_size__SWIG_3")]
  public static extern IntPtr iOSFSManager_size__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_storageItem__SWIG_0")]
  public static extern IntPtr iOSFSManager_storageItem__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_storageItem__SWIG_1")]
  public static extern IntPtr iOSFSManager_storageItem__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_directoryChildrenWithInfo__SWIG_0")]
  public static extern IntPtr iOSFSManager_directoryChildrenWithInfo__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_directoryChildrenWithInfo__SWIG_1")]
  public static extern IntPtr iOSFSManager_directoryChildrenWithInfo__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_directoryChildren__SWIG_0")]
  public static extern IntPtr iOSFSManager_directoryChildren__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_directoryChildren__SWIG_1")]
  public static extern IntPtr iOSFSManager_directoryChildren__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_exists__SWIG_0")]
  public static extern bool iOSFSManager_exists__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_exists__SWIG_1")]
  public static extern bool iOSFSManager_exists__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_isDirectory__SWIG_0")]
  public static extern bool iOSFSManager_isDirectory__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_isDirectory__SWIG_1")]
  public static extern bool iOSFSManager_isDirectory__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_isRegularFile__SWIG_0")]
  public static extern bool iOSFSManager_isRegularFile__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_isRegularFile__SWIG_1")]
  public static extern bool iOSFSManager_isRegularFile__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_isSymlink__SWIG_0")]
  public static extern bool iOSFSManager_isSymlink__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_isSymlink__SWIG_1")]
  public static extern bool iOSFSManager_isSymlink__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_modificationTime__SWIG_0")]
  public static extern long iOSFSManager_modificationTime__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_modificationTime__SWIG_1")]
  public static extern long iOSFSManager_modificationTime__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_creationTime__SWIG_0")]
  public static extern long iOSFSManager_creationTime__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_creationTime__SWIG_1")]
  public static extern long iOSFSManager_creationTime__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_itemSize__SWIG_0")]
  public static extern ulong iOSFSManager_itemSize__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_itemSize__SWIG_1")]
  public static extern ulong iOSFSManager_itemSize__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_itemSize__SWIG_2")]
  public static extern ulong iOSFSManager_itemSize__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_itemSize__SWIG_3")]
  public static extern ulong iOSFSManager_itemSize__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_itemSize__SWIG_4")]
  public static extern ulong iOSFSManager_itemSize__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_itemSize__SWIG_5")]
  public static extern ulong iOSFSManager_itemSize__SWIG_5(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_childrenCount__SWIG_0")]
  public static extern ulong iOSFSManager_childrenCount__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_childrenCount__SWIG_1")]
  public static extern ulong iOSFSManager_childrenCount__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_getNextAvailableFilePath")]
  public static extern string iOSFSManager_getNextAvailableFilePath(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_readFile__SWIG_0")]
  public static extern IntPtr iOSFSManager_readFile__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_readFile__SWIG_1")]
  public static extern IntPtr iOSFSManager_readFile__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_openFile__SWIG_0")]
  public static extern IntPtr iOSFSManager_openFile__SWIG_0(HandleRef jarg1, string jarg2, int jarg3, HandleRef jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_openFile__SWIG_1")]
  public static extern IntPtr iOSFSManager_openFile__SWIG_1(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_closeFile__SWIG_0")]
  public static extern bool iOSFSManager_closeFile__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_closeFile__SWIG_1")]
  public static extern bool iOSFSManager_closeFile__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_writeFile__SWIG_0")]
  public static extern bool iOSFSManager_writeFile__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_writeFile__SWIG_1")]
  public static extern bool iOSFSManager_writeFile__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_writeFileAtPosition__SWIG_0")]
  public static extern bool iOSFSManager_writeFileAtPosition__SWIG_0(HandleRef jarg1, HandleRef jarg2, ulong jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_writeFileAtPosition__SWIG_1")]
  public static extern bool iOSFSManager_writeFileAtPosition__SWIG_1(HandleRef jarg1, HandleRef jarg2, ulong jarg3, HandleRef jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_readFile__SWIG_2")]
  public static extern IntPtr iOSFSManager_readFile__SWIG_2(HandleRef jarg1, HandleRef jarg2, uint jarg3, HandleRef jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_readFile__SWIG_3")]
  public static extern IntPtr iOSFSManager_readFile__SWIG_3(HandleRef jarg1, HandleRef jarg2, uint jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_readFileAtPosition__SWIG_0")]
  public static extern IntPtr iOSFSManager_readFileAtPosition__SWIG_0(HandleRef jarg1, HandleRef jarg2, ulong jarg3, uint jarg4, HandleRef jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_readFileAtPosition__SWIG_1")]
  public static extern IntPtr iOSFSManager_readFileAtPosition__SWIG_1(HandleRef jarg1, HandleRef jarg2, ulong jarg3, uint jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_setFilePosition__SWIG_0")]
  public static extern bool iOSFSManager_setFilePosition__SWIG_0(HandleRef jarg1, HandleRef jarg2, ulong jarg3, HandleRef jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_setFilePosition__SWIG_1")]
  public static extern bool iOSFSManager_setFilePosition__SWIG_1(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_lockFile__SWIG_0")]
  public static extern bool iOSFSManager_lockFile__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_lockFile__SWIG_1")]
  public static extern bool iOSFSManager_lockFile__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_unlockFile__SWIG_0")]
  public static extern bool iOSFSManager_unlockFile__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_unlockFile__SWIG_1")]
  public static extern bool iOSFSManager_unlockFile__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_setFileModificationTime")]
  public static extern bool iOSFSManager_setFileModificationTime(HandleRef jarg1, string jarg2, long jarg3, HandleRef jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_ErrorCodeCannotStartService_get")]
  public static extern int iOSFSManager_ErrorCodeCannotStartService_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_ErrorCodeCannotSetSecureContext_get")]
  public static extern int iOSFSManager_ErrorCodeCannotSetSecureContext_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_ErrorCodeCannotCreateAFCConnection_get")]
  public static extern int iOSFSManager_ErrorCodeCannotCreateAFCConnection_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_ErrorCodeNoAppBundleID_get")]
  public static extern int iOSFSManager_ErrorCodeNoAppBundleID_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_ErrorCodeFileSharingDisabled_get")]
  public static extern int iOSFSManager_ErrorCodeFileSharingDisabled_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iOSFSManager_AutoPointer")]
  public static extern void delete_iOSFSManager_AutoPointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSManager_AutoPointer__SWIG_0")]
  public static extern IntPtr new_iOSFSManager_AutoPointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSManager_AutoPointer__SWIG_1")]
  public static extern IntPtr new_iOSFSManager_AutoPointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSManager_AutoPointer__SWIG_2")]
  public static extern IntPtr new_iOSFSManager_AutoPointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSManager_AutoPointer__SWIG_3")]
  public static extern IntPtr new_iOSFSManager_AutoPointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_AutoPointer___ref__")]
  public static extern IntPtr iOSFSManager_AutoPointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_AutoPointer_unsafePointer")]
  public static extern IntPtr iOSFSManager_AutoPointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_AutoPointer_isNull")]
  public static extern bool iOSFSManager_AutoPointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_AutoPointer_isNotNull")]
  public static extern bool iOSFSManager_AutoPointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iOSFSManager_SafePointer")]
  public static extern void delete_iOSFSManager_SafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSManager_SafePointer__SWIG_0")]
  public static extern IntPtr new_iOSFSManager_SafePointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSManager_SafePointer__SWIG_1")]
  public static extern IntPtr new_iOSFSManager_SafePointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSManager_SafePointer__SWIG_2")]
  public static extern IntPtr new_iOSFSManager_SafePointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSManager_SafePointer__SWIG_3")]
  public static extern IntPtr new_iOSFSManager_SafePointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_SafePointer___ref__")]
  public static extern IntPtr iOSFSManager_SafePointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_SafePointer_unsafePointer")]
  public static extern IntPtr iOSFSManager_SafePointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_SafePointer_isNull")]
  public static extern bool iOSFSManager_SafePointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSManager_SafePointer_isNotNull")]
  public static extern bool iOSFSManager_SafePointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperation_SWIGUpcast")]
  public static extern IntPtr iOSFSOperation_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iOSFSOperation")]
  public static extern void delete_iOSFSOperation(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperation_ErrorCodeUnknown_get")]
  public static extern int iOSFSOperation_ErrorCodeUnknown_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperation_ErrorCodeNoFSManager_get")]
  public static extern int iOSFSOperation_ErrorCodeNoFSManager_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperation_ErrorCodeCreateOperation_get")]
  public static extern int iOSFSOperation_ErrorCodeCreateOperation_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperation_ErrorCodeProcessOperation_get")]
  public static extern int iOSFSOperation_ErrorCodeProcessOperation_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperation_ErrorCodeCannotReadLocal_get")]
  public static extern int iOSFSOperation_ErrorCodeCannotReadLocal_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperation_ErrorCodeCannotWriteLocal_get")]
  public static extern int iOSFSOperation_ErrorCodeCannotWriteLocal_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperation_ErrorCodeAFCConnectionNotAvailable_get")]
  public static extern int iOSFSOperation_ErrorCodeAFCConnectionNotAvailable_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperation_ErrorCodeItemNotFound_get")]
  public static extern int iOSFSOperation_ErrorCodeItemNotFound_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperation_ErrorCodePermissionDenied_get")]
  public static extern int iOSFSOperation_ErrorCodePermissionDenied_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperation_ErrorDomain_get")]
  public static extern string iOSFSOperation_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperation_start")]
  public static extern void iOSFSOperation_start(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperation_succeed__SWIG_0")]
  public static extern void iOSFSOperation_succeed__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperation_succeed__SWIG_1")]
  public static extern void iOSFSOperation_succeed__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperation_pause")]
  public static extern void iOSFSOperation_pause(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperation_resume")]
  public static extern void iOSFSOperation_resume(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperation_stop")]
  public static extern void iOSFSOperation_stop(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationGetDeviceInfo_SWIGUpcast")]
  public static extern IntPtr iOSFSOperationGetDeviceInfo_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iOSFSOperationGetDeviceInfo")]
  public static extern void delete_iOSFSOperationGetDeviceInfo(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationGetDeviceInfo_fsTotalBytes")]
  public static extern ulong iOSFSOperationGetDeviceInfo_fsTotalBytes(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationGetDeviceInfo_fsFreeBytes")]
  public static extern ulong iOSFSOperationGetDeviceInfo_fsFreeBytes(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationGetDeviceInfo_fsBlockSize")]
  public static extern ulong iOSFSOperationGetDeviceInfo_fsBlockSize(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationGetDeviceInfo_deviceModel")]
  public static extern string iOSFSOperationGetDeviceInfo_deviceModel(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationGetDeviceInfo_start")]
  public static extern void iOSFSOperationGetDeviceInfo_start(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iOSFSOperationGetDeviceInfo_AutoPointer")]
  public static extern void delete_iOSFSOperationGetDeviceInfo_AutoPointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationGetDeviceInfo_AutoPointer__SWIG_0")]
  public static extern IntPtr new_iOSFSOperationGetDeviceInfo_AutoPointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationGetDeviceInfo_AutoPointer__SWIG_1")]
  public static extern IntPtr new_iOSFSOperationGetDeviceInfo_AutoPointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationGetDeviceInfo_AutoPointer__SWIG_2")]
  public static extern IntPtr new_iOSFSOperationGetDeviceInfo_AutoPointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationGetDeviceInfo_AutoPointer__SWIG_3")]
  public static extern IntPtr new_iOSFSOperationGetDeviceInfo_AutoPointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationGetDeviceInfo_AutoPointer___ref__")]
  public static extern IntPtr iOSFSOperationGetDeviceInfo_AutoPointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationGetDeviceInfo_AutoPointer_unsafePointer")]
  public static extern IntPtr iOSFSOperationGetDeviceInfo_AutoPointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationGetDeviceInfo_AutoPointer_isNull")]
  public static extern bool iOSFSOperationGetDeviceInfo_AutoPointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationGetDeviceInfo_AutoPointer_isNotNull")]
  public static extern bool iOSFSOperationGetDeviceInfo_AutoPointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iOSFSOperationGetDeviceInfo_SafePointer")]
  public static extern void delete_iOSFSOperationGetDeviceInfo_SafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationGetDeviceInfo_SafePointer__SWIG_0")]
  public static extern IntPtr new_iOSFSOperationGetDeviceInfo_SafePointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationGetDeviceInfo_SafePointer__SWIG_1")]
  public static extern IntPtr new_iOSFSOperationGetDeviceInfo_SafePointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationGetDeviceInfo_SafePointer__SWIG_2")]
  public static extern IntPtr new_iOSFSOperationGetDeviceInfo_SafePointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationGetDeviceInfo_SafePointer__SWIG_3")]
  public static extern IntPtr new_iOSFSOperationGetDeviceInfo_SafePointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationGetDeviceInfo_SafePointer___ref__")]
  public static extern IntPtr iOSFSOperationGetDeviceInfo_SafePointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationGetDeviceInfo_SafePointer_unsafePointer")]
  public static extern IntPtr iOSFSOperationGetDeviceInfo_SafePointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationGetDeviceInfo_SafePointer_isNull")]
  public static extern bool iOSFSOperationGetDeviceInfo_SafePointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationGetDeviceInfo_SafePointer_isNotNull")]
  public static extern bool iOSFSOperationGetDeviceInfo_SafePointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationGetItemInfo_SWIGUpcast")]
  public static extern IntPtr iOSFSOperationGetItemInfo_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iOSFSOperationGetItemInfo")]
  public static extern void delete_iOSFSOperationGetItemInfo(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationGetItemInfo_storageItem")]
  public static extern IntPtr iOSFSOperationGetItemInfo_storageItem(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationGetItemInfo_start")]
  public static extern void iOSFSOperationGetItemInfo_start(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iOSFSOperationGetItemInfo_AutoPointer")]
  public static extern void delete_iOSFSOperationGetItemInfo_AutoPointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationGetItemInfo_AutoPointer__SWIG_0")]
  public static extern IntPtr new_iOSFSOperationGetItemInfo_AutoPointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationGetItemInfo_AutoPointer__SWIG_1")]
  public static extern IntPtr new_iOSFSOperationGetItemInfo_AutoPointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationGetItemInfo_AutoPointer__SWIG_2")]
  public static extern IntPtr new_iOSFSOperationGetItemInfo_AutoPointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationGetItemInfo_AutoPointer__SWIG_3")]
  public static extern IntPtr new_iOSFSOperationGetItemInfo_AutoPointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationGetItemInfo_AutoPointer___ref__")]
  public static extern IntPtr iOSFSOperationGetItemInfo_AutoPointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationGetItemInfo_AutoPointer_unsafePointer")]
  public static extern IntPtr iOSFSOperationGetItemInfo_AutoPointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationGetItemInfo_AutoPointer_isNull")]
  public static extern bool iOSFSOperationGetItemInfo_AutoPointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationGetItemInfo_AutoPointer_isNotNull")]
  public static extern bool iOSFSOperationGetItemInfo_AutoPointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iOSFSOperationGetItemInfo_SafePointer")]
  public static extern void delete_iOSFSOperationGetItemInfo_SafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationGetItemInfo_SafePointer__SWIG_0")]
  public static extern IntPtr new_iOSFSOperationGetItemInfo_SafePointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationGetItemInfo_SafePointer__SWIG_1")]
  public static extern IntPtr new_iOSFSOperationGetItemInfo_SafePointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationGetItemInfo_SafePointer__SWIG_2")]
  public static extern IntPtr new_iOSFSOperationGetItemInfo_SafePointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationGetItemInfo_SafePointer__SWIG_3")]
  public static extern IntPtr new_iOSFSOperationGetItemInfo_SafePointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationGetItemInfo_SafePointer___ref__")]
  public static extern IntPtr iOSFSOperationGetItemInfo_SafePointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationGetItemInfo_SafePointer_unsafePointer")]
  public static extern IntPtr iOSFSOperationGetItemInfo_SafePointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationGetItemInfo_SafePointer_isNull")]
  public static extern bool iOSFSOperationGetItemInfo_SafePointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationGetItemInfo_SafePointer_isNotNull")]
  public static extern bool iOSFSOperationGetItemInfo_SafePointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationGetItemSize_SWIGUpcast")]
  public static extern IntPtr iOSFSOperationGetItemSize_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iOSFSOperationGetItemSize")]
  public static extern void delete_iOSFSOperationGetItemSize(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationGetItemSize_size")]
  public static extern ulong iOSFSOperationGetItemSize_size(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationGetItemSize_start")]
  public static extern void iOSFSOperationGetItemSize_start(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iOSFSOperationGetItemSize_AutoPointer")]
  public static extern void delete_iOSFSOperationGetItemSize_AutoPointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationGetItemSize_AutoPointer__SWIG_0")]
  public static extern IntPtr new_iOSFSOperationGetItemSize_AutoPointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationGetItemSize_AutoPointer__SWIG_1")]
  public static extern IntPtr new_iOSFSOperationGetItemSize_AutoPointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationGetItemSize_AutoPointer__SWIG_2")]
  public static extern IntPtr new_iOSFSOperationGetItemSize_AutoPointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationGetItemSize_AutoPointer__SWIG_3")]
  public static extern IntPtr new_iOSFSOperationGetItemSize_AutoPointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationGetItemSize_AutoPointer___ref__")]
  public static extern IntPtr iOSFSOperationGetItemSize_AutoPointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationGetItemSize_AutoPointer_unsafePointer")]
  public static extern IntPtr iOSFSOperationGetItemSize_AutoPointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationGetItemSize_AutoPointer_isNull")]
  public static extern bool iOSFSOperationGetItemSize_AutoPointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationGetItemSize_AutoPointer_isNotNull")]
  public static extern bool iOSFSOperationGetItemSize_AutoPointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iOSFSOperationGetItemSize_SafePointer")]
  public static extern void delete_iOSFSOperationGetItemSize_SafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationGetItemSize_SafePointer__SWIG_0")]
  public static extern IntPtr new_iOSFSOperationGetItemSize_SafePointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationGetItemSize_SafePointer__SWIG_1")]
  public static extern IntPtr new_iOSFSOperationGetItemSize_SafePointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationGetItemSize_SafePointer__SWIG_2")]
  public static extern IntPtr new_iOSFSOperationGetItemSize_SafePointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationGetItemSize_SafePointer__SWIG_3")]
  public static extern IntPtr new_iOSFSOperationGetItemSize_SafePointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationGetItemSize_SafePointer___ref__")]
  public static extern IntPtr iOSFSOperationGetItemSize_SafePointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationGetItemSize_SafePointer_unsafePointer")]
  public static extern IntPtr iOSFSOperationGetItemSize_SafePointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationGetItemSize_SafePointer_isNull")]
  public static extern bool iOSFSOperationGetItemSize_SafePointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationGetItemSize_SafePointer_isNotNull")]
  public static extern bool iOSFSOperationGetItemSize_SafePointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationReadDirectory_SWIGUpcast")]
  public static extern IntPtr iOSFSOperationReadDirectory_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iOSFSOperationReadDirectory")]
  public static extern void delete_iOSFSOperationReadDirectory(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationReadDirectory_path")]
  public static extern string iOSFSOperationReadDirectory_path(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationReadDirectory_children")]
  public static extern IntPtr iOSFSOperationReadDirectory_children(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationReadDirectory_start")]
  public static extern void iOSFSOperationReadDirectory_start(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationReadDirectoryWithInfos_SWIGUpcast")]
  public static extern IntPtr iOSFSOperationReadDirectoryWithInfos_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iOSFSOperationReadDirectoryWithInfos")]
  public static extern void delete_iOSFSOperationReadDirectoryWithInfos(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationReadDirectoryWithInfos_path")]
  public static extern string iOSFSOperationReadDirectoryWithInfos_path(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationReadDirectoryWithInfos_start")]
  public static extern void iOSFSOperationReadDirectoryWithInfos_start(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationReadDirectoryWithInfos_children")]
  public static extern IntPtr iOSFSOperationReadDirectoryWithInfos_children(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iOSFSOperationReadDirectoryWithInfos_AutoPointer")]
  public static extern void delete_iOSFSOperationReadDirectoryWithInfos_AutoPointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationReadDirectoryWithInfos_AutoPointer__SWIG_0")]
  public static extern IntPtr new_iOSFSOperationReadDirectoryWithInfos_AutoPointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationReadDirectoryWithInfos_AutoPointer__SWIG_1")]
  public static extern IntPtr new_iOSFSOperationReadDirectoryWithInfos_AutoPointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationReadDirectoryWithInfos_AutoPointer__SWIG_2")]
  public static extern IntPtr new_iOSFSOperationReadDirectoryWithInfos_AutoPointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationReadDirectoryWithInfos_AutoPointer__SWIG_3")]
  public static extern IntPtr new_iOSFSOperationReadDirectoryWithInfos_AutoPointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationReadDirectoryWithInfos_AutoPointer___ref__")]
  public static extern IntPtr iOSFSOperationReadDirectoryWithInfos_AutoPointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationReadDirectoryWithInfos_AutoPointer_unsafePointer")]
  public static extern IntPtr iOSFSOperationReadDirectoryWithInfos_AutoPointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationReadDirectoryWithInfos_AutoPointer_isNull")]
  public static extern bool iOSFSOperationReadDirectoryWithInfos_AutoPointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationReadDirectoryWithInfos_AutoPointer_isNotNull")]
  public static extern bool iOSFSOperationReadDirectoryWithInfos_AutoPointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iOSFSOperationReadDirectoryWithInfos_SafePointer")]
  public static extern void delete_iOSFSOperationReadDirectoryWithInfos_SafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationReadDirectoryWithInfos_SafePointer__SWIG_0")]
  public static extern IntPtr new_iOSFSOperationReadDirectoryWithInfos_SafePointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationReadDirectoryWithInfos_SafePointer__SWIG_1")]
  public static extern IntPtr new_iOSFSOperationReadDirectoryWithInfos_SafePointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationReadDirectoryWithInfos_SafePointer__SWIG_2")]
  public static extern IntPtr new_iOSFSOperationReadDirectoryWithInfos_SafePointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationReadDirectoryWithInfos_SafePointer__SWIG_3")]
  public static extern IntPtr new_iOSFSOperationReadDirectoryWithInfos_SafePointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationReadDirectoryWithInfos_SafePointer___ref__")]
  public static extern IntPtr iOSFSOperationReadDirectoryWithInfos_SafePointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationReadDirectoryWithInfos_SafePointer_unsafePointer")]
  public static extern IntPtr iOSFSOperationReadDirectoryWithInfos_SafePointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationReadDirectoryWithInfos_SafePointer_isNull")]
  public static extern bool iOSFSOperationReadDirectoryWithInfos_SafePointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationReadDirectoryWithInfos_SafePointer_isNotNull")]
  public static extern bool iOSFSOperationReadDirectoryWithInfos_SafePointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iOSFSOperationReadDirectory_AutoPointer")]
  public static extern void delete_iOSFSOperationReadDirectory_AutoPointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationReadDirectory_AutoPointer__SWIG_0")]
  public static extern IntPtr new_iOSFSOperationReadDirectory_AutoPointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationReadDirectory_AutoPointer__SWIG_1")]
  public static extern IntPtr new_iOSFSOperationReadDirectory_AutoPointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationReadDirectory_AutoPointer__SWIG_2")]
  public static extern IntPtr new_iOSFSOperationReadDirectory_AutoPointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationReadDirectory_AutoPointer__SWIG_3")]
  public static extern IntPtr new_iOSFSOperationReadDirectory_AutoPointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationReadDirectory_AutoPointer___ref__")]
  public static extern IntPtr iOSFSOperationReadDirectory_AutoPointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationReadDirectory_AutoPointer_unsafePointer")]
  public static extern IntPtr iOSFSOperationReadDirectory_AutoPointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationReadDirectory_AutoPointer_isNull")]
  public static extern bool iOSFSOperationReadDirectory_AutoPointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationReadDirectory_AutoPointer_isNotNull")]
  public static extern bool iOSFSOperationReadDirectory_AutoPointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iOSFSOperationReadDirectory_SafePointer")]
  public static extern void delete_iOSFSOperationReadDirectory_SafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationReadDirectory_SafePointer__SWIG_0")]
  public static extern IntPtr new_iOSFSOperationReadDirectory_SafePointer__SWIG_0();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationReadDirectory_SafePointer__SWIG_1")]
  public static extern IntPtr new_iOSFSOperationReadDirectory_SafePointer__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationReadDirectory_SafePointer__SWIG_2")]
  public static extern IntPtr new_iOSFSOperationReadDirectory_SafePointer__SWIG_2(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSFSOperationReadDirectory_SafePointer__SWIG_3")]
  public static extern IntPtr new_iOSFSOperationReadDirectory_SafePointer__SWIG_3(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationReadDirectory_SafePointer___ref__")]
  public static extern IntPtr iOSFSOperationReadDirectory_SafePointer___ref__(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationReadDirectory_SafePointer_unsafePointer")]
  public static extern IntPtr iOSFSOperationReadDirectory_SafePointer_unsafePointer(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationReadDirectory_SafePointer_isNull")]
  public static extern bool iOSFSOperationReadDirectory_SafePointer_isNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSFSOperationReadDirectory_SafePointer_isNotNull")]
  public static extern bool iOSFSOperationReadDirectory_SafePointer_isNotNull(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSPairingDevice_SWIGUpcast")]
  public static extern IntPtr iOSPairingDevice_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iOSPairingDevice")]
  public static extern void delete_iOSPairingDevice(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSPairingDevice_createiOSPairingDeviceFromAMDevice")]
  public static extern IntPtr iOSPairingDevice_createiOSPairingDeviceFromAMDevice(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSPairingDevice_pair")]
  public static extern bool iOSPairingDevice_pair(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSPairingDevice_activate")]
  public static extern bool iOSPairingDevice_activate(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSPairingDevice_cancelPairing")]
  public static extern void iOSPairingDevice_cancelPairing(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iOSPairingDevice_cuNotificationCallback")]
  public static extern void iOSPairingDevice_cuNotificationCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iOSPairingDevice")]
  public static extern IntPtr new_iOSPairingDevice();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iPodDevice_SWIGUpcast")]
  public static extern IntPtr iPodDevice_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iPodDevice")]
  public static extern void delete_iPodDevice(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iPodDevice_ErrorDomain_get")]
  public static extern string iPodDevice_ErrorDomain_get();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iPodDevice_mountPoint")]
  public static extern string iPodDevice_mountPoint(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iPodDevice_refreshDeviceInfos__SWIG_0")]
  public static extern bool iPodDevice_refreshDeviceInfos__SWIG_0(HandleRef jarg1, bool jarg2, bool jarg3, bool jarg4, HandleRef jarg5);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iPodDevice_refreshDeviceInfos__SWIG_1")]
  public static extern bool iPodDevice_refreshDeviceInfos__SWIG_1(HandleRef jarg1, bool jarg2, bool jarg3, bool jarg4);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iPodDevice_deviceInfos")]
  public static extern IntPtr iPodDevice_deviceInfos(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iPodDevice_deviceAdvancedInfos")]
  public static extern IntPtr iPodDevice_deviceAdvancedInfos(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iPodDevice_forget")]
  public static extern void iPodDevice_forget(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iPodDevice_mediaManager")]
  public static extern IntPtr iPodDevice_mediaManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iPodDevice_storageManager")]
  public static extern IntPtr iPodDevice_storageManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iPodDevice_storagePhotoLibraryManager")]
  public static extern IntPtr iPodDevice_storagePhotoLibraryManager(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iPodDevice_fsManager__SWIG_0")]
  public static extern IntPtr iPodDevice_fsManager__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iPodDevice_fsManager__SWIG_1")]
  public static extern IntPtr iPodDevice_fsManager__SWIG_1(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iTunesLibrary_SWIGUpcast")]
  public static extern IntPtr iTunesLibrary_SWIGUpcast(IntPtr jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iTunesLibrary")]
  public static extern void delete_iTunesLibrary(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iTunesLibrary_getInstance")]
  public static extern IntPtr iTunesLibrary_getInstance();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iTunesLibrary_setLoadCallback")]
  public static extern bool iTunesLibrary_setLoadCallback(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iTunesLibrary_getiTunesMediaFolder")]
  public static extern string iTunesLibrary_getiTunesMediaFolder(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iTunesLibrary_getiTunesLibraryXMLFile")]
  public static extern void iTunesLibrary_getiTunesLibraryXMLFile(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iTunesLibrary_isEmpty")]
  public static extern bool iTunesLibrary_isEmpty(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iTunesLibrary_tracks")]
  public static extern IntPtr iTunesLibrary_tracks(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iTunesLibrary_tracksOnLocalDisk")]
  public static extern IntPtr iTunesLibrary_tracksOnLocalDisk(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iTunesLibrary_playlists")]
  public static extern IntPtr iTunesLibrary_playlists(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iTunesLibrary_trackWithUID")]
  public static extern IntPtr iTunesLibrary_trackWithUID(HandleRef jarg1, long jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iTunesLibrary_addTrack")]
  public static extern void iTunesLibrary_addTrack(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_iTunesLibrary_addPlaylist")]
  public static extern void iTunesLibrary_addPlaylist(HandleRef jarg1, HandleRef jarg2);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_iTunesLibrary_PIMPL")]
  public static extern void delete_iTunesLibrary_PIMPL(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_iTunesLibrary_PIMPL")]
  public static extern IntPtr new_iTunesLibrary_PIMPL();

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_delete_runtime_error")]
  public static extern void delete_runtime_error(HandleRef jarg1);

  [DllImport("NORSANEXToolKit", EntryPoint="CSharp_new_runtime_error")]
  public static extern IntPtr new_runtime_error(string jarg1);

}

}
