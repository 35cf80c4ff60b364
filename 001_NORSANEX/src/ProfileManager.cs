namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class ProfileManager : ModernDatasetManager {
  private HandleRef swigCPtr;

  internal ProfileManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.ProfileManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ProfileManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ProfileManager() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_ProfileManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Operation_AutoPointer copyToComputer(Profile_ObjectVector items, string path) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.ProfileManager_copyToComputer(swigCPtr, Profile_ObjectVector.getCPtr(items), path), true);
  }

  public Operation_AutoPointer copyToDevice(String_Vector paths) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.ProfileManager_copyToDevice(swigCPtr, String_Vector.getCPtr(paths)), true);
  }

  public Operation_AutoPointer deleteItems(Profile_ObjectVector items) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.ProfileManager_deleteItems(swigCPtr, Profile_ObjectVector.getCPtr(items)), true);
  }

  public Operation_AutoPointer disableSingleAppMode() {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.ProfileManager_disableSingleAppMode(swigCPtr), true);
  }

  public Operation_AutoPointer enableSingleAppMode(string bundleID, string name, bool disableTouch, bool disableRotation, bool disableVolume, bool disableRinger, bool disableSleep, bool disableLock, bool voiceOver, bool zoom, bool invertColors, bool assistiveTouch, bool speakSelection, bool monoAudio, bool allowTouch, bool allowRotation, bool allowVolume, bool allowRinger, bool allowSleep, bool allowLock) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.ProfileManager_enableSingleAppMode(swigCPtr, bundleID, name, disableTouch, disableRotation, disableVolume, disableRinger, disableSleep, disableLock, voiceOver, zoom, invertColors, assistiveTouch, speakSelection, monoAudio, allowTouch, allowRotation, allowVolume, allowRinger, allowSleep, allowLock), true);
  }

}

}
