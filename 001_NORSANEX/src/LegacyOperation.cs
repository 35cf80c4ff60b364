/*
 * Wraps a native operation object for managed callers. Each instance holds a handle to the native
 * object and forwards nearly every call through NORSANEXToolKitPINVOKE. The capitalized properties
 * sit on top of the lowercase accessors: they return fixed defaults when HasSwigHandle returns
 * false and turn null strings into empty ones, so UI code can bind to them without checks.
 * Ownership of the native memory is tracked in swigCMemOwn and released at most once by Dispose,
 * which the finalizer also calls.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class LegacyOperation : CoreObject {
  /// <summary>
  /// Handle to the native object, used for this type's own calls; the base class receives the
  /// upcast pointer instead. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object, so a wrapper around a pointer
  /// owned by something else must pass false.
  /// </summary>
  internal LegacyOperation(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.LegacyOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LegacyOperation obj) {
    // A null wrapper maps to a zero handle, so passing null to listenOperation hands the native
    // side a null pointer instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Lets the garbage collector release native memory that was never disposed explicitly.
  /// </summary>
  ~LegacyOperation() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Ownership is cleared before the delete call. A second Dispose, or the finalizer after an
      // explicit Dispose, then finds swigCMemOwn false and does not delete the native object
      // twice.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        // Frees the native object through this type's own delete entry point while the handle is
        // still valid.
        NORSANEXToolKitPINVOKE.delete_LegacyOperation(swigCPtr);
      }
      // The handle is zeroed even when this wrapper did not own the memory, so any later call
      // through swigCPtr passes a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // After this point the native side has been released or was never owned, so no finalizer run
      // is needed.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }


	public Error Error
	{
		get {
			// Without a native object this returns null; otherwise it returns a new Error wrapper
			// built by error().
			if( !HasSwigHandle() )
				return null;

			return error();
		}
	}
	
	public RunType OperationRunType
	{
		get {
			// Without a native object, this property and the two below return the first member of
			// their enum: RunTypeASync, StatusWaiting and TypeInternal.
			if( !HasSwigHandle() )
				return RunType.RunTypeASync;
			
			return runType();
		}
	}
	
	public Status OperationStatus
	{
		get {
			if( !HasSwigHandle() )
				return Status.StatusWaiting;
			
			return status();
		}
	}
	
	public Type OperationType
	{
		get {
			if( !HasSwigHandle() )
				return Type.TypeInternal;
			
			// type() returns raw bit flags. A single bit such as 8 maps to TypeFileTransfer, while
			// a combination such as 9 casts to an unnamed Type value that can only be read with
			// flag tests.
			return (Type)(type());
		}
	}
	
	public bool Paused
	{
		get {
			if( !HasSwigHandle() )
				return false;
			
			return paused();
		}
	}
	
	public bool Stopped
	{
		get {
			if ( !HasSwigHandle() )
				return false;
			
			return stopped();
		}
	}
	
	public string Title
	{
		get {
			// Strings fall back in two ways: "n/a" when there is no native object and "" when the
			// native call returns null, so a caller can tell the two cases apart. IconPath returns
			// "" in both cases.
			if( !HasSwigHandle() )
				return "n/a";
			
			string result = title();
			return result != null ? result : "";
		}
	}
	
	public string Message
	{
		get {
			if( !HasSwigHandle() )
				return "n/a";
			
			string result = message();
			return result != null ? result : "";
		}
	}
	
	public string DestinationPath
	{
		get {
			if( !HasSwigHandle() )
				return "n/a";
			
			string result = destinationPath();
			return result != null ? result : "";
		}
	}

	public string DestinationFileType
	{
		get {
			if( !HasSwigHandle() )
				return "n/a";

			string result = destinationFileType();
			return result != null ? result : "";
		}
	}
	
	public string[] DestinationFilenames
	{
		get {
			if( HasSwigHandle() ) {
				// The native vector is copied into a new managed array, so changes to the returned
				// array do not reach the operation. Without a native object the property returns
				// an empty array, not null.
				String_Vector vec = destinationFilenames();
				string[] result = new string[vec.Count];
				vec.CopyTo( result );
				
				return result;
			}
			
			return new string[] {};
		}
	}
	
	public ProgressBarKind OperationProgressBarKind
	{
		get {
			if( !HasSwigHandle() )
				return ProgressBarKind.ProgressBarKindIndeterminate;
			
			return progressBarKind();
		}
	}
	
	public ulong ProgressBarMaxValue
	{
		get {
			// This counter and every one below it return 0 without a native object, which reads as
			// no progress rather than as an error.
			if( !HasSwigHandle() )
				return 0;
			
			return progressBarMaxValue();
		}
	}
	
	public ulong ProgressBarCurrentValue
	{
		get {
			if( !HasSwigHandle() )
				return 0;
			
			return progressBarCurrentValue();
		}
	}
	
	public ulong TotalItems
	{
		get {
			if( !HasSwigHandle() )
				return 0;
			
			return totalItems();
		}
	}
	
	public ulong CurrentItem
	{
		get {
			if( !HasSwigHandle() )
				return 0;
			
			return currentItem();
		}
	}
	
	public ulong RemainingItems
	{
		get {
			if( !HasSwigHandle() )
				return 0;
			
			return remainingItems();
		}
	}
	
	public ulong TotalBytes
	{
		get {
			if( !HasSwigHandle() )
				return 0;
			
			return totalBytes();
		}
	}
	
	public ulong ProcessedBytes
	{
		get {
			if( !HasSwigHandle() )
				return 0;
			
			return processedBytes();
		}
	}
	
	public ulong RemainingBytes
	{
		get {
			if( !HasSwigHandle() )
				return 0;
			
			return remainingBytes();
		}
	}
	
	public string StringResult
	{
		get {
			if( !HasSwigHandle() )
				return "n/a";
			
			string result = stringResult();
			return result != null ? result : "";
		}
	}
	
	public string UUID
	{
		get {
			if( !HasSwigHandle() )
				return "n/a";
			
			string result = uuid();
			return result != null ? result : "";
		}
	}
	
	public string IconPath
	{
		get {
			if( !HasSwigHandle() )
				return "";
			
			string result = iconPath();
			return result != null ? result : "";
		}
	}


  /// <summary>
  /// Read once from the native library when the class is initialized, not on each access.
  /// </summary>
  public static readonly int ErrorCodeCanceled = NORSANEXToolKitPINVOKE.LegacyOperation_ErrorCodeCanceled_get();

  public enum CopyType {
    CopyTypeNormal,
    CopyTypeAtomatically
  }

  /// <summary>
  /// Bit flags with the same values as the matching members of Type; Type also defines
  /// TypeBackupArchive (2) and TypeStatusCheck (32).
  /// </summary>
  [Flags]
  public enum NORSANEXLegacyOperationType {
    TypeInternal = 0,
    TypeOpen = 1 << 2,
    TypeFileTransfer = 1 << 3,
    TypeDeviceBackup = 1 << 0,
    TypeMediaTransfer = 1 << 4
  }

  public enum OverwriteMode {
    OverwriteModeRemove,
    OverwriteModeOverwrite,
    OverwriteModeMerge,
    OverwriteModeSkipIfExists,
    OverwriteModeSkipIfIdentical
  }

  /// <summary>
  /// The values are 0 and 2, so casting a native value of 1 yields an unnamed ProgressBarKind.
  /// </summary>
  public enum ProgressBarKind {
    ProgressBarKindIndeterminate,
    ProgressBarKindNormal = 2
  }

  public enum RunType {
    RunTypeASync,
    RunTypeASyncSilent = 1,
    RunTypeSync = 2
  }

  public enum Status {
    StatusWaiting,
    StatusRunning,
    StatusSuccess,
    StatusFailed
  }

  /// <summary>
  /// Each member is a power of two, so one uint from type() can carry several kinds: 1, 2, 4, 8, 16
  /// and 32, with TypeInternal as 0.
  /// </summary>
  public enum Type {
    TypeInternal = 0,
    TypeDeviceBackup = 1 << 0,
    TypeBackupArchive = 1 << 1,
    TypeOpen = 1 << 2,
    TypeFileTransfer = 1 << 3,
    TypeMediaTransfer = 1 << 4,
    TypeStatusCheck = 1 << 5
  }

  /// <summary>
  /// Builds a wrapper with a zero handle. Its fallback properties return their defaults, and
  /// Dispose skips the native delete because the handle is zero.
  /// </summary>
  public LegacyOperation() : this(IntPtr.Zero, true) {
  }

  public static string ErrorDomain {
    get {
      // This static getter and the others below ask the native library on every access; the
      // strings are not cached in this class.
      return NORSANEXToolKitPINVOKE.LegacyOperation_ErrorDomain_get();
    } 
  }

  public static string NotificationOperationStarted {
    get {
      return NORSANEXToolKitPINVOKE.LegacyOperation_NotificationOperationStarted_get();
    } 
  }

  public static string NotificationOperationInProgress {
    get {
      return NORSANEXToolKitPINVOKE.LegacyOperation_NotificationOperationInProgress_get();
    } 
  }

  public static string NotificationOperationPaused {
    get {
      return NORSANEXToolKitPINVOKE.LegacyOperation_NotificationOperationPaused_get();
    } 
  }

  public static string NotificationOperationResumed {
    get {
      return NORSANEXToolKitPINVOKE.LegacyOperation_NotificationOperationResumed_get();
    } 
  }

  public static string NotificationOperationWillEnd {
    get {
      return NORSANEXToolKitPINVOKE.LegacyOperation_NotificationOperationWillEnd_get();
    } 
  }

  public static string NotificationOperationEnded {
    get {
      return NORSANEXToolKitPINVOKE.LegacyOperation_NotificationOperationEnded_get();
    } 
  }

  public static string NotificationOperationShowWizard {
    get {
      return NORSANEXToolKitPINVOKE.LegacyOperation_NotificationOperationShowWizard_get();
    } 
  }

  public static string NotificationOperationHideWizard {
    get {
      return NORSANEXToolKitPINVOKE.LegacyOperation_NotificationOperationHideWizard_get();
    } 
  }

  public static string NotificationInfoKeyOperation {
    get {
      return NORSANEXToolKitPINVOKE.LegacyOperation_NotificationInfoKeyOperation_get();
    } 
  }

  public static string NotificationInfoKeyMessage {
    get {
      return NORSANEXToolKitPINVOKE.LegacyOperation_NotificationInfoKeyMessage_get();
    } 
  }

  public static string NotificationInfoKeyTimeout {
    get {
      return NORSANEXToolKitPINVOKE.LegacyOperation_NotificationInfoKeyTimeout_get();
    } 
  }

  public static string NotificationInfoKeyStayOnWizard {
    get {
      return NORSANEXToolKitPINVOKE.LegacyOperation_NotificationInfoKeyStayOnWizard_get();
    } 
  }

  public Error error() {
    // The Error wrapper is created with memory ownership set to true, so its own disposal handles
    // the returned native object.
    return new Error(NORSANEXToolKitPINVOKE.LegacyOperation_error(swigCPtr), true);
  }

  public RunType runType() {
    return (RunType)NORSANEXToolKitPINVOKE.LegacyOperation_runType(swigCPtr);
  }

  public Status status() {
    return (Status)NORSANEXToolKitPINVOKE.LegacyOperation_status(swigCPtr);
  }

  /// <summary>
  /// Returns the raw flag bits, which OperationType casts to Type.
  /// </summary>
  public uint type() {
    return NORSANEXToolKitPINVOKE.LegacyOperation_type(swigCPtr);
  }

  public OverwriteMode overwriteMode() {
    return (OverwriteMode)NORSANEXToolKitPINVOKE.LegacyOperation_overwriteMode(swigCPtr);
  }

  public CopyType copyType() {
    return (CopyType)NORSANEXToolKitPINVOKE.LegacyOperation_copyType(swigCPtr);
  }

  public SWIGTYPE_p_NORSANEX__Core__Threading__Priority threadPriority() {
    return new SWIGTYPE_p_NORSANEX__Core__Threading__Priority(NORSANEXToolKitPINVOKE.LegacyOperation_threadPriority(swigCPtr), true);
  }

  public string name() {
    return NORSANEXToolKitPINVOKE.LegacyOperation_name(swigCPtr);
  }

  public string sharedID() {
    return NORSANEXToolKitPINVOKE.LegacyOperation_sharedID(swigCPtr);
  }

  public bool paused() {
    return NORSANEXToolKitPINVOKE.LegacyOperation_paused(swigCPtr);
  }

  public bool stopped() {
    return NORSANEXToolKitPINVOKE.LegacyOperation_stopped(swigCPtr);
  }

  public bool ignoreInternalErrors() {
    return NORSANEXToolKitPINVOKE.LegacyOperation_ignoreInternalErrors(swigCPtr);
  }

  public bool notShownInPopover() {
    return NORSANEXToolKitPINVOKE.LegacyOperation_notShownInPopover(swigCPtr);
  }

  public bool doNotCheckTrial() {
    return NORSANEXToolKitPINVOKE.LegacyOperation_doNotCheckTrial(swigCPtr);
  }

  public bool minimizeProgressReport() {
    return NORSANEXToolKitPINVOKE.LegacyOperation_minimizeProgressReport__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Setter overload of minimizeProgressReport. The two share a name and call different native
  /// entry points.
  /// </summary>
  public void minimizeProgressReport(bool value) {
    NORSANEXToolKitPINVOKE.LegacyOperation_minimizeProgressReport__SWIG_1(swigCPtr, value);
  }

  public string uuid() {
    return NORSANEXToolKitPINVOKE.LegacyOperation_uuid(swigCPtr);
  }

  public string title() {
    return NORSANEXToolKitPINVOKE.LegacyOperation_title__SWIG_0(swigCPtr);
  }

  public void title(string value) {
    NORSANEXToolKitPINVOKE.LegacyOperation_title__SWIG_1(swigCPtr, value);
    // A native exception raised during the call is held as pending and rethrown here as a managed
    // exception.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string message() {
    return NORSANEXToolKitPINVOKE.LegacyOperation_message(swigCPtr);
  }

  public string destinationFileType() {
    return NORSANEXToolKitPINVOKE.LegacyOperation_destinationFileType(swigCPtr);
  }

  public string destinationPath() {
    return NORSANEXToolKitPINVOKE.LegacyOperation_destinationPath(swigCPtr);
  }

  public string stringResult() {
    return NORSANEXToolKitPINVOKE.LegacyOperation_stringResult(swigCPtr);
  }

  public string iconPath() {
    return NORSANEXToolKitPINVOKE.LegacyOperation_iconPath(swigCPtr);
  }

  public string wizardImage() {
    return NORSANEXToolKitPINVOKE.LegacyOperation_wizardImage(swigCPtr);
  }

  public string deviceUID() {
    return NORSANEXToolKitPINVOKE.LegacyOperation_deviceUID(swigCPtr);
  }

  public string deviceUDID() {
    return NORSANEXToolKitPINVOKE.LegacyOperation_deviceUDID(swigCPtr);
  }

  public string uid() {
    return NORSANEXToolKitPINVOKE.LegacyOperation_uid(swigCPtr);
  }

  public string displayName() {
    return NORSANEXToolKitPINVOKE.LegacyOperation_displayName(swigCPtr);
  }

  public SWIGTYPE_p_CLI__Phase cliPhase() {
    return new SWIGTYPE_p_CLI__Phase(NORSANEXToolKitPINVOKE.LegacyOperation_cliPhase(swigCPtr), true);
  }

  public ProgressBarKind progressBarKind() {
    return (ProgressBarKind)NORSANEXToolKitPINVOKE.LegacyOperation_progressBarKind(swigCPtr);
  }

  public ulong progressBarMaxValue() {
    return NORSANEXToolKitPINVOKE.LegacyOperation_progressBarMaxValue(swigCPtr);
  }

  public ulong progressBarCurrentValue() {
    return NORSANEXToolKitPINVOKE.LegacyOperation_progressBarCurrentValue(swigCPtr);
  }

  public ulong totalItems() {
    return NORSANEXToolKitPINVOKE.LegacyOperation_totalItems(swigCPtr);
  }

  public ulong currentItem() {
    return NORSANEXToolKitPINVOKE.LegacyOperation_currentItem(swigCPtr);
  }

  public ulong remainingItems() {
    return NORSANEXToolKitPINVOKE.LegacyOperation_remainingItems(swigCPtr);
  }

  public ulong totalBytes() {
    return NORSANEXToolKitPINVOKE.LegacyOperation_totalBytes(swigCPtr);
  }

  public ulong processedBytes() {
    return NORSANEXToolKitPINVOKE.LegacyOperation_processedBytes(swigCPtr);
  }

  public ulong remainingBytes() {
    return NORSANEXToolKitPINVOKE.LegacyOperation_remainingBytes(swigCPtr);
  }

  /// <summary>
  /// stop, pause and resume are virtual so a subclass can override them; these base versions only
  /// forward to the native object.
  /// </summary>
  public virtual void stop() {
    NORSANEXToolKitPINVOKE.LegacyOperation_stop(swigCPtr);
  }

  public virtual void pause() {
    NORSANEXToolKitPINVOKE.LegacyOperation_pause(swigCPtr);
  }

  public virtual void resume() {
    NORSANEXToolKitPINVOKE.LegacyOperation_resume(swigCPtr);
  }

  public void runASync() {
    NORSANEXToolKitPINVOKE.LegacyOperation_runASync(swigCPtr);
  }

  public bool endedWithoutProperStart() {
    return NORSANEXToolKitPINVOKE.LegacyOperation_endedWithoutProperStart(swigCPtr);
  }

  /// <summary>
  /// Each of the six listenOperation overloads calls its own native entry point with fewer trailing
  /// arguments. Only this overload, which takes a callback, checks for a pending native exception.
  /// </summary>
  public virtual bool listenOperation(LegacyOperation operation, ulong catchProgressBarAndIncrementToValue, bool catchMessage, bool catchError, bool catchTitle, SWIGTYPE_p_std__functionT_void_fdoubleF_t callback) {
    bool ret = NORSANEXToolKitPINVOKE.LegacyOperation_listenOperation__SWIG_0(swigCPtr, LegacyOperation.getCPtr(operation), catchProgressBarAndIncrementToValue, catchMessage, catchError, catchTitle, SWIGTYPE_p_std__functionT_void_fdoubleF_t.getCPtr(callback));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool listenOperation(LegacyOperation operation, ulong catchProgressBarAndIncrementToValue, bool catchMessage, bool catchError, bool catchTitle) {
    return NORSANEXToolKitPINVOKE.LegacyOperation_listenOperation__SWIG_1(swigCPtr, LegacyOperation.getCPtr(operation), catchProgressBarAndIncrementToValue, catchMessage, catchError, catchTitle);
  }

  public virtual bool listenOperation(LegacyOperation operation, ulong catchProgressBarAndIncrementToValue, bool catchMessage, bool catchError) {
    return NORSANEXToolKitPINVOKE.LegacyOperation_listenOperation__SWIG_2(swigCPtr, LegacyOperation.getCPtr(operation), catchProgressBarAndIncrementToValue, catchMessage, catchError);
  }

  public virtual bool listenOperation(LegacyOperation operation, ulong catchProgressBarAndIncrementToValue, bool catchMessage) {
    return NORSANEXToolKitPINVOKE.LegacyOperation_listenOperation__SWIG_3(swigCPtr, LegacyOperation.getCPtr(operation), catchProgressBarAndIncrementToValue, catchMessage);
  }

  public virtual bool listenOperation(LegacyOperation operation, ulong catchProgressBarAndIncrementToValue) {
    return NORSANEXToolKitPINVOKE.LegacyOperation_listenOperation__SWIG_4(swigCPtr, LegacyOperation.getCPtr(operation), catchProgressBarAndIncrementToValue);
  }

  public virtual bool listenOperation(LegacyOperation operation) {
    return NORSANEXToolKitPINVOKE.LegacyOperation_listenOperation__SWIG_5(swigCPtr, LegacyOperation.getCPtr(operation));
  }

  /// <summary>
  /// Unlike listenOperation, every reportProgessToOperation overload checks for a pending native
  /// exception after the call.
  /// </summary>
  public bool reportProgessToOperation(Operation_SafePointer operation, bool catchProgress, bool catchMessage, bool catchTitle, bool catchError) {
    bool ret = NORSANEXToolKitPINVOKE.LegacyOperation_reportProgessToOperation__SWIG_0(swigCPtr, Operation_SafePointer.getCPtr(operation), catchProgress, catchMessage, catchTitle, catchError);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool reportProgessToOperation(Operation_SafePointer operation, bool catchProgress, bool catchMessage, bool catchTitle) {
    bool ret = NORSANEXToolKitPINVOKE.LegacyOperation_reportProgessToOperation__SWIG_1(swigCPtr, Operation_SafePointer.getCPtr(operation), catchProgress, catchMessage, catchTitle);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool reportProgessToOperation(Operation_SafePointer operation, bool catchProgress, bool catchMessage) {
    bool ret = NORSANEXToolKitPINVOKE.LegacyOperation_reportProgessToOperation__SWIG_2(swigCPtr, Operation_SafePointer.getCPtr(operation), catchProgress, catchMessage);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool reportProgessToOperation(Operation_SafePointer operation, bool catchProgress) {
    bool ret = NORSANEXToolKitPINVOKE.LegacyOperation_reportProgessToOperation__SWIG_3(swigCPtr, Operation_SafePointer.getCPtr(operation), catchProgress);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool reportProgessToOperation(Operation_SafePointer operation) {
    bool ret = NORSANEXToolKitPINVOKE.LegacyOperation_reportProgessToOperation__SWIG_4(swigCPtr, Operation_SafePointer.getCPtr(operation));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// notificationShown is passed by reference, so the native call can update the caller's variable.
  /// The returned dictionary wrapper is created with ownership set to true.
  /// </summary>
  public virtual SWIGTYPE_p_CF__Dictionary processOperationStatusInfo(SWIGTYPE_p_CF__Dictionary currentStatusInfo, long scheduledTime, long lastRunTime, long lastNotificationTime, ref bool notificationShown) {
    SWIGTYPE_p_CF__Dictionary ret = new SWIGTYPE_p_CF__Dictionary(NORSANEXToolKitPINVOKE.LegacyOperation_processOperationStatusInfo(swigCPtr, SWIGTYPE_p_CF__Dictionary.getCPtr(currentStatusInfo), scheduledTime, lastRunTime, lastNotificationTime, ref notificationShown), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ushort progressPercent() {
    return NORSANEXToolKitPINVOKE.LegacyOperation_progressPercent(swigCPtr);
  }

  public double fractionCompleted() {
    return NORSANEXToolKitPINVOKE.LegacyOperation_fractionCompleted(swigCPtr);
  }

  public void setFloatProgressAndNotify(float progress, float minDeltaForNotif) {
    NORSANEXToolKitPINVOKE.LegacyOperation_setFloatProgressAndNotify(swigCPtr, progress, minDeltaForNotif);
  }

  public void reportProgress(SWIGTYPE_p_std__shared_ptrT_NORSANEX__Core__Progress_t progress) {
    NORSANEXToolKitPINVOKE.LegacyOperation_reportProgress(swigCPtr, SWIGTYPE_p_std__shared_ptrT_NORSANEX__Core__Progress_t.getCPtr(progress));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string cliProgressMessage() {
    return NORSANEXToolKitPINVOKE.LegacyOperation_cliProgressMessage(swigCPtr);
  }

  public String_Vector destinationFilenames() {
    // Returns a vector wrapper that owns its native memory; DestinationFilenames copies it into a
    // managed array.
    return new String_Vector(NORSANEXToolKitPINVOKE.LegacyOperation_destinationFilenames(swigCPtr), true);
  }

}

}
