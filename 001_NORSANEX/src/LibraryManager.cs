/*
 * Exposes a native app library manager to managed code. It offers a shared instance from
 * getInstance, path queries, app lookups and listings by bundle identifier, version and
 * dsPersonID, and calls that add, hide or remove apps, mark ones absent from the App Store, and
 * store icons. Each instance method passes the native handle to a NORSANEXToolKitPINVOKE function,
 * and the methods that take strings or wrappers then check SWIGPendingException and rethrow any
 * error recorded natively. Dictionaries, app pointers and app vectors come back as wrappers that
 * own their native memory, while getInstance returns a non-owning view.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class LibraryManager : CoreObject {
  /// <summary>
  /// Handle to the derived native object. The base class keeps its own handle to the upcast
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by LibraryManager_SWIGUpcast, because the base-class
  /// view of a native object need not sit at the same address as the derived one.
  /// </summary>
  internal LibraryManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.LibraryManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LibraryManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LibraryManager() {
    Dispose();
  }

  /// <summary>
  /// Deletes through the derived delete function and clears the inherited ownership flag before
  /// calling base.Dispose. By the time the base runs, this wrapper no longer marks the object as
  /// owned.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_LibraryManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static string ErrorDomain {
    get {
      return NORSANEXToolKitPINVOKE.LibraryManager_ErrorDomain_get();
    } 
  }

  public string appsPath() {
    return NORSANEXToolKitPINVOKE.LibraryManager_appsPath(swigCPtr);
  }

  public string appsIconsFolderPath() {
    return NORSANEXToolKitPINVOKE.LibraryManager_appsIconsFolderPath(swigCPtr);
  }

  /// <summary>
  /// Each call builds a fresh non-owning wrapper, or returns null for a zero pointer, so disposing
  /// the result leaves the native instance in place.
  /// </summary>
  public static LibraryManager getInstance() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.LibraryManager_getInstance();
    return (cPtr == IntPtr.Zero) ? null : new LibraryManager(cPtr, false);
  }

  public static string defaultLibraryPath() {
    return NORSANEXToolKitPINVOKE.LibraryManager_defaultLibraryPath();
  }

  /// <summary>
  /// The dictionary wrapper owns its native result. A natively recorded error is thrown only after
  /// that wrapper already exists.
  /// </summary>
  public SWIGTYPE_p_CF__Dictionary appInfo(string bundleID) {
    SWIGTYPE_p_CF__Dictionary ret = new SWIGTYPE_p_CF__Dictionary(NORSANEXToolKitPINVOKE.LibraryManager_appInfo(swigCPtr, bundleID), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The app overloads narrow the lookup step by step: bundleID alone, then with dsPersonID, then
  /// with bundleVersion, and finally with returnAppAnyway. Each overload maps to its own native
  /// entry point and returns an owned auto-pointer wrapper.
  /// </summary>
  public SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t app(string bundleID) {
    SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t ret = new SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t(NORSANEXToolKitPINVOKE.LibraryManager_app__SWIG_0(swigCPtr, bundleID), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t app(string bundleID, long dsPersonID) {
    SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t ret = new SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t(NORSANEXToolKitPINVOKE.LibraryManager_app__SWIG_1(swigCPtr, bundleID, dsPersonID), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t app(string bundleID, string bundleVersion, long dsPersonID, bool returnAppAnyway) {
    SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t ret = new SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t(NORSANEXToolKitPINVOKE.LibraryManager_app__SWIG_2(swigCPtr, bundleID, bundleVersion, dsPersonID, returnAppAnyway), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t app(string bundleID, string bundleVersion, long dsPersonID) {
    SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t ret = new SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t(NORSANEXToolKitPINVOKE.LibraryManager_app__SWIG_3(swigCPtr, bundleID, bundleVersion, dsPersonID), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public iOSApp_ObjectVector appsForAppleID(long dsPersonID, string bundleID) {
    iOSApp_ObjectVector ret = new iOSApp_ObjectVector(NORSANEXToolKitPINVOKE.LibraryManager_appsForAppleID__SWIG_0(swigCPtr, dsPersonID, bundleID), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the overload that also takes bundleID, this one does not check for a pending native
  /// exception.
  /// </summary>
  public iOSApp_ObjectVector appsForAppleID(long dsPersonID) {
    return new iOSApp_ObjectVector(NORSANEXToolKitPINVOKE.LibraryManager_appsForAppleID__SWIG_1(swigCPtr, dsPersonID), true);
  }

  public void changeLibraryPath() {
    NORSANEXToolKitPINVOKE.LibraryManager_changeLibraryPath(swigCPtr);
  }

  /// <summary>
  /// Only the wrapper's handle crosses to native code, so a null app passes a zero pointer.
  /// </summary>
  public void addApp(iOSApp_SafePointer app) {
    NORSANEXToolKitPINVOKE.LibraryManager_addApp(swigCPtr, iOSApp_SafePointer.getCPtr(app));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addAppNotAvailableOnAppStore(string bundleID) {
    NORSANEXToolKitPINVOKE.LibraryManager_addAppNotAvailableOnAppStore(swigCPtr, bundleID);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isAppNotAvailableOnAppStore(string bundleID) {
    bool ret = NORSANEXToolKitPINVOKE.LibraryManager_isAppNotAvailableOnAppStore(swigCPtr, bundleID);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native success flag. An error recorded natively is thrown instead of being
  /// returned as false.
  /// </summary>
  public bool removeApp(string bundleID, string bundleVersion, long dsPersonID) {
    bool ret = NORSANEXToolKitPINVOKE.LibraryManager_removeApp(swigCPtr, bundleID, bundleVersion, dsPersonID);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hideApp(string bundleID) {
    bool ret = NORSANEXToolKitPINVOKE.LibraryManager_hideApp(swigCPtr, bundleID);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// iconData is passed through getCPtr, so null becomes a zero pointer. The path string is
  /// forwarded unchanged.
  /// </summary>
  public void saveIcon(SWIGTYPE_p_CF__Data iconData, string path) {
    NORSANEXToolKitPINVOKE.LibraryManager_saveIcon(swigCPtr, SWIGTYPE_p_CF__Data.getCPtr(iconData), path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native result flag. A recorded native error surfaces as an exception rather than
  /// as false.
  /// </summary>
  public bool downloadIcon(string url, string path) {
    bool ret = NORSANEXToolKitPINVOKE.LibraryManager_downloadIcon(swigCPtr, url, path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native long without conversion. setNewerImportediTunesLibraryAppTime forwards its
  /// argument unchanged in the same way.
  /// </summary>
  public long getNewerImportediTunesLibraryAppTime() {
    return NORSANEXToolKitPINVOKE.LibraryManager_getNewerImportediTunesLibraryAppTime(swigCPtr);
  }

  public void setNewerImportediTunesLibraryAppTime(long importTime) {
    NORSANEXToolKitPINVOKE.LibraryManager_setNewerImportediTunesLibraryAppTime(swigCPtr, importTime);
  }

}

}
