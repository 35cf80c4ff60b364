/*
 * Exposes a native device manager to managed code. Each method passes this wrapper's native handle
 * and its arguments to a NORSANEXToolKitPINVOKE entry point, then turns the native result into a
 * managed value or wrapper object. Callers outside the assembly get an instance through
 * getInstance, because the constructor is internal, and that instance does not own its native
 * object. Methods that can raise native errors check SWIGPendingException after the call and
 * rethrow the stored exception in managed code. Maps, dictionaries and safe pointers that come
 * back are wrapped as owning, while raw device pointers and the scheduler manager are wrapped as
 * non-owning.
 */
namespace NORSANEX {
using System;
using System.Runtime.InteropServices;

public class DeviceManager : CoreObject {
  /// <summary>
  /// Pointer to the derived native object, kept apart from the upcast pointer held by CoreObject.
  /// HandleRef keeps this wrapper reachable for the length of a native call, so it cannot be
  /// finalized mid-call. Dispose sets it back to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer after DeviceManager_SWIGUpcast converts it, while this
  /// class stores the raw pointer. cMemoryOwn decides whether Dispose deletes the native object or
  /// only drops the handle.
  /// </summary>
  internal DeviceManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.DeviceManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a null pointer rather than the
  /// managed side raising NullReferenceException on obj.swigCPtr.
  /// </summary>
  internal static HandleRef getCPtr(DeviceManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Covers wrappers that are collected without an explicit Dispose; after an explicit Dispose,
  /// SuppressFinalize stops this from running.
  /// </summary>
  ~DeviceManager() {
    Dispose();
  }

  /// <summary>
  /// The lock on the instance keeps a finalizer and an explicit call from both reaching
  /// delete_DeviceManager. swigCMemOwn is cleared before the delete, and the handle is zeroed
  /// afterwards, so a second call skips the native work. base.Dispose still runs every time, inside
  /// the lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_DeviceManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every Dispose, including the non-owning case, so the finalizer does not run
      // again later.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Plain pass-through: no pending-exception check follows, unlike the UDID lookups further down.
  /// </summary>
  public int restoreClientID() {
    return NORSANEXToolKitPINVOKE.DeviceManager_restoreClientID(swigCPtr);
  }

  public long timeLastDisconnect() {
    return NORSANEXToolKitPINVOKE.DeviceManager_timeLastDisconnect(swigCPtr);
  }

  public ulong disconnectCounter() {
    return NORSANEXToolKitPINVOKE.DeviceManager_disconnectCounter(swigCPtr);
  }

  public string lastDiconnectionUDID() {
    return NORSANEXToolKitPINVOKE.DeviceManager_lastDiconnectionUDID(swigCPtr);
  }

  public bool deviceCacheLoaded() {
    return NORSANEXToolKitPINVOKE.DeviceManager_deviceCacheLoaded(swigCPtr);
  }

  /// <summary>
  /// Reads the native pairing flag; the overload taking a bool sets it through a separate entry
  /// point.
  /// </summary>
  public bool pairDevices() {
    return NORSANEXToolKitPINVOKE.DeviceManager_pairDevices__SWIG_0(swigCPtr);
  }

  public void pairDevices(bool value) {
    NORSANEXToolKitPINVOKE.DeviceManager_pairDevices__SWIG_1(swigCPtr, value);
  }

  /// <summary>
  /// Getter and setter pair for the activation flag, in the same shape as pairDevices.
  /// </summary>
  public bool activateDevices() {
    return NORSANEXToolKitPINVOKE.DeviceManager_activateDevices__SWIG_0(swigCPtr);
  }

  public void activateDevices(bool value) {
    NORSANEXToolKitPINVOKE.DeviceManager_activateDevices__SWIG_1(swigCPtr, value);
  }

  /// <summary>
  /// Each read of this and the following string properties calls into native code; nothing is
  /// cached on the managed side.
  /// </summary>
  public static string ErrorDomain {
    get {
      return NORSANEXToolKitPINVOKE.DeviceManager_ErrorDomain_get();
    } 
  }

  public static string NotificationDeviceAvailable {
    get {
      return NORSANEXToolKitPINVOKE.DeviceManager_NotificationDeviceAvailable_get();
    } 
  }

  public static string NotificationDeviceStatusChanged {
    get {
      return NORSANEXToolKitPINVOKE.DeviceManager_NotificationDeviceStatusChanged_get();
    } 
  }

  public static string NotificationDeviceRemoved {
    get {
      return NORSANEXToolKitPINVOKE.DeviceManager_NotificationDeviceRemoved_get();
    } 
  }

  public static string NotificationDeviceConnectionFailed {
    get {
      return NORSANEXToolKitPINVOKE.DeviceManager_NotificationDeviceConnectionFailed_get();
    } 
  }

  public static string NotificationSelectDevice {
    get {
      return NORSANEXToolKitPINVOKE.DeviceManager_NotificationSelectDevice_get();
    } 
  }

  public static string NotificationInfoKeyDevice {
    get {
      return NORSANEXToolKitPINVOKE.DeviceManager_NotificationInfoKeyDevice_get();
    } 
  }

  /// <summary>
  /// A zero native pointer gives null. Otherwise the wrapper is built with cMemoryOwn false, so
  /// disposing it clears only the managed handle and leaves the native manager alive.
  /// </summary>
  public static DeviceManager getInstance() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.DeviceManager_getInstance();
    return (cPtr == IntPtr.Zero) ? null : new DeviceManager(cPtr, false);
  }

