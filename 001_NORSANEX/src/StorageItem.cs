/*
 * Wraps a native storage item (a file, folder, link or app container found through a device or a
 * path) behind a managed class that talks to the native library through NORSANEXToolKitPINVOKE
 * calls. The lowercase methods call the native side on every use, and overloads that take a value
 * write it there. The capitalised properties call those same readers once, keep the result in a
 * nullable field and fall back to fixed defaults when HasSwigHandle() is false. Native memory is
 * released through Dispose or the finalizer, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

/// <summary>
/// The item's properties are read-once caches over the native object, while the paired lowercase
/// methods always go to the native side. Writing a value through a native setter such as
/// path(string) does not refresh a property like Path that has already been read. Setting the
/// property changes only the managed cache and never reaches the native object.
/// </summary>
public class StorageItem : CoreObject {
  /// <summary>
  /// Each nullable field here means "not loaded yet" while it is null. The first read of its
  /// property fills it, and its setter replaces it.
  /// </summary>
  string _Udid;
  StorageItem.ChildrenStyle? _StorageItemChildrenStyle;
  StorageItem.SpecialFolder? _StorageItemSpecialFolder;
  StorageItem.FSType? _StorageItemFSType;
  StorageItem.FSPartition? _StorageItemFSPartition;
  Device _Device;
  string _AppBundleID;
  string _Path;
  string _RealPath;
  string _Name;
  string _Extension;
  string _IconPath;
  StorageItem.Kind? _StorageItemKind;
  ulong? _Size;
  ulong? _Blocks;
  ulong? _Level;
  /// <summary>
  /// A System.DateTime field cannot be null, so its own default value (year 1) serves as the "not
  /// loaded" mark, and the getter below tests for that.
  /// </summary>
  System.DateTime _ModificationTime;
  long _ModificationTimestamp;
  System.DateTime _CreationTime;
  long _CreationTimestamp;
  bool? _Readable;
  bool? _Writable;
  bool? _Editable;
  string _Url;
  /// <summary>
  /// Holds the pointer to the derived native object. The base class receives the upcast pointer
  /// from the constructor at 329.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps a zero pointer and marks it as owned. No native object exists, and Dispose skips the
  /// delete because the handle is zero.
  /// </summary>
  public StorageItem() : this(IntPtr.Zero, true) {
  }

  public string Udid {
    get {
      if (_Udid == null) {
        // Two different fallbacks: with no native handle the value becomes "n/a", while a handle
        // whose native call returns null gives "". Every string property below follows the same
        // pattern.
        _Udid = HasSwigHandle() ? (udid() ?? "") : "n/a";
      }
      return _Udid;
    }
    set {  _Udid = value; }
  }

  public StorageItem.ChildrenStyle StorageItemChildrenStyle {
    get {
      if (_StorageItemChildrenStyle == null) {
        // With no handle the cached value is the enum member numbered 0, here ChildrenStyleNormal.
        // The next three properties do the same and get SpecialFolderNo, FSTypeUnknown and
        // FSPartitionDefault.
        _StorageItemChildrenStyle = (StorageItem.ChildrenStyle) (HasSwigHandle() ? childrenStyle() : 0);
      }
      return _StorageItemChildrenStyle.Value;
    }
    set {  _StorageItemChildrenStyle = value; }
  }

  public StorageItem.SpecialFolder StorageItemSpecialFolder {
    get {
      if (_StorageItemSpecialFolder == null) {
        _StorageItemSpecialFolder = (StorageItem.SpecialFolder) (HasSwigHandle() ? specialFolder() : 0);
      }
      return _StorageItemSpecialFolder.Value;
    }
    set {  _StorageItemSpecialFolder = value; }
  }

  public StorageItem.FSType StorageItemFSType {
    get {
      if (_StorageItemFSType == null) {
        _StorageItemFSType = (StorageItem.FSType) (HasSwigHandle() ? fsType() : 0);
      }
      return _StorageItemFSType.Value;
    }
    set {  _StorageItemFSType = value; }
  }

  public StorageItem.FSPartition StorageItemFSPartition {
    get {
      if (_StorageItemFSPartition == null) {
        _StorageItemFSPartition = (StorageItem.FSPartition) (HasSwigHandle() ? fsPartition() : 0);
      }
      return _StorageItemFSPartition.Value;
    }
    set {  _StorageItemFSPartition = value; }
  }

  public Device Device {
    get {
      if (_Device == null) {
        // Unwraps the safe pointer that device() returns. With no handle this stores null, so the
        // check above finds null again and retries on the next read.
        _Device = HasSwigHandle() ? device().unsafePointer() : null;
      }
      return _Device;
    }
    set {  _Device = value; }
  }

  public string AppBundleID {
    get {
      if (_AppBundleID == null) {
        _AppBundleID = HasSwigHandle() ? (appBundleID() ?? "") : "n/a";
      }
      return _AppBundleID;
    }
    set {  _AppBundleID = value; }
  }

  public string Path {
    get {
      if (_Path == null) {
        _Path = HasSwigHandle() ? (path() ?? "") : "n/a";
      }
      return _Path;
    }
    set {  _Path = value; }
  }

  public string RealPath {
    get {
      if (_RealPath == null) {
        _RealPath = HasSwigHandle() ? (realPath() ?? "") : "n/a";
      }
      return _RealPath;
    }
    set {  _RealPath = value; }
  }

  public string Name {
    get {
      if (_Name == null) {
        _Name = HasSwigHandle() ? (name() ?? "") : "n/a";
      }
      return _Name;
    }
    set {  _Name = value; }
  }

  public string Extension {
    get {
      if (_Extension == null) {
        _Extension = HasSwigHandle() ? (extension() ?? "") : "n/a";
      }
      return _Extension;
    }
    set {  _Extension = value; }
  }

  public string IconPath {
    get {
      if (_IconPath == null) {
        _IconPath = HasSwigHandle() ? (iconPath() ?? "") : "n/a";
      }
      return _IconPath;
    }
    set {  _IconPath = value; }
  }

  public StorageItem.Kind StorageItemKind {
    get {
      if (_StorageItemKind == null) {
        _StorageItemKind = (StorageItem.Kind) (HasSwigHandle() ? kind() : 0);
      }
      return _StorageItemKind.Value;
    }
    set {  _StorageItemKind = value; }
  }

  public ulong Size {
    get {
      if (_Size == null) {
        // The native ulong goes through long and back to ulong. In the default unchecked context
        // this keeps the bits, so 4096 stays 4096. With no handle the value is 0. Blocks and Level
        // use the same path.
        _Size = (ulong)(HasSwigHandle() ? (long)size() : 0);
      }
      return _Size.Value;
    }
    set {  _Size = value; }
  }

  public ulong Blocks {
    get {
      if (_Blocks == null) {
        _Blocks = (ulong)(HasSwigHandle() ? (long)blocks() : 0);
      }
      return _Blocks.Value;
    }
    set {  _Blocks = value; }
  }

  public ulong Level {
    get {
      if (_Level == null) {
        _Level = (ulong)(HasSwigHandle() ? (long)level() : 0);
      }
      return _Level.Value;
    }
    set {  _Level = value; }
  }

  public System.DateTime ModificationTime {
    get {
      // Year 1 is what an unset DateTime holds, so only that case loads from the native side. A
      // loaded value whose year is still below 2 is loaded again on the next read.
      if (_ModificationTime.Year < 2) {
        if (HasSwigHandle()) {
            try {
                // Any exception from the native read is swallowed, and the value built from
                // timestamp 0 is used instead. This property has no setter, so the cache can only
                // be filled here.
                _ModificationTime = DateTime.SystemDateTimeFromUnixTimestamp(modificationTime());
            } catch {
                _ModificationTime = DateTime.SystemDateTimeFromUnixTimestamp(0);
            }
        } else {
            _ModificationTime = DateTime.SystemDateTimeFromUnixTimestamp(0);
        }
       }
      return _ModificationTime;
    }
  }

  /// <summary>
  /// Not cached: every read calls modificationTime() again and overwrites the field. It returns 0
  /// when there is no handle or the native call throws. CreationTimestamp below works the same way.
  /// </summary>
  public long ModificationTimestamp {
    get {
       if (HasSwigHandle()) {
      try {
        _ModificationTimestamp = modificationTime();
      } catch {
        _ModificationTimestamp = 0;
      }
      } else {
          _ModificationTimestamp = 0;
      }
      return _ModificationTimestamp;
    }
  }

  /// <summary>
  /// Same load rule and same fallback as ModificationTime, using creationTime().
  /// </summary>
  public System.DateTime CreationTime {
    get {
      if (_CreationTime.Year < 2) {
        if (HasSwigHandle()) {
            try {
                _CreationTime = DateTime.SystemDateTimeFromUnixTimestamp(creationTime());
            } catch {
                _CreationTime = DateTime.SystemDateTimeFromUnixTimestamp(0);
            }
        } else {
            _CreationTime = DateTime.SystemDateTimeFromUnixTimestamp(0);
        }
       }
      return _CreationTime;
    }
  }

  public long CreationTimestamp {
    get {
       if (HasSwigHandle()) {
      try {
        _CreationTimestamp = creationTime();
      } catch {
        _CreationTimestamp = 0;
      }
      } else {
          _CreationTimestamp = 0;
      }
      return _CreationTimestamp;
    }
  }

  public bool Readable {
    get {
      if (_Readable == null) {
        // With no handle the cached answer is false, and later reads return that cached false even
        // if a handle exists by then. Writable and Editable behave the same way.
        _Readable = HasSwigHandle() ? readable() : false;
      }
      return _Readable.Value;
    }
    set {  _Readable = value; }
  }

  public bool Writable {
    get {
      if (_Writable == null) {
        _Writable = HasSwigHandle() ? writable() : false;
      }
      return _Writable.Value;
    }
    set {  _Writable = value; }
  }

  public bool Editable {
    get {
      if (_Editable == null) {
        _Editable = HasSwigHandle() ? editable() : false;
      }
      return _Editable.Value;
    }
    set {  _Editable = value; }
  }

  /// <summary>
  /// Not cached: each read asks the native side, so the answer tracks changes made after
  /// construction. Returns false with no handle. IsDirectory, IsRegularFile and IsSymLink follow
  /// the same rule.
  /// </summary>
  public bool Exists {
    get {
      return HasSwigHandle() ? exists() : false; 
    }
  }

  public bool IsDirectory {
    get {
      return HasSwigHandle() ? isDirectory() : false; 
    }
  }

  public bool IsRegularFile {
    get {
      return HasSwigHandle() ? isRegularFile() : false; 
    }
  }

  public bool IsSymLink {
    get {
      return HasSwigHandle() ? isSymlink() : false; 
    }
  }

  public string Url {
    get {
      if (_Url == null) {
        _Url = HasSwigHandle() ? (url() ?? "") : "n/a";
      }
      return _Url;
    }
    set {  _Url = value; }
  }

  /// <summary>
  /// Lets a StorageItem be passed wherever a StorageItem_SafePointer is expected, by wrapping it in
  /// a new safe pointer.
  /// </summary>
  public static implicit operator StorageItem_SafePointer(StorageItem o) {
    return new StorageItem_SafePointer(o);
  }

  /// <summary>
  /// The base class gets the pointer converted to the base native type, and swigCPtr keeps the
  /// original. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal StorageItem(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.StorageItem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal static HandleRef getCPtr(StorageItem obj) {
    // A null item gives a zero handle, so native calls receive a null pointer instead of causing a
    // managed NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer frees native memory for wrappers that were never disposed. Dispose suppresses it
  /// afterwards so the work is not done twice.
  /// </summary>
  ~StorageItem() {
    Dispose();
  }

  public override void Dispose() {
    // Locks on the instance so that an explicit Dispose and other code locking on the same object
    // cannot run this block together.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete, so a second Dispose, or the finalizer
        // after one, cannot delete the same native object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_StorageItem(swigCPtr);
        }
        // Resetting the handle to zero makes later Dispose calls skip the whole block, while
        // GC.SuppressFinalize and base.Dispose still run.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Reads the notification name from the native side on each access. It is not cached.
  /// </summary>
  public static string NotificationStorageItemUpdate {
    get {
      return NORSANEXToolKitPINVOKE.StorageItem_NotificationStorageItemUpdate_get();
    } 
  }

  public long uid() {
    return NORSANEXToolKitPINVOKE.StorageItem_uid__SWIG_0(swigCPtr);
  }

  public void uid(long value) {
    NORSANEXToolKitPINVOKE.StorageItem_uid__SWIG_1(swigCPtr, value);
  }

  public StorageItem.SpecialFolder specialFolder() {
    return (StorageItem.SpecialFolder)NORSANEXToolKitPINVOKE.StorageItem_specialFolder__SWIG_0(swigCPtr);
  }

  public void specialFolder(StorageItem.SpecialFolder value) {
    NORSANEXToolKitPINVOKE.StorageItem_specialFolder__SWIG_1(swigCPtr, (int)value);
  }

  public StorageItem.FSType fsType() {
    return (StorageItem.FSType)NORSANEXToolKitPINVOKE.StorageItem_fsType__SWIG_0(swigCPtr);
  }

  public void fsType(StorageItem.FSType value) {
    NORSANEXToolKitPINVOKE.StorageItem_fsType__SWIG_1(swigCPtr, (int)value);
  }

  public StorageItem.FSPartition fsPartition() {
    return (StorageItem.FSPartition)NORSANEXToolKitPINVOKE.StorageItem_fsPartition__SWIG_0(swigCPtr);
  }

  public void fsPartition(StorageItem.FSPartition value) {
    NORSANEXToolKitPINVOKE.StorageItem_fsPartition__SWIG_1(swigCPtr, (int)value);
  }

  public StorageItem.ChildrenStyle childrenStyle() {
    return (StorageItem.ChildrenStyle)NORSANEXToolKitPINVOKE.StorageItem_childrenStyle__SWIG_0(swigCPtr);
  }

  public void childrenStyle(StorageItem.ChildrenStyle value) {
    NORSANEXToolKitPINVOKE.StorageItem_childrenStyle__SWIG_1(swigCPtr, (int)value);
  }

  public StorageItem_SafePointer parentStorageItem() {
    StorageItem_SafePointer ret = new StorageItem_SafePointer(NORSANEXToolKitPINVOKE.StorageItem_parentStorageItem__SWIG_0(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// After the native call, any exception the native side recorded is rethrown here as a managed
  /// exception. Every method that checks SWIGPendingException follows this order: the call first,
  /// then the check.
  /// </summary>
  public void parentStorageItem(StorageItem_SafePointer value) {
    NORSANEXToolKitPINVOKE.StorageItem_parentStorageItem__SWIG_1(swigCPtr, StorageItem_SafePointer.getCPtr(value));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned safe pointer is created as owning its native handle, so disposing it releases
  /// that handle. All other methods that return wrapper objects with true work the same way.
  /// </summary>
  public StorageItem_SafePointer linkTargetItem() {
    StorageItem_SafePointer ret = new StorageItem_SafePointer(NORSANEXToolKitPINVOKE.StorageItem_linkTargetItem__SWIG_0(swigCPtr), true);
    return ret;
  }

  public void linkTargetItem(StorageItem_SafePointer value) {
    NORSANEXToolKitPINVOKE.StorageItem_linkTargetItem__SWIG_1(swigCPtr, StorageItem_SafePointer.getCPtr(value));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The file-handle wrapper is returned as an opaque type with no members shown here, and it owns
  /// its native pointer.
  /// </summary>
  public SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__StorageItemFileHandle_t fileHandle() {
    SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__StorageItemFileHandle_t ret = new SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__StorageItemFileHandle_t(NORSANEXToolKitPINVOKE.StorageItem_fileHandle(swigCPtr), true);
    return ret;
  }

  public string appBundleID() {
    return NORSANEXToolKitPINVOKE.StorageItem_appBundleID__SWIG_0(swigCPtr);
  }

  public void appBundleID(string value) {
    NORSANEXToolKitPINVOKE.StorageItem_appBundleID__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string rootPath() {
    return NORSANEXToolKitPINVOKE.StorageItem_rootPath__SWIG_0(swigCPtr);
  }

  public void rootPath(string value) {
    NORSANEXToolKitPINVOKE.StorageItem_rootPath__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string absolutePath() {
    return NORSANEXToolKitPINVOKE.StorageItem_absolutePath__SWIG_0(swigCPtr);
  }

  public void absolutePath(string value) {
    NORSANEXToolKitPINVOKE.StorageItem_absolutePath__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string path() {
    return NORSANEXToolKitPINVOKE.StorageItem_path__SWIG_0(swigCPtr);
  }

  public void path(string value) {
    NORSANEXToolKitPINVOKE.StorageItem_path__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string name() {
    return NORSANEXToolKitPINVOKE.StorageItem_name__SWIG_0(swigCPtr);
  }

  public void name(string value) {
    NORSANEXToolKitPINVOKE.StorageItem_name__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string iconPath() {
    return NORSANEXToolKitPINVOKE.StorageItem_iconPath__SWIG_0(swigCPtr);
  }

  public void iconPath(string value) {
    NORSANEXToolKitPINVOKE.StorageItem_iconPath__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string thumbnailPath() {
    return NORSANEXToolKitPINVOKE.StorageItem_thumbnailPath__SWIG_0(swigCPtr);
  }

  public void thumbnailPath(string value) {
    NORSANEXToolKitPINVOKE.StorageItem_thumbnailPath__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Casts the native int straight to the enum. A native value with no named member still comes
  /// through, as an unnamed Kind value.
  /// </summary>
  public StorageItem.Kind kind() {
    return (StorageItem.Kind)NORSANEXToolKitPINVOKE.StorageItem_kind__SWIG_0(swigCPtr);
  }

  public void kind(StorageItem.Kind value) {
    NORSANEXToolKitPINVOKE.StorageItem_kind__SWIG_1(swigCPtr, (int)value);
  }

  /// <summary>
  /// Native counterpart for a child count. No cached property covers it, so each call reads the
  /// native value.
  /// </summary>
  public ulong totalChildren() {
    return NORSANEXToolKitPINVOKE.StorageItem_totalChildren__SWIG_0(swigCPtr);
  }

  public void totalChildren(ulong value) {
    NORSANEXToolKitPINVOKE.StorageItem_totalChildren__SWIG_1(swigCPtr, value);
  }

  public ulong size() {
    return NORSANEXToolKitPINVOKE.StorageItem_size__SWIG_0(swigCPtr);
  }

  public void size(ulong value) {
    NORSANEXToolKitPINVOKE.StorageItem_size__SWIG_1(swigCPtr, value);
  }

  public ulong blocks() {
    return NORSANEXToolKitPINVOKE.StorageItem_blocks__SWIG_0(swigCPtr);
  }

  public void blocks(ulong value) {
    NORSANEXToolKitPINVOKE.StorageItem_blocks__SWIG_1(swigCPtr, value);
  }

  public ulong level() {
    return NORSANEXToolKitPINVOKE.StorageItem_level__SWIG_0(swigCPtr);
  }

  public void level(ulong value) {
    NORSANEXToolKitPINVOKE.StorageItem_level__SWIG_1(swigCPtr, value);
  }

  public long modificationTime() {
    return NORSANEXToolKitPINVOKE.StorageItem_modificationTime__SWIG_0(swigCPtr);
  }

  public void modificationTime(long value) {
    NORSANEXToolKitPINVOKE.StorageItem_modificationTime__SWIG_1(swigCPtr, value);
  }

  public long creationTime() {
    return NORSANEXToolKitPINVOKE.StorageItem_creationTime__SWIG_0(swigCPtr);
  }

  public void creationTime(long value) {
    NORSANEXToolKitPINVOKE.StorageItem_creationTime__SWIG_1(swigCPtr, value);
  }

  public bool writable() {
    return NORSANEXToolKitPINVOKE.StorageItem_writable__SWIG_0(swigCPtr);
  }

  public void writable(bool value) {
    NORSANEXToolKitPINVOKE.StorageItem_writable__SWIG_1(swigCPtr, value);
  }

  public bool readable() {
    return NORSANEXToolKitPINVOKE.StorageItem_readable__SWIG_0(swigCPtr);
  }

  public void readable(bool value) {
    NORSANEXToolKitPINVOKE.StorageItem_readable__SWIG_1(swigCPtr, value);
  }

  public bool editable() {
    return NORSANEXToolKitPINVOKE.StorageItem_editable__SWIG_0(swigCPtr);
  }

  public void editable(bool value) {
    NORSANEXToolKitPINVOKE.StorageItem_editable__SWIG_1(swigCPtr, value);
  }

  public Device_SafePointer device() {
    Device_SafePointer ret = new Device_SafePointer(NORSANEXToolKitPINVOKE.StorageItem_device__SWIG_0(swigCPtr), true);
    return ret;
  }

  public void device(Device_SafePointer value) {
    NORSANEXToolKitPINVOKE.StorageItem_device__SWIG_1(swigCPtr, Device_SafePointer.getCPtr(value));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool loading() {
    return NORSANEXToolKitPINVOKE.StorageItem_loading(swigCPtr);
  }

  /// <summary>
  /// The constructor builds the native item from the url, takes ownership of it, and then rethrows
  /// any error the native side raised while building it.
  /// </summary>
  public StorageItem(string url) : this(NORSANEXToolKitPINVOKE.new_StorageItem__SWIG_0(url), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public StorageItem(Device_SafePointer device) : this(NORSANEXToolKitPINVOKE.new_StorageItem__SWIG_1(Device_SafePointer.getCPtr(device)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the item from a file-system manager and a path inside it, with the same ownership and
  /// error handling as the url constructor.
  /// </summary>
  public StorageItem(iOSFSManager_SafePointer iOSFSManager, string path) : this(NORSANEXToolKitPINVOKE.new_StorageItem__SWIG_2(iOSFSManager_SafePointer.getCPtr(iOSFSManager), path), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public static StorageItem createAppsStorageItemForDevice(Device_SafePointer device) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.StorageItem_createAppsStorageItemForDevice(Device_SafePointer.getCPtr(device));
    // A zero pointer becomes null. A non-zero one is wrapped with ownership false, so disposing
    // the result never deletes the native object. The pending-exception check runs only after that
    // wrapper exists. The three factories below follow the same steps.
    StorageItem ret = (cPtr == IntPtr.Zero) ? null : new StorageItem(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static StorageItem createFilesStorageItemForDevice(Device_SafePointer device) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.StorageItem_createFilesStorageItemForDevice(Device_SafePointer.getCPtr(device));
    StorageItem ret = (cPtr == IntPtr.Zero) ? null : new StorageItem(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static StorageItem createFileAppStorageItemForDevice(Device_SafePointer device) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.StorageItem_createFileAppStorageItemForDevice(Device_SafePointer.getCPtr(device));
    StorageItem ret = (cPtr == IntPtr.Zero) ? null : new StorageItem(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static StorageItem createFileAppProStorageItemForDevice(Device_SafePointer device) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.StorageItem_createFileAppProStorageItemForDevice(Device_SafePointer.getCPtr(device));
    StorageItem ret = (cPtr == IntPtr.Zero) ? null : new StorageItem(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool loadingInProgress() {
    return NORSANEXToolKitPINVOKE.StorageItem_loadingInProgress(swigCPtr);
  }

  /// <summary>
  /// Virtual, so a subclass can extend what happens when data is cleared. The base version only
  /// forwards to the native call.
  /// </summary>
  public virtual void clearData() {
    NORSANEXToolKitPINVOKE.StorageItem_clearData(swigCPtr);
  }

  public void stopLoading() {
    NORSANEXToolKitPINVOKE.StorageItem_stopLoading(swigCPtr);
  }

  /// <summary>
  /// Returns the children the native side holds right now, in an owning vector. It starts no load
  /// of its own.
  /// </summary>
  public StorageItem_ObjectVector children() {
    StorageItem_ObjectVector ret = new StorageItem_ObjectVector(NORSANEXToolKitPINVOKE.StorageItem_children(swigCPtr), true);
    return ret;
  }

  public void getChildrenASync() {
    NORSANEXToolKitPINVOKE.StorageItem_getChildrenASync(swigCPtr);
  }

  /// <summary>
  /// This overload passes an optional out-parameter object, so the native side can report an error
  /// through it.
  /// </summary>
  public StorageItem_ObjectVector getChildrenSync(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    StorageItem_ObjectVector ret = new StorageItem_ObjectVector(NORSANEXToolKitPINVOKE.StorageItem_getChildrenSync__SWIG_0(swigCPtr, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
    return ret;
  }

  public StorageItem_ObjectVector getChildrenSync() {
    StorageItem_ObjectVector ret = new StorageItem_ObjectVector(NORSANEXToolKitPINVOKE.StorageItem_getChildrenSync__SWIG_1(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns null when there is no native manager. Otherwise the wrapper does not own the native
  /// object, so disposing it leaves the manager alive.
  /// </summary>
  public StorageManager storageManager() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.StorageItem_storageManager(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new StorageManager(cPtr, false);
  }

  public string udid() {
    string ret = NORSANEXToolKitPINVOKE.StorageItem_udid(swigCPtr);
    return ret;
  }

  public string url() {
    string ret = NORSANEXToolKitPINVOKE.StorageItem_url(swigCPtr);
    return ret;
  }

  public string realPath() {
    string ret = NORSANEXToolKitPINVOKE.StorageItem_realPath(swigCPtr);
    return ret;
  }

  public string extension() {
    string ret = NORSANEXToolKitPINVOKE.StorageItem_extension(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__FSManager_t fsManager() {
    SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__FSManager_t ret = new SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__FSManager_t(NORSANEXToolKitPINVOKE.StorageItem_fsManager(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Both manager accessors return owning auto-pointer wrappers. Whether either one holds an object
  /// depends on the native item, which this code does not check.
  /// </summary>
  public iOSFSManager_AutoPointer iOSFSManager() {
    iOSFSManager_AutoPointer ret = new iOSFSManager_AutoPointer(NORSANEXToolKitPINVOKE.StorageItem_iOSFSManager(swigCPtr), true);
    return ret;
  }

  public LocalFSManager_AutoPointer localFSManager() {
    LocalFSManager_AutoPointer ret = new LocalFSManager_AutoPointer(NORSANEXToolKitPINVOKE.StorageItem_localFSManager(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns a total size for the children from the native side, separate from size(), which is the
  /// item's own value.
  /// </summary>
  public ulong childrenSize() {
    return NORSANEXToolKitPINVOKE.StorageItem_childrenSize(swigCPtr);
  }

  public bool exists() {
    return NORSANEXToolKitPINVOKE.StorageItem_exists(swigCPtr);
  }

  public bool isDirectory() {
    return NORSANEXToolKitPINVOKE.StorageItem_isDirectory(swigCPtr);
  }

  public bool isRegularFile() {
    return NORSANEXToolKitPINVOKE.StorageItem_isRegularFile(swigCPtr);
  }

  public bool isSymlink() {
    return NORSANEXToolKitPINVOKE.StorageItem_isSymlink(swigCPtr);
  }

  /// <summary>
  /// The values match the native integers, because every getter and setter converts with a plain
  /// cast to or from int. Reordering the members or inserting new ones would shift those numbers.
  /// </summary>
  public enum ChildrenStyle {
    ChildrenStyleNormal = 0,
    ChildrenStyleMedium,
    ChildrenStyleLarge,
    ChildrenStyleApp
  }

  public enum FSPartition {
    FSPartitionDefault = 0,
    FSPartitionMobileMedia,
    FSPartitionMobileCrashReports,
    FSPartitionMobileRoot,
    FSPartitionMobileApp,
    FSPartitionMobileAppRoot
  }

  /// <summary>
  /// FSTypeiPod is 3 and FSTypeiOSBackup is set to 5, so 4 has no name. The members after it go on
  /// from 5: App is 6 and Symlink is 7.
  /// </summary>
  public enum FSType {
    FSTypeUnknown = 0,
    FSTypeLocal,
    FSTypeiOS,
    FSTypeiPod,
    FSTypeiOSBackup = 5,
    /// <summary>
    /// The kinds of item that the storage views test by these short names: an app's container
    /// and a symbolic link.
    /// </summary>
    App,
    Symlink
  }

  /// <summary>
  /// KindUnknown is 0, the value the StorageItemKind property caches when there is no native
  /// handle.
  /// </summary>
  public enum Kind {
    KindUnknown = 0,
    KindFile,
    KindDirectory,
    KindSymlink
  }

  /// <summary>
  /// Numbering starts at 1, so a status of 0 has no named member.
  /// </summary>
  public enum NotificationStatus {
    NotificationStatusDataUpdateStarted = 1,
    NotificationStatusDataUpdateInProgress,
    NotificationStatusDataUpdateEnded
  }

  public enum SpecialFolder {
    SpecialFolderNo = 0,
    SpecialFolderRoot,
    SpecialFolderMedia,
    SpecialFolderApps,
    SpecialFolderApp,
    SpecialFolderUSBKey,
    SpecialFolderDCIM,
    /// <summary>
    /// The explicit 7 is the same value that counting on from SpecialFolderNo = 0 already gives
    /// (Root 1 up to DCIM 6). Counting then goes on: SpecialFolderFiles is 12, RecentItems 13 and
    /// AppGroup 20.
    /// </summary>
    SpecialFolderPhotoDataSync = 7,
    SpecialFolderFileApp,
    SpecialFolderPhotoStream,
    SpecialFolderStorage,
    SpecialFolderBackup,
    SpecialFolderFiles,
    /// <summary>
    /// The folders that the storage views test by these short names, after the numbered ones.
    /// </summary>
    RecentItems,
    Music,
    Videos,
    AirTunes,
    Sms,
    Applications,
    AppGroups,
    AppGroup
  }

}

}
