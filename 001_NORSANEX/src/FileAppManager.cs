/*
 * Exposes a native manager object to managed code through paired get and set overloads plus
 * command methods, each passing the stored native pointer to a native call. The constructor gives
 * DatasetMobileManager the upcast pointer, so base members and these members reach the same native
 * object. Dispose releases this layer's pointer before the base releases its own.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class FileAppManager : DatasetMobileManager {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer while this class keeps the original one, and both
  /// share the same ownership flag.
  /// </summary>
  internal FileAppManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.FileAppManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FileAppManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FileAppManager() {
    Dispose();
  }

  /// <summary>
  /// The lock and the zeroed handle make repeated calls harmless. With ownership false, only the
  /// handle is cleared and the native object is left alive.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is dropped before the delete, so a second call that passes the handle check
        // still cannot delete twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_FileAppManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each name has two overloads. The overload with no argument reads the native value, and the
  /// overload with a bool writes it.
  /// </summary>
  public bool fileAppInstalled() {
    return NORSANEXToolKitPINVOKE.FileAppManager_fileAppInstalled__SWIG_0(swigCPtr);
  }

  public void fileAppInstalled(bool value) {
    NORSANEXToolKitPINVOKE.FileAppManager_fileAppInstalled__SWIG_1(swigCPtr, value);
  }

  public bool fileAppProInstalled() {
    return NORSANEXToolKitPINVOKE.FileAppManager_fileAppProInstalled__SWIG_0(swigCPtr);
  }

  public void fileAppProInstalled(bool value) {
    NORSANEXToolKitPINVOKE.FileAppManager_fileAppProInstalled__SWIG_1(swigCPtr, value);
  }

  /// <summary>
  /// The returned wrapper is built with ownership set to true, so disposing it frees the native
  /// result independently of this manager.
  /// </summary>
  public iOSApp_SafePointer fileAppiOSApp() {
    return new iOSApp_SafePointer(NORSANEXToolKitPINVOKE.FileAppManager_fileAppiOSApp__SWIG_0(swigCPtr), true);
  }

  public void fileAppiOSApp(iOSApp_SafePointer value) {
    // A null value becomes a zero pointer through getCPtr, and native code may reject it.
    NORSANEXToolKitPINVOKE.FileAppManager_fileAppiOSApp__SWIG_1(swigCPtr, iOSApp_SafePointer.getCPtr(value));
    // A native-side error is queued as pending rather than thrown across the boundary, so it is
    // rethrown here right after the call returns.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public iOSApp_SafePointer fileAppProiOSApp() {
    return new iOSApp_SafePointer(NORSANEXToolKitPINVOKE.FileAppManager_fileAppProiOSApp__SWIG_0(swigCPtr), true);
  }

  public void fileAppProiOSApp(iOSApp_SafePointer value) {
    NORSANEXToolKitPINVOKE.FileAppManager_fileAppProiOSApp__SWIG_1(swigCPtr, iOSApp_SafePointer.getCPtr(value));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These static strings are fetched from native code on every access rather than cached.
  /// </summary>
  public static string ErrorDomain {
    get {
      return NORSANEXToolKitPINVOKE.FileAppManager_ErrorDomain_get();
    } 
  }

  public static string NotificationDisplayFileAppWelcomeBubble {
    get {
      return NORSANEXToolKitPINVOKE.FileAppManager_NotificationDisplayFileAppWelcomeBubble_get();
    } 
  }

  public static string NotificationInfoKeyDevice {
    get {
      return NORSANEXToolKitPINVOKE.FileAppManager_NotificationInfoKeyDevice_get();
    } 
  }

  public void checkInstalledApps() {
    NORSANEXToolKitPINVOKE.FileAppManager_checkInstalledApps(swigCPtr);
  }

  public void checkFileAppUpdate() {
    NORSANEXToolKitPINVOKE.FileAppManager_checkFileAppUpdate(swigCPtr);
  }

  /// <summary>
  /// The call returns whatever the native function returns, and this wrapper does not wait for any
  /// later work.
  /// </summary>
  public void checkFileAppWelcomeBubbleASync() {
    NORSANEXToolKitPINVOKE.FileAppManager_checkFileAppWelcomeBubbleASync(swigCPtr);
  }

  public void migrateFileAppToFileAppPro() {
    NORSANEXToolKitPINVOKE.FileAppManager_migrateFileAppToFileAppPro(swigCPtr);
  }

  /// <summary>
  /// The path string comes from native code, and no checks are made on the managed side.
  /// </summary>
  public string desktopClientPath() {
    return NORSANEXToolKitPINVOKE.FileAppManager_desktopClientPath(swigCPtr);
  }

  public string desktopClientParentPath() {
    return NORSANEXToolKitPINVOKE.FileAppManager_desktopClientParentPath(swigCPtr);
  }

}

}
