/*
 * Wraps a native file-system operation and layers on top of the FSOperation wrapper. The
 * constructor hands the upcast pointer to the base and keeps the derived pointer for its own
 * calls. The inherited ownership flag decides whether Dispose deletes through the derived entry
 * point. Dispose then chains to base.Dispose. Error codes are fetched from native code once, and
 * the error domain string is fetched on each read. start, succeed, pause, resume and stop each
 * forward to a native entry point for this pointer.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class iOSFSOperation : FSOperation {
  /// <summary>
  /// Holds the derived pointer, which can differ from the upcast pointer held by FSOperation.
  /// </summary>
  private HandleRef swigCPtr;

  internal iOSFSOperation(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.iOSFSOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(iOSFSOperation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~iOSFSOperation() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete, so the shared swigCMemOwn field is already false when
          // base.Dispose runs.
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_iOSFSOperation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Read once from native code when the type initialises, so later native changes are not seen
  /// here.
  /// </summary>
  public static readonly int ErrorCodeUnknown = NORSANEXToolKitPINVOKE.iOSFSOperation_ErrorCodeUnknown_get();

  public static readonly int ErrorCodeNoFSManager = NORSANEXToolKitPINVOKE.iOSFSOperation_ErrorCodeNoFSManager_get();

  public static readonly int ErrorCodeCreateOperation = NORSANEXToolKitPINVOKE.iOSFSOperation_ErrorCodeCreateOperation_get();

  public static readonly int ErrorCodeProcessOperation = NORSANEXToolKitPINVOKE.iOSFSOperation_ErrorCodeProcessOperation_get();

  public static readonly int ErrorCodeCannotReadLocal = NORSANEXToolKitPINVOKE.iOSFSOperation_ErrorCodeCannotReadLocal_get();

  public static readonly int ErrorCodeCannotWriteLocal = NORSANEXToolKitPINVOKE.iOSFSOperation_ErrorCodeCannotWriteLocal_get();

  public static readonly int ErrorCodeAFCConnectionNotAvailable = NORSANEXToolKitPINVOKE.iOSFSOperation_ErrorCodeAFCConnectionNotAvailable_get();

  public static readonly int ErrorCodeItemNotFound = NORSANEXToolKitPINVOKE.iOSFSOperation_ErrorCodeItemNotFound_get();

  public static readonly int ErrorCodePermissionDenied = NORSANEXToolKitPINVOKE.iOSFSOperation_ErrorCodePermissionDenied_get();

  public static string ErrorDomain {
    get {
      // Unlike the error codes, this asks native code again on every access.
      return NORSANEXToolKitPINVOKE.iOSFSOperation_ErrorDomain_get();
    } 
  }

  public virtual void start() {
    NORSANEXToolKitPINVOKE.iOSFSOperation_start(swigCPtr);
  }

  public virtual void succeed(bool stayOnWizard) {
    // The two overloads call separate native entry points, and the parameterless one passes no
    // stayOnWizard value.
    NORSANEXToolKitPINVOKE.iOSFSOperation_succeed__SWIG_0(swigCPtr, stayOnWizard);
  }

  public virtual void succeed() {
    NORSANEXToolKitPINVOKE.iOSFSOperation_succeed__SWIG_1(swigCPtr);
  }

  public override void pause() {
    NORSANEXToolKitPINVOKE.iOSFSOperation_pause(swigCPtr);
  }

  public override void resume() {
    NORSANEXToolKitPINVOKE.iOSFSOperation_resume(swigCPtr);
  }

  public override void stop() {
    NORSANEXToolKitPINVOKE.iOSFSOperation_stop(swigCPtr);
  }

}

}
