namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Base of the dataset managers that load their items from the device or from its backup.
/// </summary>
public class ModernDatasetManager : CoreObject {
  private HandleRef swigCPtr;

  internal ModernDatasetManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.ModernDatasetManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ModernDatasetManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModernDatasetManager() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_ModernDatasetManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public enum LoadState {
    NeverLoaded,
    Loading,
    Loaded,
    LoadCancelled,
    Stopped,
    Error
  }

  public enum LoadType {
    Device,
    Backup,
    Complete
  }

  public enum PreferredLoadType {
    Automatic,
    FromDevice,
    FromBackup
  }

  public virtual string locationScheme() {
    return NORSANEXToolKitPINVOKE.ModernDatasetManager_locationScheme(swigCPtr);
  }

  public LoadState loadState() {
    return (LoadState)NORSANEXToolKitPINVOKE.ModernDatasetManager_loadState(swigCPtr);
  }

  public LoadType loadType() {
    return (LoadType)NORSANEXToolKitPINVOKE.ModernDatasetManager_loadType(swigCPtr);
  }

  public void requestStop() {
    NORSANEXToolKitPINVOKE.ModernDatasetManager_requestStop(swigCPtr);
  }

  public void removeCallbacks(UUID uuid) {
    NORSANEXToolKitPINVOKE.ModernDatasetManager_removeCallbacks(swigCPtr, UUID.getCPtr(uuid));
  }

  public bool shouldReloadData() {
    return NORSANEXToolKitPINVOKE.ModernDatasetManager_shouldReloadData(swigCPtr);
  }

  public void shouldPerformFullBackup(bool fullBackup) {
    NORSANEXToolKitPINVOKE.ModernDatasetManager_shouldPerformFullBackup(swigCPtr, fullBackup);
  }

  public bool shouldDisplayPartialBackupScreen() {
    return NORSANEXToolKitPINVOKE.ModernDatasetManager_shouldDisplayPartialBackupScreen(swigCPtr);
  }

  public bool shouldDisplayBackupRefreshScreen() {
    return NORSANEXToolKitPINVOKE.ModernDatasetManager_shouldDisplayBackupRefreshScreen(swigCPtr);
  }

  public bool shouldDisplayBackupRefreshScreenWhenUserClicksRefresh() {
    return NORSANEXToolKitPINVOKE.ModernDatasetManager_shouldDisplayBackupRefreshScreenWhenUserClicksRefresh(swigCPtr);
  }

  public bool shouldDisplayDeviceOrBackupRefreshScreen() {
    return NORSANEXToolKitPINVOKE.ModernDatasetManager_shouldDisplayDeviceOrBackupRefreshScreen(swigCPtr);
  }

  public bool shouldDisplayDeviceOrBackupRefreshScreenWhenUserClicksRefresh() {
    return NORSANEXToolKitPINVOKE.ModernDatasetManager_shouldDisplayDeviceOrBackupRefreshScreenWhenUserClicksRefresh(swigCPtr);
  }

  public Error error() {
    return new Error(NORSANEXToolKitPINVOKE.ModernDatasetManager_error(swigCPtr), true);
  }

  public string message() {
    return NORSANEXToolKitPINVOKE.ModernDatasetManager_message(swigCPtr);
  }

  public double progress() {
    return NORSANEXToolKitPINVOKE.ModernDatasetManager_progress(swigCPtr);
  }

  public double progressMax() {
    return NORSANEXToolKitPINVOKE.ModernDatasetManager_progressMax(swigCPtr);
  }

  public bool progressIsIndeterminate() {
    return NORSANEXToolKitPINVOKE.ModernDatasetManager_progressIsIndeterminate(swigCPtr);
  }

  public string wizardImage() {
    return NORSANEXToolKitPINVOKE.ModernDatasetManager_wizardImage(swigCPtr);
  }

  public CoreObject_Vector itemsVector() {
    return new CoreObject_Vector(NORSANEXToolKitPINVOKE.ModernDatasetManager_itemsVector(swigCPtr), true);
  }

  /// <summary>
  /// Starts loading (or refreshing) the items; the callbacks run through the dispatcher at the
  /// given priority. The returned id removes them again (removeCallbacks).
  /// </summary>
  public UUID load(LoadCallback.CSCallback success, LoadCallback.CSCallback error, LoadCallback.CSCallback progress, PreferredLoadType preferredLoadType, System.Windows.Threading.Dispatcher dispatcher, System.Windows.Threading.DispatcherPriority priority) {
    return new UUID(NORSANEXToolKitPINVOKE.ModernDatasetManager_load(swigCPtr, LoadCallback.Dispatched(success, dispatcher, priority), LoadCallback.Dispatched(error, dispatcher, priority), LoadCallback.Dispatched(progress, dispatcher, priority), (int)preferredLoadType), true);
  }

  public UUID load(LoadCallback.CSCallback success, LoadCallback.CSCallback error, LoadCallback.CSCallback progress, System.Windows.Threading.Dispatcher dispatcher, System.Windows.Threading.DispatcherPriority priority) {
    return load(success, error, progress, PreferredLoadType.Automatic, dispatcher, priority);
  }

  public UUID refresh(LoadCallback.CSCallback success, LoadCallback.CSCallback error, LoadCallback.CSCallback progress, PreferredLoadType preferredLoadType, System.Windows.Threading.Dispatcher dispatcher, System.Windows.Threading.DispatcherPriority priority) {
    return new UUID(NORSANEXToolKitPINVOKE.ModernDatasetManager_refresh(swigCPtr, LoadCallback.Dispatched(success, dispatcher, priority), LoadCallback.Dispatched(error, dispatcher, priority), LoadCallback.Dispatched(progress, dispatcher, priority), (int)preferredLoadType), true);
  }

  #region CPP inline members

  /// <summary>
  /// The loaded items, each wrapped as a T.
  /// </summary>
  public System.Collections.Generic.List<T> items<T>() where T : CoreObject {
    var items = new System.Collections.Generic.List<T>();
    if (!HasSwigHandle())
      return items;
    foreach (CoreObject o in itemsVector())
      items.Add(o.convertToType<T>());
    return items;
  }

  #endregion

  /// <summary>
  /// A callback of a load; the native side calls it from its own threads.
  /// </summary>
  public static class LoadCallback {
    public delegate void CSCallback();

    /// <summary>
    /// The callback as the native side gets it: it runs callback through dispatcher at priority.
    /// The delegates are kept alive for as long as the process runs.
    /// </summary>
    internal static CSCallback Dispatched(CSCallback callback, System.Windows.Threading.Dispatcher dispatcher, System.Windows.Threading.DispatcherPriority priority) {
      if (callback == null)
        return null;
      CSCallback dispatched = () => {
        if (dispatcher == null)
          callback();
        else
          dispatcher.Invoke(callback, priority);
      };
      lock (_Alive)
        _Alive.Add(dispatched);
      return dispatched;
    }

    static readonly System.Collections.Generic.List<CSCallback> _Alive = new System.Collections.Generic.List<CSCallback>();
  }

}

}
