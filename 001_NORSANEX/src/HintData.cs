/*
 * Wraps a native hint object (text, a persistent flag and a device) and forwards every property
 * and action through the NORSANEXToolKitPINVOKE bindings, so the managed object holds only a
 * handle. Static string properties are read from native code, and the static showHint overloads
 * show a hint without building an instance. Several calls check the pending-exception slot right
 * after the native call and throw what they find, so native errors surface as managed exceptions
 * at that call.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class HintData : CoreObject {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable until a
  /// native call that uses it returns. It is reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer as upcast by native code, while this class keeps the original
  /// pointer for its own calls. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal HintData(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.HintData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(HintData obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight into native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HintData() {
    Dispose();
  }

  public override void Dispose() {
    // The lock and the zeroed handle let Dispose run more than once, from the finalizer or
    // explicitly. The first run deletes the native object only if this wrapper owns it, and later
    // runs skip both steps.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_HintData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static string ErrorDomain { get {
    return NORSANEXToolKitPINVOKE.HintData_ErrorDomain_get();
  } 
  }

  public static string NotificationUserInteraction { get {
    return NORSANEXToolKitPINVOKE.HintData_NotificationUserInteraction_get();
  } 
  }

  public static string NotificationInfoKeyHintData { get {
    return NORSANEXToolKitPINVOKE.HintData_NotificationInfoKeyHintData_get();
  } 
  }

  public static string NotificationInfoKeyDevice { get {
    return NORSANEXToolKitPINVOKE.HintData_NotificationInfoKeyDevice_get();
  } 
  }

  public static string NotificationInfoKeyScheme { get {
    return NORSANEXToolKitPINVOKE.HintData_NotificationInfoKeyScheme_get();
  } 
  }

  public string text() {
    return NORSANEXToolKitPINVOKE.HintData_text__SWIG_0(swigCPtr);
  }

  public void text(string value) {
    NORSANEXToolKitPINVOKE.HintData_text__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool persistent() {
    return NORSANEXToolKitPINVOKE.HintData_persistent__SWIG_0(swigCPtr);
  }

  public void persistent(bool value) {
    NORSANEXToolKitPINVOKE.HintData_persistent__SWIG_1(swigCPtr, value);
  }

  public Device_SafePointer device() {
    // The returned wrapper is created as owner (true), so disposing it releases the native value
    // it received.
    return new Device_SafePointer(NORSANEXToolKitPINVOKE.HintData_device__SWIG_0(swigCPtr), true);
  }

  public void device(Device_SafePointer value) {
    NORSANEXToolKitPINVOKE.HintData_device__SWIG_1(swigCPtr, Device_SafePointer.getCPtr(value));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three overloads drop scheme, then device, and each maps to its own native entry point.
  /// </summary>
  public static void showHint(string text, bool persistent, Device_SafePointer device, string scheme) {
    NORSANEXToolKitPINVOKE.HintData_showHint__SWIG_0(text, persistent, Device_SafePointer.getCPtr(device), scheme);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void showHint(string text, bool persistent, Device_SafePointer device) {
    NORSANEXToolKitPINVOKE.HintData_showHint__SWIG_1(text, persistent, Device_SafePointer.getCPtr(device));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void showHint(string text, bool persistent) {
    NORSANEXToolKitPINVOKE.HintData_showHint__SWIG_2(text, persistent);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both public constructors create a new native object and take ownership of it.
  /// </summary>
  public HintData() : this(NORSANEXToolKitPINVOKE.new_HintData__SWIG_0(), true) {
  }

  public HintData(string text, bool persistent) : this(NORSANEXToolKitPINVOKE.new_HintData__SWIG_1(text, persistent), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendNotificationUserInteraction() {
    NORSANEXToolKitPINVOKE.HintData_sendNotificationUserInteraction__SWIG_0(swigCPtr);
  }

  public void sendNotificationUserInteraction(string scheme) {
    NORSANEXToolKitPINVOKE.HintData_sendNotificationUserInteraction__SWIG_1(swigCPtr, scheme);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
