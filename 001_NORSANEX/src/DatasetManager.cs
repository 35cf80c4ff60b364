/*
 * Wraps a native dataset manager that is also a CoreObject. It exposes loading state, progress,
 * error and message, trial-mode item limits, duration text helpers, static notification keys and
 * error codes. The constructor gives the CoreObject base an upcast pointer and keeps the original
 * pointer for this class's own calls, so both wrappers refer to one native object. Dispose deletes
 * through this class's native delete when owned, then calls base.Dispose.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class DatasetManager : CoreObject {
  /// <summary>
  /// Pointer typed for this class's native calls. It is kept apart from the base class's upcast
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The native upcast adjusts cPtr for the CoreObject base before the base constructor stores it.
  /// </summary>
  internal DatasetManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.DatasetManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DatasetManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DatasetManager() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is the base class field. It is cleared here before the delete, so the base
        // sees the object as not owned.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_DatasetManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs after this class has released or forgotten the native object, still inside the lock.
      base.Dispose();
    }
  }

  public static string ErrorDomain {
    get {
      string ret = NORSANEXToolKitPINVOKE.DatasetManager_ErrorDomain_get();
      return ret;
    } 
  }

  /// <summary>
  /// The static key strings are read from the native side on each access.
  /// </summary>
  public static string NotificationInfoKeyStatus {
    get {
      string ret = NORSANEXToolKitPINVOKE.DatasetManager_NotificationInfoKeyStatus_get();
      return ret;
    } 
  }

  public static string NotificationInfoKeyMessage {
    get {
      string ret = NORSANEXToolKitPINVOKE.DatasetManager_NotificationInfoKeyMessage_get();
      return ret;
    } 
  }

  public static string NotificationInfoKeyProgressPercent {
    get {
      string ret = NORSANEXToolKitPINVOKE.DatasetManager_NotificationInfoKeyProgressPercent_get();
      return ret;
    } 
  }

  public ulong progressBarCurrentValue() {
    ulong ret = NORSANEXToolKitPINVOKE.DatasetManager_progressBarCurrentValue(swigCPtr);
    return ret;
  }

  public ulong trialModeMaxItems() {
    ulong ret = NORSANEXToolKitPINVOKE.DatasetManager_trialModeMaxItems(swigCPtr);
    return ret;
  }

  public ulong trialModeRemainingItems() {
    ulong ret = NORSANEXToolKitPINVOKE.DatasetManager_trialModeRemainingItems(swigCPtr);
    return ret;
  }

  public string trialModeDatasetName() {
    string ret = NORSANEXToolKitPINVOKE.DatasetManager_trialModeDatasetName(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call returns a new Error wrapper that owns its native memory.
  /// </summary>
  public Error error() {
    Error ret = new Error(NORSANEXToolKitPINVOKE.DatasetManager_error(swigCPtr), true);
    return ret;
  }

  public string message() {
    string ret = NORSANEXToolKitPINVOKE.DatasetManager_message(swigCPtr);
    return ret;
  }

  public bool loading() {
    bool ret = NORSANEXToolKitPINVOKE.DatasetManager_loading(swigCPtr);
    return ret;
  }

  public bool loadingInProgress() {
    bool ret = NORSANEXToolKitPINVOKE.DatasetManager_loadingInProgress(swigCPtr);
    return ret;
  }

  public virtual void clearData() {
    NORSANEXToolKitPINVOKE.DatasetManager_clearData(swigCPtr);
  }

  public virtual void stopLoading() {
    NORSANEXToolKitPINVOKE.DatasetManager_stopLoading(swigCPtr);
  }

  /// <summary>
  /// Static native formatting helpers that need no instance. The seconds argument is unsigned.
  /// </summary>
  public static string getDurationText(uint seconds, bool isReceived) {
    string ret = NORSANEXToolKitPINVOKE.DatasetManager_getDurationText(seconds, isReceived);
    return ret;
  }

  public static string getDurationTextSmall(uint seconds) {
    string ret = NORSANEXToolKitPINVOKE.DatasetManager_getDurationTextSmall(seconds);
    return ret;
  }

  /// <summary>
  /// decreaseCounter is passed straight to the native check along with totalItems.
  /// </summary>
  public ulong checkTrialModeMaxItemsExceeded(ulong totalItems, bool decreaseCounter) {
    ulong ret = NORSANEXToolKitPINVOKE.DatasetManager_checkTrialModeMaxItemsExceeded__SWIG_0(swigCPtr, totalItems, decreaseCounter);
    return ret;
  }

  /// <summary>
  /// Vector overload. The result vector is owned by the returned wrapper, and native errors are
  /// rethrown through the pending exception.
  /// </summary>
  public Int64_Vector checkTrialModeMaxItemsExceeded(Int64_Vector items) {
    Int64_Vector ret = new Int64_Vector(NORSANEXToolKitPINVOKE.DatasetManager_checkTrialModeMaxItemsExceeded__SWIG_1(swigCPtr, Int64_Vector.getCPtr(items)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// f is a native function wrapper run by the native side. Errors raised natively are rethrown
  /// afterwards.
  /// </summary>
  public void criticalSection(SWIGTYPE_p_std__functionT_void_fvoidF_t f) {
    NORSANEXToolKitPINVOKE.DatasetManager_criticalSection(swigCPtr, SWIGTYPE_p_std__functionT_void_fvoidF_t.getCPtr(f));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native error codes are read once when the type is initialised and then kept as fixed
  /// fields.
  /// </summary>
  public static readonly int ErrorCodeDeviceNotConnected = NORSANEXToolKitPINVOKE.DatasetManager_ErrorCodeDeviceNotConnected_get();
  public static readonly int ErrorCodeDBNotReadable = NORSANEXToolKitPINVOKE.DatasetManager_ErrorCodeDBNotReadable_get();

  /// <summary>
  /// Numbered 1 to 3 in the order started, in progress, ended.
  /// </summary>
  public enum NotificationStatus {
    NotificationStatusDataUpdateStarted = 1,
    NotificationStatusDataUpdateInProgress = 2,
    NotificationStatusDataUpdateEnded = 3
  }

}
}
