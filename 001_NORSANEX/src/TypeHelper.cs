/*
 * Answers type questions about a CoreObject by passing its native pointer to one native predicate
 * per kind. Every check is static and shares no state, so none needs a TypeHelper instance. A null
 * object reaches the native side as a zero handle. An instance can still be created; it owns its
 * native counterpart, which Dispose deletes once.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class TypeHelper : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TypeHelper(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TypeHelper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TypeHelper() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete so a repeated Dispose cannot free the native
          // helper twice.
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_TypeHelper(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs on every path, so after any Dispose the finalizer no longer runs.
      GC.SuppressFinalize(this);
    }
  }

  public static bool isStringObject(CoreObject o) {
    // CoreObject.getCPtr turns a null argument into a zero handle, and the native predicate
    // decides what that returns.
    return NORSANEXToolKitPINVOKE.TypeHelper_isStringObject(CoreObject.getCPtr(o));
  }

  public static bool isErrorObject(CoreObject o) {
    return NORSANEXToolKitPINVOKE.TypeHelper_isErrorObject(CoreObject.getCPtr(o));
  }

  public static bool isNumberObject(CoreObject o) {
    return NORSANEXToolKitPINVOKE.TypeHelper_isNumberObject(CoreObject.getCPtr(o));
  }

  public static bool isDevice(CoreObject o) {
    return NORSANEXToolKitPINVOKE.TypeHelper_isDevice(CoreObject.getCPtr(o));
  }

  public static bool isiOSDevice(CoreObject o) {
    return NORSANEXToolKitPINVOKE.TypeHelper_isiOSDevice(CoreObject.getCPtr(o));
  }

  public static bool isiOSPairingDevice(CoreObject o) {
    return NORSANEXToolKitPINVOKE.TypeHelper_isiOSPairingDevice(CoreObject.getCPtr(o));
  }

  public static bool isOperation(CoreObject o) {
    return NORSANEXToolKitPINVOKE.TypeHelper_isOperation(CoreObject.getCPtr(o));
  }

  public static bool isLegacyOperation(CoreObject o) {
    return NORSANEXToolKitPINVOKE.TypeHelper_isLegacyOperation(CoreObject.getCPtr(o));
  }

  public static bool isMediaOperationImportIniTunesData(CoreObject o) {
    return NORSANEXToolKitPINVOKE.TypeHelper_isMediaOperationImportIniTunesData(CoreObject.getCPtr(o));
  }

  public static bool isDialogBoxData(CoreObject o) {
    return NORSANEXToolKitPINVOKE.TypeHelper_isDialogBoxData(CoreObject.getCPtr(o));
  }

  public static bool isHintData(CoreObject o) {
    return NORSANEXToolKitPINVOKE.TypeHelper_isHintData(CoreObject.getCPtr(o));
  }

  public static bool isScreenData(CoreObject o) {
    return NORSANEXToolKitPINVOKE.TypeHelper_isScreenData(CoreObject.getCPtr(o));
  }

  public static bool isNotificationData(CoreObject o) {
    return NORSANEXToolKitPINVOKE.TypeHelper_isNotificationData(CoreObject.getCPtr(o));
  }

  public static bool isStringVectorGenericObject(CoreObject o) {
    return NORSANEXToolKitPINVOKE.TypeHelper_isStringVectorGenericObject(CoreObject.getCPtr(o));
  }

  /// <summary>
  /// Passes true for ownership, so Dispose or the finalizer deletes this instance; no instance
  /// member uses it.
  /// </summary>
  public TypeHelper() : this(NORSANEXToolKitPINVOKE.new_TypeHelper(), true) {
  }

}

}
