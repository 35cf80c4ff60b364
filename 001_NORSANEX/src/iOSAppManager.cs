/*
 * Exposes a native app manager to managed code. Each member passes this wrapper's native pointer
 * to an entry point in NORSANEXToolKitPINVOKE and wraps whatever comes back. Results such as maps,
 * dictionaries, data and operations are wrapped with ownership set, so disposing or finalizing
 * each result frees its native memory. The manager frees its own native object through Dispose,
 * which shares an ownership flag with its DatasetMobileManager base. Many calls check for an
 * exception recorded on the native side and rethrow it after the call, and enum arguments cross
 * the boundary as plain int values.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps its own typed handle. The base class receives the upcast pointer, so both handles refer to
/// the same native object seen as different types.
/// </summary>
public class iOSAppManager : DatasetMobileManager {
  /// <summary>
  /// Native pointer viewed as this type; Dispose sets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. It is stored by the base class,
  /// and Dispose here clears it.
  /// </summary>
  internal iOSAppManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.iOSAppManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Produces the handle passed to native calls. A null wrapper maps to a zero handle instead of
  /// throwing, so native code receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(iOSAppManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~iOSAppManager() {
    Dispose();
  }

  /// <summary>
  /// Locking the instance keeps an explicit Dispose and the finalizer from both deleting the native
  /// object.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is inherited and is cleared before deletion. A second Dispose, and
        // the base Dispose below, therefore see false and skip deletion, so the object is deleted
        // once, through this type's delete entry point.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_iOSAppManager(swigCPtr);
        }
        // Set to zero whether or not this wrapper owned the object, so later getCPtr calls hand
        // out a null handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called inside the lock even when nothing was deleted, so the finalizer never runs after an
      // explicit Dispose.
      GC.SuppressFinalize(this);
      // Lets the base class clear its own handle. It runs even if this handle was already zero.
      base.Dispose();
    }
  }

  /// <summary>
  /// Fetched from native code on every access; the value is not cached.
  /// </summary>
  public static string ErrorDomain {
    get {
      string ret = NORSANEXToolKitPINVOKE.iOSAppManager_ErrorDomain_get();
      return ret;
    } 
  }

  public static string NotificationiOSAppsUpdate {
    get {
      string ret = NORSANEXToolKitPINVOKE.iOSAppManager_NotificationiOSAppsUpdate_get();
      return ret;
    } 
  }

  /// <summary>
  /// Overrides the base clearData, so a call made through a DatasetMobileManager reference reaches
  /// this type's native implementation.
  /// </summary>
  public override void clearData() {
    NORSANEXToolKitPINVOKE.iOSAppManager_clearData(swigCPtr);
  }

  /// <summary>
  /// The map wrapper is created with ownership true, so disposing it frees the returned native map.
  /// systemApps and allApps follow the same rule.
  /// </summary>
  public String_iOSApp_ObjectMap userApps() {
    String_iOSApp_ObjectMap ret = new String_iOSApp_ObjectMap(NORSANEXToolKitPINVOKE.iOSAppManager_userApps(swigCPtr), true);
    return ret;
  }

  public String_iOSApp_ObjectMap systemApps() {
    String_iOSApp_ObjectMap ret = new String_iOSApp_ObjectMap(NORSANEXToolKitPINVOKE.iOSAppManager_systemApps(swigCPtr), true);
    return ret;
  }

  public String_iOSApp_ObjectMap allApps() {
    String_iOSApp_ObjectMap ret = new String_iOSApp_ObjectMap(NORSANEXToolKitPINVOKE.iOSAppManager_allApps(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// error goes through getCPtr, so a null wrapper becomes a zero handle. The returned dictionary
  /// wrapper owns its native object.
  /// </summary>
  public SWIGTYPE_p_CF__Dictionary getAppsFastly(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    SWIGTYPE_p_CF__Dictionary ret = new SWIGTYPE_p_CF__Dictionary(NORSANEXToolKitPINVOKE.iOSAppManager_getAppsFastly(swigCPtr, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
    return ret;
  }

  /// <summary>
  /// Both options and error go through getCPtr, so either may be null. The result is wrapped with
  /// ownership set before the exception check.
  /// </summary>
  public SWIGTYPE_p_CF__Dictionary getApps(SWIGTYPE_p_CF__Dictionary options, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    SWIGTYPE_p_CF__Dictionary ret = new SWIGTYPE_p_CF__Dictionary(NORSANEXToolKitPINVOKE.iOSAppManager_getApps(swigCPtr, SWIGTYPE_p_CF__Dictionary.getCPtr(options), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
    // If native code recorded an exception during the call, it is rethrown here. The wrapped
    // result is then never returned and is freed by its finalizer.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void removeAndRefreshApp(iOSApp app) {
    NORSANEXToolKitPINVOKE.iOSAppManager_removeAndRefreshApp(swigCPtr, iOSApp.getCPtr(app));
  }

  public void addApp(iOSApp app) {
    NORSANEXToolKitPINVOKE.iOSAppManager_addApp(swigCPtr, iOSApp.getCPtr(app));
  }

  public void getAppsASync() {
    NORSANEXToolKitPINVOKE.iOSAppManager_getAppsASync(swigCPtr);
  }

  /// <summary>
  /// appType crosses as its int value; for example, RequestAppTypeSystem is passed as 2. The
  /// overload below has no error argument and calls its own native entry point.
  /// </summary>
  public String_iOSApp_ObjectMap getAppsSync(iOSAppManager.RequestAppType appType, bool forceLoadFromBackup, bool forceLoadFromDevice, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    String_iOSApp_ObjectMap ret = new String_iOSApp_ObjectMap(NORSANEXToolKitPINVOKE.iOSAppManager_getAppsSync__SWIG_0(swigCPtr, (int)appType, forceLoadFromBackup, forceLoadFromDevice, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
    return ret;
  }

  public String_iOSApp_ObjectMap getAppsSync(iOSAppManager.RequestAppType appType, bool forceLoadFromBackup, bool forceLoadFromDevice) {
    String_iOSApp_ObjectMap ret = new String_iOSApp_ObjectMap(NORSANEXToolKitPINVOKE.iOSAppManager_getAppsSync__SWIG_1(swigCPtr, (int)appType, forceLoadFromBackup, forceLoadFromDevice), true);
    return ret;
  }

  public long getDSPersonID() {
    long ret = NORSANEXToolKitPINVOKE.iOSAppManager_getDSPersonID(swigCPtr);
    return ret;
  }

  /// <summary>
  /// bundleID is marshalled as a string. Any pending native exception is rethrown before the
  /// boolean result is returned.
  /// </summary>
  public bool launchApp(string bundleID) {
    bool ret = NORSANEXToolKitPINVOKE.iOSAppManager_launchApp(swigCPtr, bundleID);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// runType is passed as its int value. The parameterless overload calls a different native entry
  /// point and does not supply a managed default.
  /// </summary>
  public LegacyOperation_AutoPointer backupApps(LegacyOperation.RunType runType) {
    LegacyOperation_AutoPointer ret = new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.iOSAppManager_backupApps__SWIG_0(swigCPtr, (int)runType), true);
    return ret;
  }

  public LegacyOperation_AutoPointer backupApps() {
    LegacyOperation_AutoPointer ret = new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.iOSAppManager_backupApps__SWIG_1(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The three path-based overloads and the four object-based overloads each map to their own
  /// native entry point, and omitted arguments are not filled in on the managed side. Each overload
  /// rethrows any exception recorded by the native call, and the returned operation wrapper owns
  /// its native object.
  /// </summary>
  public LegacyOperation_AutoPointer installApplication(String_Vector appOrIPAPaths, bool showDialogs, LegacyOperation.RunType runType, bool ignoreInternalErrors) {
    LegacyOperation_AutoPointer ret = new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.iOSAppManager_installApplication__SWIG_0(swigCPtr, String_Vector.getCPtr(appOrIPAPaths), showDialogs, (int)runType, ignoreInternalErrors), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_AutoPointer installApplication(String_Vector appOrIPAPaths, bool showDialogs, LegacyOperation.RunType runType) {
    LegacyOperation_AutoPointer ret = new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.iOSAppManager_installApplication__SWIG_1(swigCPtr, String_Vector.getCPtr(appOrIPAPaths), showDialogs, (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_AutoPointer installApplication(String_Vector appOrIPAPaths, bool showDialogs) {
    LegacyOperation_AutoPointer ret = new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.iOSAppManager_installApplication__SWIG_2(swigCPtr, String_Vector.getCPtr(appOrIPAPaths), showDialogs), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes app objects instead of paths. A null apps reaches native code as a zero handle through
  /// getCPtr.
  /// </summary>
  public LegacyOperation_AutoPointer installApplication(iOSApp_ObjectVector apps, bool keepAppInLibrary, LegacyOperation.RunType runType, bool ignoreInternalErrors) {
    LegacyOperation_AutoPointer ret = new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.iOSAppManager_installApplication__SWIG_3(swigCPtr, iOSApp_ObjectVector.getCPtr(apps), keepAppInLibrary, (int)runType, ignoreInternalErrors), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_AutoPointer installApplication(iOSApp_ObjectVector apps, bool keepAppInLibrary, LegacyOperation.RunType runType) {
    LegacyOperation_AutoPointer ret = new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.iOSAppManager_installApplication__SWIG_4(swigCPtr, iOSApp_ObjectVector.getCPtr(apps), keepAppInLibrary, (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_AutoPointer installApplication(iOSApp_ObjectVector apps, bool keepAppInLibrary) {
    LegacyOperation_AutoPointer ret = new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.iOSAppManager_installApplication__SWIG_5(swigCPtr, iOSApp_ObjectVector.getCPtr(apps), keepAppInLibrary), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_AutoPointer installApplication(iOSApp_ObjectVector apps) {
    LegacyOperation_AutoPointer ret = new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.iOSAppManager_installApplication__SWIG_6(swigCPtr, iOSApp_ObjectVector.getCPtr(apps)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overloads drop ignoreInternalErrors and then runType, each through a distinct native entry
  /// point, and each rethrows a pending native exception.
  /// </summary>
  public LegacyOperation_AutoPointer uninstallApplication(String_Vector bundleIDs, LegacyOperation.RunType runType, bool ignoreInternalErrors) {
    LegacyOperation_AutoPointer ret = new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.iOSAppManager_uninstallApplication__SWIG_0(swigCPtr, String_Vector.getCPtr(bundleIDs), (int)runType, ignoreInternalErrors), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_AutoPointer uninstallApplication(String_Vector bundleIDs, LegacyOperation.RunType runType) {
    LegacyOperation_AutoPointer ret = new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.iOSAppManager_uninstallApplication__SWIG_1(swigCPtr, String_Vector.getCPtr(bundleIDs), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_AutoPointer uninstallApplication(String_Vector bundleIDs) {
    LegacyOperation_AutoPointer ret = new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.iOSAppManager_uninstallApplication__SWIG_2(swigCPtr, String_Vector.getCPtr(bundleIDs)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// archiveType and runType are both cast to int; for example, AppArchiveTypeAppOnly becomes 1.
  /// destinationPath is marshalled as a string.
  /// </summary>
  public LegacyOperation_AutoPointer extractApplication(String_Vector bundleIDs, string destinationPath, bool fromCurrentBackup, bool showDialogs, iOSAppManager.AppArchiveType archiveType, LegacyOperation.RunType runType, bool ignoreInternalErrors) {
    LegacyOperation_AutoPointer ret = new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.iOSAppManager_extractApplication__SWIG_0(swigCPtr, String_Vector.getCPtr(bundleIDs), destinationPath, fromCurrentBackup, showDialogs, (int)archiveType, (int)runType, ignoreInternalErrors), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_AutoPointer extractApplication(String_Vector bundleIDs, string destinationPath, bool fromCurrentBackup, bool showDialogs, iOSAppManager.AppArchiveType archiveType, LegacyOperation.RunType runType) {
    LegacyOperation_AutoPointer ret = new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.iOSAppManager_extractApplication__SWIG_1(swigCPtr, String_Vector.getCPtr(bundleIDs), destinationPath, fromCurrentBackup, showDialogs, (int)archiveType, (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_AutoPointer extractApplication(String_Vector bundleIDs, string destinationPath, bool fromCurrentBackup, bool showDialogs, iOSAppManager.AppArchiveType archiveType) {
    LegacyOperation_AutoPointer ret = new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.iOSAppManager_extractApplication__SWIG_2(swigCPtr, String_Vector.getCPtr(bundleIDs), destinationPath, fromCurrentBackup, showDialogs, (int)archiveType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned data wrapper owns its native object. The single-argument overload omits error
  /// through its own entry point.
  /// </summary>
  public SWIGTYPE_p_CF__Data getAppIcon(string bundleID, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    SWIGTYPE_p_CF__Data ret = new SWIGTYPE_p_CF__Data(NORSANEXToolKitPINVOKE.iOSAppManager_getAppIcon__SWIG_0(swigCPtr, bundleID, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_CF__Data getAppIcon(string bundleID) {
    SWIGTYPE_p_CF__Data ret = new SWIGTYPE_p_CF__Data(NORSANEXToolKitPINVOKE.iOSAppManager_getAppIcon__SWIG_1(swigCPtr, bundleID), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read once from native code when the type is initialized, unlike ErrorDomain, which is fetched
  /// on every get.
  /// </summary>
  public readonly static int ErrorCodeLookupApplications = NORSANEXToolKitPINVOKE.iOSAppManager_ErrorCodeLookupApplications_get();
  public readonly static int ErrorCodeGetIcon = NORSANEXToolKitPINVOKE.iOSAppManager_ErrorCodeGetIcon_get();

  /// <summary>
  /// The values are distinct powers of two (1, 2 and 4) and reach native code through the int cast
  /// in getAppsSync.
  /// </summary>
  public enum RequestAppType {
    RequestAppTypeUser = 0x00000001,
    RequestAppTypeSystem = 0x00000002,
    RequestAppTypeAll = 0x00000004
  }

  /// <summary>
  /// No explicit values are given, so the members are 0, 1 and 2 in order. These ints are what
  /// extractApplication passes.
  /// </summary>
  public enum AppArchiveType {
    AppArchiveTypeFull,
    AppArchiveTypeAppOnly,
    AppArchiveTypeDocumentsOnly
  }

}

}
