namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class Device : CoreObject {
  private HandleRef swigCPtr;

  internal Device(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.Device_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Device obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Device() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Device(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public enum Type {
    Unknown,
    iOS,
    iPod,
    Backup,
    File,
    Simulator
  }

  public enum Kind {
    Unknown,
    USBDevice,
    BonjourWiFiDevice,
    Restorable,
    Full,
    Encrypted,
    Blueprint,
    VirtualBackup,
    Backup,
    File,
    Multiple,
    Simulator,
    TimeMachine,
    SavedBackup,
    MacPlatform,
    AppleSiliconMacPlatform,
    AppSandbox,
    FileBackup
  }

  public enum ReachabilityStatus {
    Unknown,
    Unreachable,
    Probing,
    Sending,
    USB,
    WIFI,
    Sleep,
    Connected,
    ConnectedButLocked,
    Locked,
    Unlocked,
    Reachable,
    Visible,
    Unstable,
    Pairing,
    RemoteWifi
  }

  public enum Status {
    Disconnected,
    Connected
  }

  public enum State {
    Normal,
    Recovery,
    DFU
  }

  public enum InterfaceType {
    Unknown,
    USB,
    WiFi
  }

  [Flags]
  public enum ElementSet {
    PhotosBit = 1 << 0,
    CameraRollBit = 1 << 1,
    MusicBit = 1 << 2,
    PodcastsBit = 1 << 3,
    RingtonesBit = 1 << 4,
    BooksBit = 1 << 5,
    MoviesBit = 1 << 6,
    MessagesBit = 1 << 7,
    WhatsAppBit = 1 << 8,
    WhatsAppBusinessBit = 1 << 9,
    PhoneBit = 1 << 10,
    NotesBit = 1 << 11,
    CalendarBit = 1 << 12,
    SafariBit = 1 << 13,
    ContactsBit = 1 << 14,
    ProfilesBit = 1 << 15,
    FileAppProBit = 1 << 16,
    StorageBit = 1 << 17,
    FileAppBit = 1 << 18,
    AppsBit = 1 << 21,
    VoiceMemosBit = 1 << 23
  }

  [Flags]
  public enum FeatureSet {
    Backup = 1 << 0,
    IOSRestore = 1 << 7,
    IOSUpdate = 1 << 8
  }

  public static string NotificationDeviceInfosRefresh {
    get {
      return NORSANEXToolKitPINVOKE.Device_NotificationDeviceInfosRefresh_get();
    } 
  }

  public virtual string uid() {
    return NORSANEXToolKitPINVOKE.Device_uid(swigCPtr);
  }

  public string udid() {
    return NORSANEXToolKitPINVOKE.Device_udid(swigCPtr);
  }

  public string name() {
    return NORSANEXToolKitPINVOKE.Device_name(swigCPtr);
  }

  public string displayName() {
    return NORSANEXToolKitPINVOKE.Device_displayName(swigCPtr);
  }

  public string description() {
    return NORSANEXToolKitPINVOKE.Device_description(swigCPtr);
  }

  public string fullTextIndex() {
    return NORSANEXToolKitPINVOKE.Device_fullTextIndex(swigCPtr);
  }

  public string iconPath() {
    return NORSANEXToolKitPINVOKE.Device_iconPath(swigCPtr);
  }

  public string productType() {
    return NORSANEXToolKitPINVOKE.Device_productType(swigCPtr);
  }

  public string model() {
    return NORSANEXToolKitPINVOKE.Device_model(swigCPtr);
  }

  public string serialNumber() {
    return NORSANEXToolKitPINVOKE.Device_serialNumber(swigCPtr);
  }

  public string osName() {
    return NORSANEXToolKitPINVOKE.Device_osName(swigCPtr);
  }

  public Version osVersion() {
    return new Version(NORSANEXToolKitPINVOKE.Device_osVersion(swigCPtr), true);
  }

  public string newOSUpdateAvailable() {
    return NORSANEXToolKitPINVOKE.Device_newOSUpdateAvailable(swigCPtr);
  }

  public Type type() {
    return (Type)NORSANEXToolKitPINVOKE.Device_type(swigCPtr);
  }

  public Kind kind() {
    return (Kind)NORSANEXToolKitPINVOKE.Device_kind(swigCPtr);
  }

  public ReachabilityStatus reachabilityStatus() {
    return (ReachabilityStatus)NORSANEXToolKitPINVOKE.Device_reachabilityStatus(swigCPtr);
  }

  public Status status() {
    return (Status)NORSANEXToolKitPINVOKE.Device_status(swigCPtr);
  }

  public State state() {
    return (State)NORSANEXToolKitPINVOKE.Device_state(swigCPtr);
  }

  public InterfaceType interfaceType() {
    return (InterfaceType)NORSANEXToolKitPINVOKE.Device_interfaceType(swigCPtr);
  }

  public uint elementSet() {
    return NORSANEXToolKitPINVOKE.Device_elementSet(swigCPtr);
  }

  public uint featureSet() {
    return NORSANEXToolKitPINVOKE.Device_featureSet(swigCPtr);
  }

  public long timeLastConnection() {
    return NORSANEXToolKitPINVOKE.Device_timeLastConnection(swigCPtr);
  }

  public string currentScreenshot() {
    return NORSANEXToolKitPINVOKE.Device_currentScreenshot(swigCPtr);
  }

  public string liveScreenshot() {
    return NORSANEXToolKitPINVOKE.Device_liveScreenshot(swigCPtr);
  }

  public string homeScreenPath() {
    return NORSANEXToolKitPINVOKE.Device_homeScreenPath(swigCPtr);
  }

  public string lockScreenPath() {
    return NORSANEXToolKitPINVOKE.Device_lockScreenPath(swigCPtr);
  }

  public Rect_ screenRect(bool live) {
    return new Rect_(NORSANEXToolKitPINVOKE.Device_screenRect__SWIG_0(swigCPtr, live), true);
  }

  public Rect_ screenRect() {
    return new Rect_(NORSANEXToolKitPINVOKE.Device_screenRect__SWIG_1(swigCPtr), true);
  }

  public ulong totalDiskSpace() {
    return NORSANEXToolKitPINVOKE.Device_totalDiskSpace(swigCPtr);
  }

  public ulong availableDiskSpace() {
    return NORSANEXToolKitPINVOKE.Device_availableDiskSpace(swigCPtr);
  }

  public ulong purgeableDiskSpace() {
    return NORSANEXToolKitPINVOKE.Device_purgeableDiskSpace(swigCPtr);
  }

  public ulong totalSystemCapacity() {
    return NORSANEXToolKitPINVOKE.Device_totalSystemCapacity(swigCPtr);
  }

  public ulong audioDiskUsage() {
    return NORSANEXToolKitPINVOKE.Device_audioDiskUsage(swigCPtr);
  }

  public ulong audioPurgeableSize() {
    return NORSANEXToolKitPINVOKE.Device_audioPurgeableSize(swigCPtr);
  }

  public ulong videoDiskUsage() {
    return NORSANEXToolKitPINVOKE.Device_videoDiskUsage(swigCPtr);
  }

  public ulong videoPurgeableSize() {
    return NORSANEXToolKitPINVOKE.Device_videoPurgeableSize(swigCPtr);
  }

  public ulong podcastDiskUsage() {
    return NORSANEXToolKitPINVOKE.Device_podcastDiskUsage(swigCPtr);
  }

  public ulong podcastPurgeableSize() {
    return NORSANEXToolKitPINVOKE.Device_podcastPurgeableSize(swigCPtr);
  }

  public ulong photosDiskUsage() {
    return NORSANEXToolKitPINVOKE.Device_photosDiskUsage(swigCPtr);
  }

  public ulong photosPurgeableSize() {
    return NORSANEXToolKitPINVOKE.Device_photosPurgeableSize(swigCPtr);
  }

  public ulong appsDiskUsage() {
    return NORSANEXToolKitPINVOKE.Device_appsDiskUsage(swigCPtr);
  }

  public ulong appsPurgeableSize() {
    return NORSANEXToolKitPINVOKE.Device_appsPurgeableSize(swigCPtr);
  }

  public ulong booksDiskUsage() {
    return NORSANEXToolKitPINVOKE.Device_booksDiskUsage(swigCPtr);
  }

  public ulong booksPurgeableSize() {
    return NORSANEXToolKitPINVOKE.Device_booksPurgeableSize(swigCPtr);
  }

  public ulong documentsAndDataDiskUsage() {
    return NORSANEXToolKitPINVOKE.Device_documentsAndDataDiskUsage(swigCPtr);
  }

  public ulong documentsAndDataPurgeableSize() {
    return NORSANEXToolKitPINVOKE.Device_documentsAndDataPurgeableSize(swigCPtr);
  }

  public ulong logsDiskUsage() {
    return NORSANEXToolKitPINVOKE.Device_logsDiskUsage(swigCPtr);
  }

  public ulong otherDiskUsage() {
    return NORSANEXToolKitPINVOKE.Device_otherDiskUsage(swigCPtr);
  }

  public virtual bool refreshDeviceInfos(bool allInfos, bool silent, bool force, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    return NORSANEXToolKitPINVOKE.Device_refreshDeviceInfos__SWIG_0(swigCPtr, allInfos, silent, force, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
  }

  public virtual bool refreshDeviceInfos(bool allInfos, bool silent, bool force) {
    return NORSANEXToolKitPINVOKE.Device_refreshDeviceInfos__SWIG_1(swigCPtr, allInfos, silent, force);
  }

  public void refreshDeviceInfosASync(bool displayProgress = true, bool askFirst = true, bool reloadArchives = true) {
    NORSANEXToolKitPINVOKE.Device_refreshDeviceInfosASync(swigCPtr, displayProgress, askFirst, reloadArchives);
  }

  public virtual String_String_Pair_Vector deviceInfos() {
    return new String_String_Pair_Vector(NORSANEXToolKitPINVOKE.Device_deviceInfos(swigCPtr), true);
  }

  public virtual String_String_Pair_Vector deviceAdvancedInfos() {
    return new String_String_Pair_Vector(NORSANEXToolKitPINVOKE.Device_deviceAdvancedInfos(swigCPtr), true);
  }

  public virtual void forget() {
    NORSANEXToolKitPINVOKE.Device_forget(swigCPtr);
  }

  public virtual MediaManager mediaManager() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Device_mediaManager(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new MediaManager(cPtr, false);
  }

  public virtual StorageManager storageManager() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Device_storageManager(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new StorageManager(cPtr, false);
  }

  public virtual StorageManager storagePhotoLibraryManager() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Device_storagePhotoLibraryManager(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new StorageManager(cPtr, false);
  }

  public static Device DeviceFromNORSANEXObject(BasicObject obj) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Device_DeviceFromNORSANEXObject(BasicObject.getCPtr(obj));
    Device device = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    // Hands back the specific wrapper, as String_Device_ObjectMap does, so callers can cast it.
    if (device != null && device.type() == Type.iOS)
      device = device.convertToType<iOSDevice>();
    else if (device != null && device.type() == Type.iPod)
      device = device.convertToType<iPodDevice>();
    return device;
  }

  #region CPP inline members

  /// <summary>
  /// The device's basic and advanced infos, in that order, as label and value rows.
  /// </summary>
  public System.Collections.Generic.List<TextInfoValue> AllDeviceInfos {
    get {
      var infos = new System.Collections.Generic.List<TextInfoValue>();
      if (!HasSwigHandle())
        return infos;
      foreach (String_String_Pair pair in deviceInfos())
        infos.Add(new TextInfoValue(pair.first, pair.second));
      foreach (String_String_Pair pair in deviceAdvancedInfos())
        infos.Add(new TextInfoValue(pair.first, pair.second));
      return infos;
    }
  }

  #endregion

  public Operation_AutoPointer reinstallOS(string imagePath, bool erase) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.Device_reinstallOS(swigCPtr, imagePath, erase), true);
  }

}

}
