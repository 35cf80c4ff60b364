/*
 * Same shape as the AutoPointer wrapper, but for the SafePointer kind of native smart pointer to
 * MediaOperationImportIniTunesData. A native pointer object is created by the default constructor,
 * from a raw wrapper, as a copy, or by conversion from an AutoPointer, and the wrapper owns it.
 * The pointee is reached through __ref__ or unsafePointer, both of which return non-owning
 * wrappers. Dispose releases the native pointer object once and is also reached from the
 * finalizer.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class MediaOperationImportIniTunesData_SafePointer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MediaOperationImportIniTunesData_SafePointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MediaOperationImportIniTunesData_SafePointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MediaOperationImportIniTunesData_SafePointer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The first check guards against repeated Dispose calls. The ownership flag is cleared
      // before the delete, so a non-owning wrapper never deletes.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_MediaOperationImportIniTunesData_SafePointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public MediaOperationImportIniTunesData_SafePointer() : this(NORSANEXToolKitPINVOKE.new_MediaOperationImportIniTunesData_SafePointer__SWIG_0(), true) {
  }

  public MediaOperationImportIniTunesData_SafePointer(MediaOperationImportIniTunesData o) : this(NORSANEXToolKitPINVOKE.new_MediaOperationImportIniTunesData_SafePointer__SWIG_1(MediaOperationImportIniTunesData.getCPtr(o)), true) {
  }

  public MediaOperationImportIniTunesData_SafePointer(MediaOperationImportIniTunesData_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_MediaOperationImportIniTunesData_SafePointer__SWIG_2(MediaOperationImportIniTunesData_SafePointer.getCPtr(o)), true) {
    // A failed native copy leaves a pending exception, which is raised here instead of returning a
    // half-built object.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public MediaOperationImportIniTunesData_SafePointer(MediaOperationImportIniTunesData_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_MediaOperationImportIniTunesData_SafePointer__SWIG_3(MediaOperationImportIniTunesData_AutoPointer.getCPtr(o)), true) {
    // Converting from an AutoPointer goes through its own native constructor. Errors are rethrown
    // as managed exceptions.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public MediaOperationImportIniTunesData __ref__() {
    // Always returns a wrapper, even for a zero pointer, created with cMemoryOwn false.
    return new MediaOperationImportIniTunesData(NORSANEXToolKitPINVOKE.MediaOperationImportIniTunesData_SafePointer___ref__(swigCPtr), false);
  }

  public MediaOperationImportIniTunesData unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.MediaOperationImportIniTunesData_SafePointer_unsafePointer(swigCPtr);
    // Returns null for a zero pointer, otherwise a non-owning wrapper.
    return (cPtr == IntPtr.Zero) ? null : new MediaOperationImportIniTunesData(cPtr, false);
  }

  public bool isNull() {
    return NORSANEXToolKitPINVOKE.MediaOperationImportIniTunesData_SafePointer_isNull(swigCPtr);
  }

  public bool isNotNull() {
    return NORSANEXToolKitPINVOKE.MediaOperationImportIniTunesData_SafePointer_isNotNull(swigCPtr);
  }

}

}
