/*
 * Extends the dataset manager wrapper with device handles and the native decisions about reloading
 * data and using or refreshing a backup. Like its base, it gives an upcast pointer to
 * DatasetManager and keeps its own typed pointer for the calls made here. Dispose deletes through
 * this class's native delete when the wrapper owns the object, then chains to the base Dispose.
 * The flag queries only report native state, and shouldPerformFullBackup is the one setter shown.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class DatasetMobileManager : DatasetManager {
  /// <summary>
  /// Pointer typed for this class's native calls. It is separate from the base's upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The native upcast converts cPtr for DatasetManager before the base constructor sees it.
  /// </summary>
  internal DatasetMobileManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.DatasetMobileManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DatasetMobileManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DatasetMobileManager() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clears the shared ownership flag before the delete, so the base classes will not delete
        // the native object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_DatasetMobileManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Hides DatasetManager.ErrorDomain when it is accessed through this type, and reads this class's
  /// own native domain string.
  /// </summary>
  public static string ErrorDomain {
    get {
      string ret = NORSANEXToolKitPINVOKE.DatasetMobileManager_ErrorDomain_get();
      return ret;
    } 
  }

  /// <summary>
  /// Each device accessor returns a new SafePointer wrapper that owns its native memory.
  /// </summary>
  public Device_SafePointer device() {
    Device_SafePointer ret = new Device_SafePointer(NORSANEXToolKitPINVOKE.DatasetMobileManager_device(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__iPodDevice_t iPodDevice() {
    SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__iPodDevice_t ret = new SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__iPodDevice_t(NORSANEXToolKitPINVOKE.DatasetMobileManager_iPodDevice(swigCPtr), true);
    return ret;
  }

  public iOSDevice_SafePointer iOSDevice() {
    iOSDevice_SafePointer ret = new iOSDevice_SafePointer(NORSANEXToolKitPINVOKE.DatasetMobileManager_iOSDevice(swigCPtr), true);
    return ret;
  }

  public bool loadedFromBackup() {
    bool ret = NORSANEXToolKitPINVOKE.DatasetMobileManager_loadedFromBackup(swigCPtr);
    return ret;
  }

  public bool needsToReloadData() {
    bool ret = NORSANEXToolKitPINVOKE.DatasetMobileManager_needsToReloadData(swigCPtr);
    return ret;
  }

  public bool needsToLoadDataFromBackup() {
    bool ret = NORSANEXToolKitPINVOKE.DatasetMobileManager_needsToLoadDataFromBackup(swigCPtr);
    return ret;
  }

  public bool needsToRefreshBackup() {
    bool ret = NORSANEXToolKitPINVOKE.DatasetMobileManager_needsToRefreshBackup(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Two overloads, with and without dbFilePath. Both rethrow native errors through the pending
  /// exception.
  /// </summary>
  public void showHintForDataRefresh(string scheme, string dbFilePath) {
    NORSANEXToolKitPINVOKE.DatasetMobileManager_showHintForDataRefresh__SWIG_0(swigCPtr, scheme, dbFilePath);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void showHintForDataRefresh(string scheme) {
    NORSANEXToolKitPINVOKE.DatasetMobileManager_showHintForDataRefresh__SWIG_1(swigCPtr, scheme);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool shouldReloadData() {
    return NORSANEXToolKitPINVOKE.DatasetMobileManager_shouldReloadData(swigCPtr);
  }

  /// <summary>
  /// Passes the flag to the native manager without checking for a pending exception.
  /// </summary>
  public void shouldPerformFullBackup(bool fullBackup) {
    NORSANEXToolKitPINVOKE.DatasetMobileManager_shouldPerformFullBackup(swigCPtr, fullBackup);
  }

  public bool shouldDisplayPartialBackupScreen() {
    return NORSANEXToolKitPINVOKE.DatasetMobileManager_shouldDisplayPartialBackupScreen(swigCPtr);
  }

  public bool shouldDisplayBackupRefreshScreen() {
    return NORSANEXToolKitPINVOKE.DatasetMobileManager_shouldDisplayBackupRefreshScreen(swigCPtr);
  }

  public bool shouldDisplayBackupRefreshScreenWhenUserClicksRefresh() {
    return NORSANEXToolKitPINVOKE.DatasetMobileManager_shouldDisplayBackupRefreshScreenWhenUserClicksRefresh(swigCPtr);
  }

}
}
