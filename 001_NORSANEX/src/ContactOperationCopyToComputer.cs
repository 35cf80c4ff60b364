/*
 * Wraps a native copy-to-computer contact operation as a DatasetMobileOperation. It keeps its own
 * pointer while the base receives the upcast one. start forwards to native code, and the static
 * names are read natively on each access. Dispose frees the native object only when this wrapper
 * owns it, then runs the base Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

/** Represents an operation for copying contacts to computer
 */

public class ContactOperationCopyToComputer : DatasetMobileOperation {
  private HandleRef swigCPtr;

  internal ContactOperationCopyToComputer(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.ContactOperationCopyToComputer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ContactOperationCopyToComputer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ContactOperationCopyToComputer() {
    Dispose();
  }

  /// <summary>
  /// Uses the same release order as ContactManager.Dispose: clear ownership, delete, zero the
  /// handle, then dispose the base.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_ContactOperationCopyToComputer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static string ErrorDomain {
    get {
      return NORSANEXToolKitPINVOKE.ContactOperationCopyToComputer_ErrorDomain_get();
    } 
  }

  public static string NotificationOperationImportContactInDesktopContactApp {
    get {
      return NORSANEXToolKitPINVOKE.ContactOperationCopyToComputer_NotificationOperationImportContactInDesktopContactApp_get();
    } 
  }

  public static string NotificationInfoKeyImportInDesktopContactAppData {
    get {
      return NORSANEXToolKitPINVOKE.ContactOperationCopyToComputer_NotificationInfoKeyImportInDesktopContactAppData_get();
    } 
  }

  /// <summary>
  /// Overrides the base start, so a generic operation reference runs this class's native start.
  /// </summary>
  public override void start() {
    NORSANEXToolKitPINVOKE.ContactOperationCopyToComputer_start(swigCPtr);
  }

}

}
