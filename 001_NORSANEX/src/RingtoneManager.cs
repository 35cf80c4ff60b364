/*
 * Wraps a native ringtone manager for .NET through P/Invoke, keeping a handle to the native
 * instance and forwarding each call to it. The public constructor creates the native object from a
 * device pointer and marks it as owned, so Dispose or the finalizer deletes it. Most wrapped calls
 * check for a pending native exception afterward and rethrow it in managed code.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class RingtoneManager : ModernDatasetManager {
  /// <summary>
  /// Handle to the native object as this class sees it; the base class holds the upcast pointer
  /// instead.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before it reaches the base, while swigCPtr keeps the original, so base
  /// and derived calls each get the pointer form they expect.
  /// </summary>
  internal RingtoneManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.RingtoneManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RingtoneManager obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
    // managed exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RingtoneManager() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serializes Dispose calls, and clearing swigCMemOwn before the delete keeps a later
    // call from deleting the same native object again.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_RingtoneManager(swigCPtr);
        }
        // The handle is zeroed even when not owned, so later Dispose calls skip straight to base
        // disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static string ErrorDomain {
    get {
      return NORSANEXToolKitPINVOKE.RingtoneManager_ErrorDomain_get();
    } 
  }

  public RingtoneManager(iOSDevice_SafePointer device) : this(NORSANEXToolKitPINVOKE.new_RingtoneManager(iOSDevice_SafePointer.getCPtr(device)), true) {
    // Native errors are queued rather than thrown across the boundary; this check rethrows them
    // once the native call returns.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public Operation_AutoPointer openItems(MediaTrack_ObjectVector items) {
    Operation_AutoPointer ret = new Operation_AutoPointer(NORSANEXToolKitPINVOKE.RingtoneManager_openItems(swigCPtr, MediaTrack_ObjectVector.getCPtr(items)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Operation_AutoPointer copyToComputer(MediaTrack_ObjectVector items, string path) {
    Operation_AutoPointer ret = new Operation_AutoPointer(NORSANEXToolKitPINVOKE.RingtoneManager_copyToComputer(swigCPtr, MediaTrack_ObjectVector.getCPtr(items), path), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_AutoPointer copyToDevice(String_Vector paths, bool notShownInPopover, bool doNotCheckTrial) {
    LegacyOperation_AutoPointer ret = new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.RingtoneManager_copyToDevice__SWIG_0(swigCPtr, String_Vector.getCPtr(paths), notShownInPopover, doNotCheckTrial), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overloads with fewer flags call separate native entry points, so values for omitted flags are
  /// chosen on the native side.
  /// </summary>
  public LegacyOperation_AutoPointer copyToDevice(String_Vector paths, bool notShownInPopover) {
    LegacyOperation_AutoPointer ret = new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.RingtoneManager_copyToDevice__SWIG_1(swigCPtr, String_Vector.getCPtr(paths), notShownInPopover), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_AutoPointer copyToDevice(String_Vector paths) {
    LegacyOperation_AutoPointer ret = new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.RingtoneManager_copyToDevice__SWIG_2(swigCPtr, String_Vector.getCPtr(paths)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_AutoPointer deleteItems(MediaTrack_ObjectVector items) {
    LegacyOperation_AutoPointer ret = new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.RingtoneManager_deleteItems(swigCPtr, MediaTrack_ObjectVector.getCPtr(items)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string locationScheme() {
    return NORSANEXToolKitPINVOKE.RingtoneManager_locationScheme(swigCPtr);
  }

  public int syncClientSyncAnchor() {
    return NORSANEXToolKitPINVOKE.RingtoneManager_syncClientSyncAnchor(swigCPtr);
  }

  public Int64_MediaTrack_ObjectMap getAsObjectMap() {
    // Passing true makes the returned map own, and later delete, the native map it wraps.
    return new Int64_MediaTrack_ObjectMap(NORSANEXToolKitPINVOKE.RingtoneManager_getAsObjectMap(swigCPtr), true);
  }

}

}
