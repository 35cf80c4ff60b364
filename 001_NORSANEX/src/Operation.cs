/*
 * Wraps a native operation that can be run synchronously or asynchronously, paused, resumed or
 * cancelled. State queries call the native object each time. progress, error and mimeType return
 * null for a zero pointer and otherwise return a wrapper that does not own it, while uuid,
 * infoForKey and destinationFiles return wrappers that own their native results. Static string
 * properties read notification names and an info key from the native side. Disposal deletes the
 * native operation when it is owned and then runs the base class disposal.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class Operation : CoreObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer, this class keeps the original pointer, and the
  /// inherited ownership flag is shared between them.
  /// </summary>
  internal Operation(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.Operation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The operation an OperationCallbackDelegate is called with; the native side keeps owning it.
  /// </summary>
  public Operation(IntPtr cPtr) : this(cPtr, false) {
  }

  internal static HandleRef getCPtr(Operation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Operation() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Operation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Passed to native calls as an int, so OPERATION_RUN_ASYNCHRONOUSLY is 0 and
  /// OPERATION_RUN_SYNCHRONOUSLY is 1.
  /// </summary>
  public enum RunType {
    OPERATION_RUN_ASYNCHRONOUSLY,
    OPERATION_RUN_SYNCHRONOUSLY
  }

  /// <summary>
  /// These values combine as bits. For example, Quiet | DispatchOnMain is 1 + 4 = 5, and stepsFront
  /// is 1 &lt;&lt; 6 = 64.
  /// </summary>
  [Flags]
  public enum Options {
    None = 0,
    Quiet = 1 << 0,
    NotifyOnStart = 1 << 1,
    DispatchOnMain = 1 << 2,
    EnableInstrumentation = 1 << 3,
    LoadingData = 1 << 4,
    stepsBack = 1 << 5,
    stepsFront = 1 << 6
  }

  public static string NotificationOperationStarted {
    get {
      return NORSANEXToolKitPINVOKE.Operation_NotificationOperationStarted_get();
    } 
  }

  public static string NotificationOperationInProgress {
    get {
      return NORSANEXToolKitPINVOKE.Operation_NotificationOperationInProgress_get();
    } 
  }

  public static string NotificationOperationPaused {
    get {
      return NORSANEXToolKitPINVOKE.Operation_NotificationOperationPaused_get();
    } 
  }

  public static string NotificationOperationResumed {
    get {
      return NORSANEXToolKitPINVOKE.Operation_NotificationOperationResumed_get();
    } 
  }

  public static string NotificationOperationEnded {
    get {
      return NORSANEXToolKitPINVOKE.Operation_NotificationOperationEnded_get();
    } 
  }

  public static string NotificationInfoKeyOperation {
    get {
      return NORSANEXToolKitPINVOKE.Operation_NotificationInfoKeyOperation_get();
    } 
  }

  public static string wizardRequestNotificationName {
    get {
      return NORSANEXToolKitPINVOKE.Operation_wizardRequestNotificationName_get();
    } 
  }

  public UUID uuid() {
    return new UUID(NORSANEXToolKitPINVOKE.Operation_uuid(swigCPtr), true);
  }

  public void runASync() {
    NORSANEXToolKitPINVOKE.Operation_runASync(swigCPtr);
  }

  public void cancel() {
    NORSANEXToolKitPINVOKE.Operation_cancel(swigCPtr);
  }

  public void pause() {
    NORSANEXToolKitPINVOKE.Operation_pause(swigCPtr);
  }

  public void resume() {
    NORSANEXToolKitPINVOKE.Operation_resume(swigCPtr);
  }

  public bool executing() {
    return NORSANEXToolKitPINVOKE.Operation_executing(swigCPtr);
  }

  public bool finished() {
    return NORSANEXToolKitPINVOKE.Operation_finished(swigCPtr);
  }

  public bool cancelled() {
    return NORSANEXToolKitPINVOKE.Operation_cancelled(swigCPtr);
  }

  public bool paused() {
    return NORSANEXToolKitPINVOKE.Operation_paused(swigCPtr);
  }

  public bool setupFailed() {
    return NORSANEXToolKitPINVOKE.Operation_setupFailed(swigCPtr);
  }

  public Progress progress() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Operation_progress(swigCPtr);
    // A zero pointer becomes null. Otherwise the Progress wrapper does not own the native object,
    // so disposing the wrapper does not free it.
    return (cPtr == IntPtr.Zero) ? null : new Progress(cPtr, false);
  }

  public Error error() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Operation_error(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Error(cPtr, false);
  }

  public MimeType mimeType() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Operation_mimeType(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new MimeType(cPtr, false);
  }

  /// <summary>
  /// The native int is cast without any check, so bits outside the declared flags remain in the
  /// result.
  /// </summary>
  public Options options() {
    return (Options)NORSANEXToolKitPINVOKE.Operation_options(swigCPtr);
  }

  public void removeOption(Options option) {
    // The flags are sent as their combined int value. For example, Quiet | NotifyOnStart is sent
    // as 3.
    NORSANEXToolKitPINVOKE.Operation_removeOption(swigCPtr, (int)option);
  }

  public InfoValue infoForKey(string key) {
    // Each lookup returns a new InfoValue wrapper that owns its native value.
    return new InfoValue(NORSANEXToolKitPINVOKE.Operation_infoForKey(swigCPtr, key), true);
  }

  public String_Vector destinationFiles() {
    return new String_Vector(NORSANEXToolKitPINVOKE.Operation_destinationFiles(swigCPtr), true);
  }

  public string destinationPath() {
    return NORSANEXToolKitPINVOKE.Operation_destinationPath(swigCPtr);
  }

  public void runSync() {
    NORSANEXToolKitPINVOKE.Operation_runSync(swigCPtr);
  }

}

}
