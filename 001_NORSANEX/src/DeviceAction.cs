namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// An action the tools page and the device menu offer for a device.
/// </summary>
public class DeviceAction : CoreObject {
  private HandleRef swigCPtr;

  internal DeviceAction(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.DeviceAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DeviceAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DeviceAction() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_DeviceAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static DeviceAction_ObjectVector actions(iOSDevice device) {
    return new DeviceAction_ObjectVector(NORSANEXToolKitPINVOKE.DeviceAction_actions(iOSDevice.getCPtr(device)), true);
  }

  public static DeviceAction_ObjectVector quickActions(iOSDevice device) {
    return new DeviceAction_ObjectVector(NORSANEXToolKitPINVOKE.DeviceAction_quickActions(iOSDevice.getCPtr(device)), true);
  }

  public string title() {
    return NORSANEXToolKitPINVOKE.DeviceAction_title(swigCPtr);
  }

  public string subtitle() {
    return NORSANEXToolKitPINVOKE.DeviceAction_subtitle(swigCPtr);
  }

  public string iconName() {
    return NORSANEXToolKitPINVOKE.DeviceAction_iconName(swigCPtr);
  }

  public string colorIconName() {
    return NORSANEXToolKitPINVOKE.DeviceAction_colorIconName(swigCPtr);
  }

  public bool hasBadge() {
    return NORSANEXToolKitPINVOKE.DeviceAction_hasBadge(swigCPtr);
  }

  public bool isSeparator() {
    return NORSANEXToolKitPINVOKE.DeviceAction_isSeparator(swigCPtr);
  }

  public bool isQuickAction() {
    return NORSANEXToolKitPINVOKE.DeviceAction_isQuickAction(swigCPtr);
  }

  public bool isAllowedOnMultipleDevices() {
    return NORSANEXToolKitPINVOKE.DeviceAction_isAllowedOnMultipleDevices(swigCPtr);
  }

  public bool isDestructive() {
    return NORSANEXToolKitPINVOKE.DeviceAction_isDestructive(swigCPtr);
  }

  public bool notInTools() {
    return NORSANEXToolKitPINVOKE.DeviceAction_notInTools(swigCPtr);
  }

  public bool matches(string text) {
    return NORSANEXToolKitPINVOKE.DeviceAction_matches(swigCPtr, text);
  }

  public void executeASync(iOSDevice_ObjectVector devices) {
    NORSANEXToolKitPINVOKE.DeviceAction_executeASync(swigCPtr, iOSDevice_ObjectVector.getCPtr(devices));
  }

}

}
