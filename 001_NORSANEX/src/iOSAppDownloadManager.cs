/*
 * Wraps a native download-manager object so managed code can sign in with account credentials,
 * look up store fronts, search for apps, download them to a library, a folder or an IPA file,
 * install, uninstall or extract them on a device, and manage queued operations. Every member
 * forwards to a matching entry point on NORSANEXToolKitPINVOKE, passing the native handle in
 * swigCPtr along with the handles of any wrapper arguments. Many calls then check
 * SWIGPendingException and rethrow an error recorded on the native side as a managed exception.
 * Results that are native objects come back as new wrappers created with ownership set to true.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {
public class iOSAppDownloadManager : ModernDatasetManager {
  /// <summary>
  /// Native pointer for this derived type. HandleRef keeps this managed object reachable for the
  /// length of each native call that receives it. It is set to zero once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer, which is the same native object seen as its base type,
  /// while this class keeps the original pointer. The ownership flag is stored by the base and read
  /// back here as swigCMemOwn.
  /// </summary>
  internal iOSAppDownloadManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.iOSAppDownloadManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a native call receives a null pointer instead of the
  /// managed code throwing.
  /// </summary>
  internal static HandleRef getCPtr(iOSAppDownloadManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose path, so a native object that is owned is still deleted
  /// even if Dispose is never called.
  /// </summary>
  ~iOSAppDownloadManager() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps the check-and-delete step atomic across threads. The ownership flag is cleared
  /// before the delete, so a second Dispose, for example from the finalizer after an explicit call,
  /// finds it false and never deletes twice. A wrapper that does not own the native object only
  /// drops its handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_iOSAppDownloadManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // This runs after the shared ownership flag has been cleared, so the base sees that
      // ownership has already been given up.
      base.Dispose();
    }
  }

  /// <summary>
  /// The value is read from native code on every access and is not cached, unlike the ErrorCode
  /// fields below.
  /// </summary>
  public static string ErrorDomain {
    get {
      return NORSANEXToolKitPINVOKE.iOSAppDownloadManager_ErrorDomain_get();
    } 
  }

  public static string NotificationAppleIDChanged {
    get {
      return NORSANEXToolKitPINVOKE.iOSAppDownloadManager_NotificationAppleIDChanged_get();
    } 
  }

  /// <summary>
  /// The returned dictionary wrapper owns its native object, so disposing it frees that object.
  /// </summary>
  public static SWIGTYPE_p_CF__Dictionary storeFronts() {
    SWIGTYPE_p_CF__Dictionary ret = new SWIGTYPE_p_CF__Dictionary(NORSANEXToolKitPINVOKE.iOSAppDownloadManager_storeFronts(), true);
    return ret;
  }

  /// <summary>
  /// The country string is marshalled into the call, and any error the native side records during
  /// it is raised here as a managed exception after the call returns.
  /// </summary>
  public static ulong storeFrontForCountry(string countryCode) {
    ulong ret = NORSANEXToolKitPINVOKE.iOSAppDownloadManager_storeFrontForCountry(countryCode);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This call has no pending-exception check, so errors recorded during it are not raised at this
  /// point.
  /// </summary>
  public static string countryForStoreFrontID(ulong storeFrontID) {
    string ret = NORSANEXToolKitPINVOKE.iOSAppDownloadManager_countryForStoreFrontID(storeFrontID);
    return ret;
  }

  /// <summary>
  /// Each call returns a new owning wrapper, so two calls give two wrappers that each must be
  /// disposed.
  /// </summary>
  public iOSDevice_SafePointer iOSDevice() {
    iOSDevice_SafePointer ret = new iOSDevice_SafePointer(NORSANEXToolKitPINVOKE.iOSAppDownloadManager_iOSDevice(swigCPtr), true);
    return ret;
  }

  public uint authentificationAttempts() {
    uint ret = NORSANEXToolKitPINVOKE.iOSAppDownloadManager_authentificationAttempts(swigCPtr);
    return ret;
  }

  public long dsPersonID() {
    long ret = NORSANEXToolKitPINVOKE.iOSAppDownloadManager_dsPersonID(swigCPtr);
    return ret;
  }

  public ulong appleStoreFrontID() {
    ulong ret = NORSANEXToolKitPINVOKE.iOSAppDownloadManager_appleStoreFrontID(swigCPtr);
    return ret;
  }

  public string appleStoreFront() {
    string ret = NORSANEXToolKitPINVOKE.iOSAppDownloadManager_appleStoreFront(swigCPtr);
    return ret;
  }

  public string currentPod() {
    string ret = NORSANEXToolKitPINVOKE.iOSAppDownloadManager_currentPod(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The getter and setter are overloads of one name, told apart by whether a value is passed. The
  /// same pattern is used for appleIDPassword and appleID2FACode.
  /// </summary>
  public string appleID() {
    string ret = NORSANEXToolKitPINVOKE.iOSAppDownloadManager_appleID__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Only the setters check for a pending exception, because they marshal a string into native
  /// code.
  /// </summary>
  public void appleID(string value) {
    NORSANEXToolKitPINVOKE.iOSAppDownloadManager_appleID__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string appleIDPassword() {
    string ret = NORSANEXToolKitPINVOKE.iOSAppDownloadManager_appleIDPassword__SWIG_0(swigCPtr);
    return ret;
  }

  public void appleIDPassword(string value) {
    NORSANEXToolKitPINVOKE.iOSAppDownloadManager_appleIDPassword__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string appleID2FACode() {
    string ret = NORSANEXToolKitPINVOKE.iOSAppDownloadManager_appleID2FACode__SWIG_0(swigCPtr);
    return ret;
  }

  public void appleID2FACode(string value) {
    NORSANEXToolKitPINVOKE.iOSAppDownloadManager_appleID2FACode__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong downloadsCount() {
    ulong ret = NORSANEXToolKitPINVOKE.iOSAppDownloadManager_downloadsCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The service is sent as its enum ordinal, so VolumeStoreDownloadProduct=0, BuyProduct=1 and
  /// RedownloadProduct=2. Errors come back through the error out-parameter handle, because this
  /// method has no pending-exception check. The returned pointer wrapper owns the native object.
  /// </summary>
  public SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t createApp(iOSAppDownloadManager.DownloadService service, long storeID, long versionExternalIdentifier, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t ret = new SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t(NORSANEXToolKitPINVOKE.iOSAppDownloadManager_createApp(swigCPtr, (int)service, storeID, versionExternalIdentifier, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
    return ret;
  }

  /// <summary>
  /// returnAppAnyway is passed through unchanged to native code. Errors may come back both through
  /// the error handle and as a thrown pending exception.
  /// </summary>
  public SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t createTempAppForInstall(iOSApp_SafePointer app, bool returnAppAnyway, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t ret = new SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t(NORSANEXToolKitPINVOKE.iOSAppDownloadManager_createTempAppForInstall(swigCPtr, iOSApp_SafePointer.getCPtr(app), returnAppAnyway, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, unlike downloadAppToLibrary, so the caller gets no operation object to follow
  /// these downloads.
  /// </summary>
  public void downloadAppsToLibrary(iOSApp_ObjectVector apps, bool keepPreviousVersions) {
    NORSANEXToolKitPINVOKE.iOSAppDownloadManager_downloadAppsToLibrary(swigCPtr, iOSApp_ObjectVector.getCPtr(apps), keepPreviousVersions);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning operation wrapper for the download. The overload further down takes a
  /// progress callback and a stop flag and returns a bool instead.
  /// </summary>
  public LegacyOperation_AutoPointer downloadAppToLibrary(iOSApp_SafePointer app, bool keepPreviousVersions) {
    LegacyOperation_AutoPointer ret = new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.iOSAppDownloadManager_downloadAppToLibrary__SWIG_0(swigCPtr, iOSApp_SafePointer.getCPtr(app), keepPreviousVersions), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_AutoPointer downloadAppToFolder(iOSApp_SafePointer app, string targetPath) {
    LegacyOperation_AutoPointer ret = new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.iOSAppDownloadManager_downloadAppToFolder__SWIG_0(swigCPtr, iOSApp_SafePointer.getCPtr(app), targetPath), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The first two installAppsToDevice overloads differ only in keepInLibrary. The one without it
  /// calls a separate native entry point, so its default is decided natively and not here.
  /// </summary>
  public LegacyOperation_AutoPointer installAppsToDevice(iOSApp_ObjectVector apps, bool keepInLibrary) {
    LegacyOperation_AutoPointer ret = new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.iOSAppDownloadManager_installAppsToDevice__SWIG_0(swigCPtr, iOSApp_ObjectVector.getCPtr(apps), keepInLibrary), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_AutoPointer installAppsToDevice(iOSApp_ObjectVector apps) {
    LegacyOperation_AutoPointer ret = new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.iOSAppDownloadManager_installAppsToDevice__SWIG_1(swigCPtr, iOSApp_ObjectVector.getCPtr(apps)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload takes file paths instead of app objects, and showDialogs decides whether native
  /// code may show dialogs.
  /// </summary>
  public LegacyOperation_AutoPointer installAppsToDevice(String_Vector appOrIPAPaths, bool showDialogs) {
    LegacyOperation_AutoPointer ret = new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.iOSAppDownloadManager_installAppsToDevice__SWIG_2(swigCPtr, String_Vector.getCPtr(appOrIPAPaths), showDialogs), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_AutoPointer uninstallAppsFromDevice(iOSApp_ObjectVector apps) {
    LegacyOperation_AutoPointer ret = new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.iOSAppDownloadManager_uninstallAppsFromDevice(swigCPtr, iOSApp_ObjectVector.getCPtr(apps)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both flags are passed straight to native code. The returned operation wrapper owns its native
  /// object.
  /// </summary>
  public LegacyOperation_AutoPointer extractAppsDataFromDevice(iOSApp_ObjectVector apps, string destinationPath, bool fromCurrentBackup, bool showDialogs) {
    LegacyOperation_AutoPointer ret = new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.iOSAppDownloadManager_extractAppsDataFromDevice(swigCPtr, iOSApp_ObjectVector.getCPtr(apps), destinationPath, fromCurrentBackup, showDialogs), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning vector; what it holds relative to the input is decided natively.
  /// </summary>
  public iOSApp_ObjectVector removeAppsFromLibrary(iOSApp_ObjectVector apps, bool showDialog) {
    iOSApp_ObjectVector ret = new iOSApp_ObjectVector(NORSANEXToolKitPINVOKE.iOSAppDownloadManager_removeAppsFromLibrary__SWIG_0(swigCPtr, iOSApp_ObjectVector.getCPtr(apps), showDialog), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public iOSApp_ObjectVector removeAppsFromLibrary(iOSApp_ObjectVector apps) {
    iOSApp_ObjectVector ret = new iOSApp_ObjectVector(NORSANEXToolKitPINVOKE.iOSAppDownloadManager_removeAppsFromLibrary__SWIG_1(swigCPtr, iOSApp_ObjectVector.getCPtr(apps)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// stopped is passed by reference, so native code can read the caller's value and write a new one
  /// that the caller sees after the call returns. The bool result and the error handle report the
  /// outcome.
  /// </summary>
  public bool downloadAppToLibrary(iOSApp_SafePointer app, bool keepPreviousVersions, SWIGTYPE_p_NORSANEX__Core__ProgressCallback progressCallBack, ref bool stopped, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    bool ret = NORSANEXToolKitPINVOKE.iOSAppDownloadManager_downloadAppToLibrary__SWIG_1(swigCPtr, iOSApp_SafePointer.getCPtr(app), keepPreviousVersions, SWIGTYPE_p_NORSANEX__Core__ProgressCallback.getCPtr(progressCallBack), ref stopped, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works like the progress-callback overload of downloadAppToLibrary, with a target path in place
  /// of keepPreviousVersions.
  /// </summary>
  public bool downloadAppToFolder(iOSApp_SafePointer app, string targetPath, SWIGTYPE_p_NORSANEX__Core__ProgressCallback progressCallBack, ref bool stopped, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    bool ret = NORSANEXToolKitPINVOKE.iOSAppDownloadManager_downloadAppToFolder__SWIG_1(swigCPtr, iOSApp_SafePointer.getCPtr(app), targetPath, SWIGTYPE_p_NORSANEX__Core__ProgressCallback.getCPtr(progressCallBack), ref stopped, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Accepts a vector of paths, as the path-based installAppsToDevice overload does.
  /// </summary>
  public void addAppsToLibrary(String_Vector appOrIPAPaths) {
    NORSANEXToolKitPINVOKE.iOSAppDownloadManager_addAppsToLibrary(swigCPtr, String_Vector.getCPtr(appOrIPAPaths));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void extractAppsFromLibrary(iOSApp_ObjectVector apps, string destinationPath) {
    NORSANEXToolKitPINVOKE.iOSAppDownloadManager_extractAppsFromLibrary(swigCPtr, iOSApp_ObjectVector.getCPtr(apps), destinationPath);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void hideAppsInLibrary(iOSApp_ObjectVector apps) {
    NORSANEXToolKitPINVOKE.iOSAppDownloadManager_hideAppsInLibrary(swigCPtr, iOSApp_ObjectVector.getCPtr(apps));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bundle ID is marshalled as a string. The returned pointer wrapper owns its handle even
  /// when native code finds no match.
  /// </summary>
  public iOSApp_SafePointer getAppLatestVersionFromLibrary(string bundleID) {
    iOSApp_SafePointer ret = new iOSApp_SafePointer(NORSANEXToolKitPINVOKE.iOSAppDownloadManager_getAppLatestVersionFromLibrary(swigCPtr, bundleID), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the apps to check and returns a new owning vector built natively.
  /// </summary>
  public iOSApp_ObjectVector checkForUpdates(iOSApp_ObjectVector apps) {
    iOSApp_ObjectVector ret = new iOSApp_ObjectVector(NORSANEXToolKitPINVOKE.iOSAppDownloadManager_checkForUpdates(swigCPtr, iOSApp_ObjectVector.getCPtr(apps)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// login and logout report success only through their bool results and never check for a pending
  /// exception.
  /// </summary>
  public bool login() {
    bool ret = NORSANEXToolKitPINVOKE.iOSAppDownloadManager_login(swigCPtr);
    return ret;
  }

  public bool logout() {
    bool ret = NORSANEXToolKitPINVOKE.iOSAppDownloadManager_logout(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the stored password as a managed string copied from native memory.
  /// </summary>
  public string getPasswordFromKeychain() {
    string ret = NORSANEXToolKitPINVOKE.iOSAppDownloadManager_getPasswordFromKeychain(swigCPtr);
    return ret;
  }

  public void setPasswordInKeychain(string password) {
    NORSANEXToolKitPINVOKE.iOSAppDownloadManager_setPasswordInKeychain(swigCPtr, password);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// maxResults is a byte, so at most 255 can be requested. storeFrontID can come from
  /// storeFrontForCountry or appleStoreFrontID.
  /// </summary>
  public iOSApp_ObjectVector searchAppsOniTunes(string searchString, ulong storeFrontID, byte maxResults, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    iOSApp_ObjectVector ret = new iOSApp_ObjectVector(NORSANEXToolKitPINVOKE.iOSAppDownloadManager_searchAppsOniTunes(swigCPtr, searchString, storeFrontID, maxResults, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A one-call download to an IPA file with a progress callback. Unlike the other callback
  /// methods, it has no stop flag.
  /// </summary>
  public bool downloadIPA(iOSApp_SafePointer app, string targetIPAPath, SWIGTYPE_p_NORSANEX__Core__ProgressCallback progressCallBack, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    bool ret = NORSANEXToolKitPINVOKE.iOSAppDownloadManager_downloadIPA(swigCPtr, iOSApp_SafePointer.getCPtr(app), targetIPAPath, SWIGTYPE_p_NORSANEX__Core__ProgressCallback.getCPtr(progressCallBack), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// shouldKeepPreviousVersion is passed by reference, so native code can write a value back to the
  /// caller alongside the returned operation.
  /// </summary>
  public LegacyOperation_SafePointer getDownloadOperation(iOSApp_SafePointer app, ref bool shouldKeepPreviousVersion) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSAppDownloadManager_getDownloadOperation(swigCPtr, iOSApp_SafePointer.getCPtr(app), ref shouldKeepPreviousVersion), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Links an operation to an app. getDownloadOperation and removeDownloadOperation work on the
  /// same app key, so a caller can register, look up and remove a download in that order.
  /// </summary>
  public void addDownloadOperation(iOSApp_SafePointer app, LegacyOperation_SafePointer operation) {
    NORSANEXToolKitPINVOKE.iOSAppDownloadManager_addDownloadOperation(swigCPtr, iOSApp_SafePointer.getCPtr(app), LegacyOperation_SafePointer.getCPtr(operation));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeDownloadOperation(iOSApp_SafePointer app) {
    NORSANEXToolKitPINVOKE.iOSAppDownloadManager_removeDownloadOperation(swigCPtr, iOSApp_SafePointer.getCPtr(app));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds or removes an operation without an app key, unlike the download-operation methods above.
  /// </summary>
  public void addOperation(LegacyOperation_SafePointer operation) {
    NORSANEXToolKitPINVOKE.iOSAppDownloadManager_addOperation(swigCPtr, LegacyOperation_SafePointer.getCPtr(operation));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeOperation(LegacyOperation_SafePointer operation) {
    NORSANEXToolKitPINVOKE.iOSAppDownloadManager_removeOperation(swigCPtr, LegacyOperation_SafePointer.getCPtr(operation));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// applyToAll is passed by reference, so a choice made natively is written back for the caller to
  /// use on later apps.
  /// </summary>
  public bool showNotPurchased(string appName, bool showContinue, ref bool applyToAll) {
    bool ret = NORSANEXToolKitPINVOKE.iOSAppDownloadManager_showNotPurchased(swigCPtr, appName, showContinue, ref applyToAll);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base class's scheme with the value from this native object.
  /// </summary>
  public override string locationScheme() {
    string ret = NORSANEXToolKitPINVOKE.iOSAppDownloadManager_locationScheme(swigCPtr);
    return ret;
  }

  /// <summary>
  /// These codes are read from native code once, when the type is initialized, and stay fixed
  /// afterward, unlike ErrorDomain, which is read on every access.
  /// </summary>
  public static readonly int ErrorCodeRequestFailed = NORSANEXToolKitPINVOKE.iOSAppDownloadManager_ErrorCodeRequestFailed_get();
  public static readonly int ErrorCodeAuthenticationFailed = NORSANEXToolKitPINVOKE.iOSAppDownloadManager_ErrorCodeAuthenticationFailed_get();
  public static readonly int ErrorCodeInitFailed = NORSANEXToolKitPINVOKE.iOSAppDownloadManager_ErrorCodeInitFailed_get();
  public static readonly int ErrorCodeVerificationCodeNeeded = NORSANEXToolKitPINVOKE.iOSAppDownloadManager_ErrorCodeVerificationCodeNeeded_get();
  public static readonly int ErrorCodeNotPurchased = NORSANEXToolKitPINVOKE.iOSAppDownloadManager_ErrorCodeNotPurchased_get();
  public static readonly int ErrorCodeCanceled = NORSANEXToolKitPINVOKE.iOSAppDownloadManager_ErrorCodeCanceled_get();
  public static readonly int ErrorCodeDownloadFailed = NORSANEXToolKitPINVOKE.iOSAppDownloadManager_ErrorCodeDownloadFailed_get();

  /// <summary>
  /// The order of the declarations fixes the ordinals 0 to 2 that createApp casts to int.
  /// </summary>
  public enum DownloadService {
    VolumeStoreDownloadProduct,
    BuyProduct,
    RedownloadProduct
  }

  /// <summary>
  /// Like message below, this returns the native result directly, with no pending-exception check.
  /// </summary>
  public bool getAppsFromPurchaseHistory() {
    return NORSANEXToolKitPINVOKE.iOSAppDownloadManager_getAppsFromPurchaseHistory(swigCPtr);
  }

  public string message() {
    return NORSANEXToolKitPINVOKE.iOSAppDownloadManager_message(swigCPtr);
  }

}

}
