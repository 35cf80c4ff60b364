/*
 * Exposes a native history manager created for one iOS device and layered on ModernDatasetManager.
 * The base wrapper receives the upcast pointer while this class keeps the original, so both hold a
 * handle to the same native object. The export methods pass a SafariHistory_ObjectVector and a
 * destination path to native code. Each wraps the returned native operation in an owning
 * Operation_AutoPointer.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class SafariHistoryManager : ModernDatasetManager {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by SafariHistoryManager_SWIGUpcast, which can differ
  /// from cPtr when the native class has more than one base. This class keeps cPtr for its own
  /// calls.
  /// </summary>
  internal SafariHistoryManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.SafariHistoryManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SafariHistoryManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SafariHistoryManager() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is inherited from the base and is cleared here before base.Dispose runs, so the
  /// base sees the native object as no longer owned.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_SafariHistoryManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The value is fetched from native code on each access.
  /// </summary>
  public static string ErrorDomain {
    get {
      return NORSANEXToolKitPINVOKE.SafariHistoryManager_ErrorDomain_get();
    } 
  }

  /// <summary>
  /// The device is passed by handle. A native construction failure is rethrown after the object is
  /// built.
  /// </summary>
  public SafariHistoryManager(iOSDevice_SafePointer device) : this(NORSANEXToolKitPINVOKE.new_SafariHistoryManager(iOSDevice_SafePointer.getCPtr(device)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string locationScheme() {
    return NORSANEXToolKitPINVOKE.SafariHistoryManager_locationScheme(swigCPtr);
  }

  /// <summary>
  /// items is passed by borrowed handle, and the returned operation wrapper owns its native object.
  /// </summary>
  public Operation_AutoPointer exportAsCSV(SafariHistory_ObjectVector items, string path) {
    Operation_AutoPointer ret = new Operation_AutoPointer(NORSANEXToolKitPINVOKE.SafariHistoryManager_exportAsCSV(swigCPtr, SafariHistory_ObjectVector.getCPtr(items), path), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Operation_AutoPointer exportAsHTML(SafariHistory_ObjectVector items, string path) {
    Operation_AutoPointer ret = new Operation_AutoPointer(NORSANEXToolKitPINVOKE.SafariHistoryManager_exportAsHTML(swigCPtr, SafariHistory_ObjectVector.getCPtr(items), path), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the same inputs and returns the same kind of owning operation as the CSV and HTML
  /// exports.
  /// </summary>
  public Operation_AutoPointer exportAsXLS(SafariHistory_ObjectVector items, string path) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.SafariHistoryManager_exportAsXLS(swigCPtr, SafariHistory_ObjectVector.getCPtr(items), path), true);
  }

}

}
