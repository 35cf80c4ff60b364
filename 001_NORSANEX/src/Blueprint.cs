namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class Blueprint : CoreObject {
  private HandleRef swigCPtr;

  internal Blueprint(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.Blueprint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Blueprint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Blueprint() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Blueprint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Blueprint() : this(NORSANEXToolKitPINVOKE.new_Blueprint(), true) {
  }

  public static Blueprint_SafePointer getBlueprint(string uid) {
    return new Blueprint_SafePointer(NORSANEXToolKitPINVOKE.Blueprint_getBlueprint(uid), true);
  }

  public static String_String_Map supportedLanguages() {
    return new String_String_Map(NORSANEXToolKitPINVOKE.Blueprint_supportedLanguages(), true);
  }

  public string uid() {
    return NORSANEXToolKitPINVOKE.Blueprint_uid(swigCPtr);
  }

  public void saveBlueprint(bool isTemp) {
    NORSANEXToolKitPINVOKE.Blueprint_saveBlueprint(swigCPtr, isTemp);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public Organization_SafePointer organization() {
    return new Organization_SafePointer(NORSANEXToolKitPINVOKE.Blueprint_organization(swigCPtr), true);
  }

  public void organizationUUID(string uuid) {
    NORSANEXToolKitPINVOKE.Blueprint_organizationUUID(swigCPtr, uuid);
  }

  public Profile_SafePointer getWiFiProfile() {
    return new Profile_SafePointer(NORSANEXToolKitPINVOKE.Blueprint_getWiFiProfile(swigCPtr), true);
  }

  public void wifiProfileIdentifier(string identifier) {
    NORSANEXToolKitPINVOKE.Blueprint_wifiProfileIdentifier(swigCPtr, identifier);
  }

  public string lockScreenWallpaperPath() {
    return NORSANEXToolKitPINVOKE.Blueprint_lockScreenWallpaperPath(swigCPtr);
  }

  public string homeScreenWallpaperPath() {
    return NORSANEXToolKitPINVOKE.Blueprint_homeScreenWallpaperPath(swigCPtr);
  }

  public void setLockScreenWallpaper(string path) {
    NORSANEXToolKitPINVOKE.Blueprint_setLockScreenWallpaper(swigCPtr, path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setHomeScreenWallpaper(string path) {
    NORSANEXToolKitPINVOKE.Blueprint_setHomeScreenWallpaper(swigCPtr, path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeLockScreenWallpaper() {
    NORSANEXToolKitPINVOKE.Blueprint_removeLockScreenWallpaper(swigCPtr);
  }

  public void removeHomeScreenWallpaper() {
    NORSANEXToolKitPINVOKE.Blueprint_removeHomeScreenWallpaper(swigCPtr);
  }

  public CFDictionary getSetupAssistantSteps() {
    return new CFDictionary(NORSANEXToolKitPINVOKE.Blueprint_getSetupAssistantSteps(swigCPtr), true);
  }

  public void setSetupAssistantSteps(CFDictionary steps) {
    NORSANEXToolKitPINVOKE.Blueprint_setSetupAssistantSteps(swigCPtr, CFDictionary.getCPtr(steps));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void supervise(bool value) {
    NORSANEXToolKitPINVOKE.Blueprint_supervise(swigCPtr, value);
  }

  public void preserveExistingConfiguration(bool value) {
    NORSANEXToolKitPINVOKE.Blueprint_preserveExistingConfiguration(swigCPtr, value);
  }

  public string language() {
    return NORSANEXToolKitPINVOKE.Blueprint_language__SWIG_0(swigCPtr);
  }

  public void language(string value) {
    NORSANEXToolKitPINVOKE.Blueprint_language__SWIG_1(swigCPtr, value);
  }

  public string locale() {
    return NORSANEXToolKitPINVOKE.Blueprint_locale__SWIG_0(swigCPtr);
  }

  public void locale(string value) {
    NORSANEXToolKitPINVOKE.Blueprint_locale__SWIG_1(swigCPtr, value);
  }

  public string deviceNameScheme() {
    return NORSANEXToolKitPINVOKE.Blueprint_deviceNameScheme__SWIG_0(swigCPtr);
  }

  public void deviceNameScheme(string value) {
    NORSANEXToolKitPINVOKE.Blueprint_deviceNameScheme__SWIG_1(swigCPtr, value);
  }

  public CFDictionary settings() {
    return new CFDictionary(NORSANEXToolKitPINVOKE.Blueprint_settings__SWIG_0(swigCPtr), true);
  }

  public void settings(CFDictionary value) {
    NORSANEXToolKitPINVOKE.Blueprint_settings__SWIG_1(swigCPtr, CFDictionary.getCPtr(value));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public CFDictionary accessibilityOptions() {
    return new CFDictionary(NORSANEXToolKitPINVOKE.Blueprint_accessibilityOptions__SWIG_0(swigCPtr), true);
  }

  public void accessibilityOptions(CFDictionary value) {
    NORSANEXToolKitPINVOKE.Blueprint_accessibilityOptions__SWIG_1(swigCPtr, CFDictionary.getCPtr(value));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool eraseDevice() {
    return NORSANEXToolKitPINVOKE.Blueprint_eraseDevice__SWIG_0(swigCPtr);
  }

  public void eraseDevice(bool value) {
    NORSANEXToolKitPINVOKE.Blueprint_eraseDevice__SWIG_1(swigCPtr, value);
  }

  public bool allowPairingWithOtherComputers() {
    return NORSANEXToolKitPINVOKE.Blueprint_allowPairingWithOtherComputers__SWIG_0(swigCPtr);
  }

  public void allowPairingWithOtherComputers(bool value) {
    NORSANEXToolKitPINVOKE.Blueprint_allowPairingWithOtherComputers__SWIG_1(swigCPtr, value);
  }

  public bool disableUSBRestrictedMode() {
    return NORSANEXToolKitPINVOKE.Blueprint_disableUSBRestrictedMode__SWIG_0(swigCPtr);
  }

  public void disableUSBRestrictedMode(bool value) {
    NORSANEXToolKitPINVOKE.Blueprint_disableUSBRestrictedMode__SWIG_1(swigCPtr, value);
  }

  public bool savePasscodeUnlockToken() {
    return NORSANEXToolKitPINVOKE.Blueprint_savePasscodeUnlockToken__SWIG_0(swigCPtr);
  }

  public void savePasscodeUnlockToken(bool value) {
    NORSANEXToolKitPINVOKE.Blueprint_savePasscodeUnlockToken__SWIG_1(swigCPtr, value);
  }

  public bool allowActivationLockWhileSupervised() {
    return NORSANEXToolKitPINVOKE.Blueprint_allowActivationLockWhileSupervised__SWIG_0(swigCPtr);
  }

  public void allowActivationLockWhileSupervised(bool value) {
    NORSANEXToolKitPINVOKE.Blueprint_allowActivationLockWhileSupervised__SWIG_1(swigCPtr, value);
  }

  public bool exitSetupAssistant() {
    return NORSANEXToolKitPINVOKE.Blueprint_exitSetupAssistant__SWIG_0(swigCPtr);
  }

  public void exitSetupAssistant(bool value) {
    NORSANEXToolKitPINVOKE.Blueprint_exitSetupAssistant__SWIG_1(swigCPtr, value);
  }

}

}