  /// <summary>
  /// amDevice is an opaque pointer wrapper whose handle is passed straight through; the native bool
  /// result is returned without an exception check.
  /// </summary>
  public bool pairiOSDevice(SWIGTYPE_p_void amDevice) {
    return NORSANEXToolKitPINVOKE.DeviceManager_pairiOSDevice(swigCPtr, SWIGTYPE_p_void.getCPtr(amDevice));
  }

  public void migrateDeviceBackupRootPath() {
    NORSANEXToolKitPINVOKE.DeviceManager_migrateDeviceBackupRootPath(swigCPtr);
  }

  public void exit() {
    NORSANEXToolKitPINVOKE.DeviceManager_exit(swigCPtr);
  }

  /// <summary>
  /// Every call builds a new owning map wrapper around a fresh native result; the Devices property
  /// calls this on each read.
  /// </summary>
  public String_Device_ObjectMap devices() {
    return new String_Device_ObjectMap(NORSANEXToolKitPINVOKE.DeviceManager_devices(swigCPtr), true);
  }

  /// <summary>
  /// error is passed as the handle of an optional out parameter. The returned dictionary wrapper
  /// owns its native object.
  /// </summary>
  public SWIGTYPE_p_CF__Dictionary appleiOSVersionCache(bool refresh, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    return new SWIGTYPE_p_CF__Dictionary(NORSANEXToolKitPINVOKE.DeviceManager_appleiOSVersionCache(swigCPtr, refresh, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
  }

  /// <summary>
  /// The owning wrapper is built first. If native code recorded an exception during the lookup,
  /// that exception is thrown instead of returning the wrapper.
  /// </summary>
  public Device_SafePointer deviceForUDID(string deviceUDID) {
    Device_SafePointer ret = new Device_SafePointer(NORSANEXToolKitPINVOKE.DeviceManager_deviceForUDID(swigCPtr, deviceUDID), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as deviceForUDID, except the result is the iOS-specific safe pointer.
  /// </summary>
  public iOSDevice_SafePointer iOSDeviceForUDID(string deviceUDID) {
    iOSDevice_SafePointer ret = new iOSDevice_SafePointer(NORSANEXToolKitPINVOKE.DeviceManager_iOSDeviceForUDID(swigCPtr, deviceUDID), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up by UID rather than UDID, with the same rethrow of any pending native exception.
  /// </summary>
  public Device_SafePointer deviceForUID(string deviceUID) {
    Device_SafePointer ret = new Device_SafePointer(NORSANEXToolKitPINVOKE.DeviceManager_deviceForUID(swigCPtr, deviceUID), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper around the operation; no pending-exception check is made here.
  /// </summary>
  public LegacyOperation_SafePointer checkAllDevicesStatusOperation() {
    return new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.DeviceManager_checkAllDevicesStatusOperation(swigCPtr), true);
  }

  public void startNotificationsASync() {
    NORSANEXToolKitPINVOKE.DeviceManager_startNotificationsASync(swigCPtr);
  }

  public void stopNotificationsASync() {
    NORSANEXToolKitPINVOKE.DeviceManager_stopNotificationsASync(swigCPtr);
  }

  /// <summary>
  /// Unlike start and stop, the restart call returns the native bool result to the caller.
  /// </summary>
  public bool restartNotificationsASync() {
    return NORSANEXToolKitPINVOKE.DeviceManager_restartNotificationsASync(swigCPtr);
  }

  /// <summary>
  /// The synchronous form; any native exception is rethrown before this method returns.
  /// </summary>
  public void registeriPodDevice(string deviceUDID, string deviceName, string deviceMountPoint) {
    NORSANEXToolKitPINVOKE.DeviceManager_registeriPodDevice(swigCPtr, deviceUDID, deviceName, deviceMountPoint);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Separate native entry point from registeriPodDevice; it performs the same pending-exception
  /// check after the call returns.
  /// </summary>
  public void registeriPodDeviceASync(string deviceUDID, string deviceName, string deviceMountPoint) {
    NORSANEXToolKitPINVOKE.DeviceManager_registeriPodDeviceASync(swigCPtr, deviceUDID, deviceName, deviceMountPoint);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unregisteriPodDevice(string deviceUDID) {
    NORSANEXToolKitPINVOKE.DeviceManager_unregisteriPodDevice(swigCPtr, deviceUDID);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes an opaque device pointer and returns nothing, with no exception check.
  /// </summary>
  public void registeriOSDevice(SWIGTYPE_p_void amDevice) {
    NORSANEXToolKitPINVOKE.DeviceManager_registeriOSDevice(swigCPtr, SWIGTYPE_p_void.getCPtr(amDevice));
  }

  /// <summary>
  /// The returned restorable-device pointer is wrapped as owning. error receives native error
  /// details through its handle, and any pending native exception is also rethrown.
  /// </summary>
  public SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__iOSRestorableDevice_t createiOSRestorabeDevice(iOSDevice_SafePointer device, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__iOSRestorableDevice_t ret = new SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__iOSRestorableDevice_t(NORSANEXToolKitPINVOKE.DeviceManager_createiOSRestorabeDevice(swigCPtr, iOSDevice_SafePointer.getCPtr(device), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void registeriOSRestorabeDevice(SWIGTYPE_p_void amRestorableDevice) {
    NORSANEXToolKitPINVOKE.DeviceManager_registeriOSRestorabeDevice(swigCPtr, SWIGTYPE_p_void.getCPtr(amRestorableDevice));
  }

  public void unregisteriOSRestorabeDevice(SWIGTYPE_p_void amRestorableDevice) {
    NORSANEXToolKitPINVOKE.DeviceManager_unregisteriOSRestorabeDevice(swigCPtr, SWIGTYPE_p_void.getCPtr(amRestorableDevice));
  }

  /// <summary>
  /// Any native exception recorded while removing is rethrown here.
  /// </summary>
  public void removeDevice(string deviceUDID) {
    NORSANEXToolKitPINVOKE.DeviceManager_removeDevice(swigCPtr, deviceUDID);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void wakeUpAllDevicesASync() {
    NORSANEXToolKitPINVOKE.DeviceManager_wakeUpAllDevicesASync(swigCPtr);
  }

  public string getPairingRecordDirectory() {
    return NORSANEXToolKitPINVOKE.DeviceManager_getPairingRecordDirectory(swigCPtr);
  }

  public void removeAllPairingRecords() {
    NORSANEXToolKitPINVOKE.DeviceManager_removeAllPairingRecords(swigCPtr);
  }

  /// <summary>
  /// Owning dictionary wrapper, built fresh from the native result on each call.
  /// </summary>
  public SWIGTYPE_p_CF__Dictionary notPairedDevices() {
    return new SWIGTYPE_p_CF__Dictionary(NORSANEXToolKitPINVOKE.DeviceManager_notPairedDevices(swigCPtr), true);
  }

  public void loadDevicesFromCache() {
    NORSANEXToolKitPINVOKE.DeviceManager_loadDevicesFromCache(swigCPtr);
  }

  public void refreshDeviceSettings(iOSDevice_SafePointer device) {
    NORSANEXToolKitPINVOKE.DeviceManager_refreshDeviceSettings(swigCPtr, iOSDevice_SafePointer.getCPtr(device));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addDeviceToCache(iOSDevice_SafePointer device) {
    NORSANEXToolKitPINVOKE.DeviceManager_addDeviceToCache(swigCPtr, iOSDevice_SafePointer.getCPtr(device));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning dictionary for the UDID, or throws if native code recorded an exception.
  /// </summary>
  public SWIGTYPE_p_CF__Dictionary getDeviceInfoFromCache(string deviceUDID) {
    SWIGTYPE_p_CF__Dictionary ret = new SWIGTYPE_p_CF__Dictionary(NORSANEXToolKitPINVOKE.DeviceManager_getDeviceInfoFromCache(swigCPtr, deviceUDID), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void removeDeviceFromCache(string deviceUDID) {
    NORSANEXToolKitPINVOKE.DeviceManager_removeDeviceFromCache(swigCPtr, deviceUDID);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addUDIDToDevicesRequieringEarlyActionsInCLI(string deviceUDID) {
    NORSANEXToolKitPINVOKE.DeviceManager_addUDIDToDevicesRequieringEarlyActionsInCLI(swigCPtr, deviceUDID);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer gives null; otherwise the wrapper is non-owning, so the native scheduler
  /// manager is not deleted when the wrapper goes away.
  /// </summary>
  public SWIGTYPE_p_NORSANEX__OperationSchedulerManager operationSchedulerManager() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.DeviceManager_operationSchedulerManager(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_NORSANEX__OperationSchedulerManager(cPtr, false);
  }

  /// <summary>
  /// scheme and the device's handle go to native code together; a pending native exception is
  /// rethrown.
  /// </summary>
  public void showConnectionScreen(string scheme, Device_SafePointer device) {
    NORSANEXToolKitPINVOKE.DeviceManager_showConnectionScreen(swigCPtr, scheme, Device_SafePointer.getCPtr(device));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void showiOSVersionCompatibilityWarning(string iOSVersion) {
    NORSANEXToolKitPINVOKE.DeviceManager_showiOSVersionCompatibilityWarning(swigCPtr, iOSVersion);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// nTimes is forwarded to native code. The overload below omits it and calls a different native
  /// entry point.
  /// </summary>
  public void broadcastData(string data, uint length, SWIGTYPE_p_sockaddr_in addr, uint nTimes) {
    NORSANEXToolKitPINVOKE.DeviceManager_broadcastData__SWIG_0(swigCPtr, data, length, SWIGTYPE_p_sockaddr_in.getCPtr(addr), nTimes);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void broadcastData(string data, uint length, SWIGTYPE_p_sockaddr_in addr) {
    NORSANEXToolKitPINVOKE.DeviceManager_broadcastData__SWIG_1(swigCPtr, data, length, SWIGTYPE_p_sockaddr_in.getCPtr(addr));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning wrapper, or null for a zero pointer. The exception check runs after the wrapper is
  /// built, so a pending exception discards it.
  /// </summary>
  public SWIGTYPE_p_void cachedWifiDeviceForUDID(string udid) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.DeviceManager_cachedWifiDeviceForUDID(swigCPtr, udid);
    SWIGTYPE_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void removeCachedWifiDeviceForUDID(string udid) {
    NORSANEXToolKitPINVOKE.DeviceManager_removeCachedWifiDeviceForUDID(swigCPtr, udid);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bool is read before the check, but it is returned only when no native exception is
  /// pending.
  /// </summary>
  public bool hasCachedWifiDeviceForUDID(string udid) {
    bool ret = NORSANEXToolKitPINVOKE.DeviceManager_hasCachedWifiDeviceForUDID(swigCPtr, udid);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Locking and unlocking are separate native calls, and nothing in this wrapper pairs them. The
  /// caller must call unlockDownloadIPSWLock itself, including on paths that throw.
  /// </summary>
  public void lockDownloadIPSWLock() {
    NORSANEXToolKitPINVOKE.DeviceManager_lockDownloadIPSWLock(swigCPtr);
  }

  public void unlockDownloadIPSWLock() {
    NORSANEXToolKitPINVOKE.DeviceManager_unlockDownloadIPSWLock(swigCPtr);
  }

  /// <summary>
  /// Same rule as the download lock: lockUnzipIPSWLock must be matched by a call to
  /// unlockUnzipIPSWLock.
  /// </summary>
  public void lockUnzipIPSWLock() {
    NORSANEXToolKitPINVOKE.DeviceManager_lockUnzipIPSWLock(swigCPtr);
  }

  public void unlockUnzipIPSWLock() {
    NORSANEXToolKitPINVOKE.DeviceManager_unlockUnzipIPSWLock(swigCPtr);
  }

  /// <summary>
  /// Read from native code once, when the class is initialized. The string properties above query
  /// native code on every access instead.
  /// </summary>
  public readonly static int ErrorCodeInvalidAMDevice = NORSANEXToolKitPINVOKE.DeviceManager_ErrorCodeInvalidAMDevice_get();
  public readonly static int ErrorCodeCannotConnect = NORSANEXToolKitPINVOKE.DeviceManager_ErrorCodeCannotConnect_get();
  public readonly static int ErrorCodeCannotPair = NORSANEXToolKitPINVOKE.DeviceManager_ErrorCodeCannotPair_get();
  public readonly static int ErrorCodeCannotValidatePairing = NORSANEXToolKitPINVOKE.DeviceManager_ErrorCodeCannotValidatePairing_get();

  #region CPP inline members

  /// <summary>
  /// The devices the manager knows, each as its specific wrapper (iOSDevice, iPodDevice).
  /// </summary>
  public System.Collections.Generic.ICollection<Device> Devices { get { return devices().ToDictionary().Values; } }

  #endregion

}

}
