/*
 * Wraps a native copy-to-device contact operation as a DatasetMobileOperation, keeping its own
 * pointer while the base gets the upcast one. start forwards to native code, and ErrorDomain is
 * read natively on each access. Dispose deletes the native object only when it is owned, then runs
 * the base Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

/** Represents an operation for copying contacts to the device
 */

public class ContactOperationCopyToDevice : DatasetMobileOperation {
  private HandleRef swigCPtr;

  internal ContactOperationCopyToDevice(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.ContactOperationCopyToDevice_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ContactOperationCopyToDevice obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ContactOperationCopyToDevice() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_ContactOperationCopyToDevice(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static string ErrorDomain {
    get {
      return NORSANEXToolKitPINVOKE.ContactOperationCopyToDevice_ErrorDomain_get();
    } 
  }

  /// <summary>
  /// Overrides the base start, so a generic operation reference reaches this native entry point.
  /// </summary>
  public override void start() {
    NORSANEXToolKitPINVOKE.ContactOperationCopyToDevice_start(swigCPtr);
  }

}

}
