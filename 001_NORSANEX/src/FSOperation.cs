/*
 * Wraps a native object for managed code. The constructor hands the upcast pointer to
 * LegacyOperation and keeps its own, Dispose frees the native object once, and static members read
 * error values from the native library.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class FSOperation : LegacyOperation {
  private HandleRef swigCPtr;

  internal FSOperation(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.FSOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FSOperation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FSOperation() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership and zeroing the handle before returning lets a later Dispose call,
          // such as the finalizer's, skip the delete.
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_FSOperation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static string ErrorDomain {
    get {
      return NORSANEXToolKitPINVOKE.FSOperation_ErrorDomain_get();
    } 
  }

  /// <summary>
  /// Static readonly fields are read once when the class initializes, unlike ErrorDomain, which
  /// calls native code on every access.
  /// </summary>
  public static readonly int ErrorCodeUnknown = NORSANEXToolKitPINVOKE.FSOperation_ErrorCodeUnknown_get();
  public static readonly int ErrorCodeNoFSManager = NORSANEXToolKitPINVOKE.FSOperation_ErrorCodeNoFSManager_get();
}

}
