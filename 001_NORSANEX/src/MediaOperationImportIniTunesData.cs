/*
 * Wraps a native import operation that holds a MediaTrack and an Error, and every member calls
 * into NORSANEXToolKitPINVOKE. The public constructor creates the native object and owns it, while
 * the internal one can wrap an existing pointer without owning it. Dispose frees the native object
 * only while it is owned, and then hands off to CoreObject.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class MediaOperationImportIniTunesData : CoreObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer upcast to its own native type, while this class keeps the
  /// original pointer for its own calls.
  /// </summary>
  internal MediaOperationImportIniTunesData(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.MediaOperationImportIniTunesData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MediaOperationImportIniTunesData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MediaOperationImportIniTunesData() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means the object was already disposed. Ownership is cleared before the
      // delete and the handle is reset after it, so the native delete runs at most once.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_MediaOperationImportIniTunesData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static string ErrorDomain { 
    get { return NORSANEXToolKitPINVOKE.MediaOperationImportIniTunesData_ErrorDomain_get(); }
  }

  public MediaTrack track() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.MediaOperationImportIniTunesData_track(swigCPtr);
    // A zero pointer gives null. Any other pointer gets a non-owning wrapper, so disposing the
    // returned track does not free native memory.
    return (cPtr == IntPtr.Zero) ? null : new MediaTrack(cPtr, false);
  }

  public Error error() {
    return new Error(NORSANEXToolKitPINVOKE.MediaOperationImportIniTunesData_error__SWIG_0(swigCPtr), true);
  }

  public void error(Error value) {
    NORSANEXToolKitPINVOKE.MediaOperationImportIniTunesData_error__SWIG_1(swigCPtr, Error.getCPtr(value));
    // Errors from the native setter are held as pending and rethrown here as managed exceptions.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public MediaOperationImportIniTunesData(MediaTrack track) : this(NORSANEXToolKitPINVOKE.new_MediaOperationImportIniTunesData(MediaTrack.getCPtr(track)), true) {
  }

}

}
