namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The configuration profiles kept on this computer.
/// </summary>
public class ProfileLibraryManager : CoreObject {
  private HandleRef swigCPtr;

  internal ProfileLibraryManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.ProfileLibraryManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ProfileLibraryManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ProfileLibraryManager() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_ProfileLibraryManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static ProfileLibraryManager getInstance() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.ProfileLibraryManager_getInstance();
    return (cPtr == IntPtr.Zero) ? null : new ProfileLibraryManager(cPtr, false);
  }

  public Profile_ObjectVector profiles() {
    return new Profile_ObjectVector(NORSANEXToolKitPINVOKE.ProfileLibraryManager_profiles__SWIG_0(swigCPtr), true);
  }

  public Profile_ObjectVector profiles(string payloadType) {
    return new Profile_ObjectVector(NORSANEXToolKitPINVOKE.ProfileLibraryManager_profiles__SWIG_1(swigCPtr, payloadType), true);
  }

  public Profile_SafePointer newConfigurationProfile() {
    return new Profile_SafePointer(NORSANEXToolKitPINVOKE.ProfileLibraryManager_newConfigurationProfile__SWIG_0(swigCPtr), true);
  }

  public Profile_SafePointer newConfigurationProfile(string payloadType) {
    return new Profile_SafePointer(NORSANEXToolKitPINVOKE.ProfileLibraryManager_newConfigurationProfile__SWIG_1(swigCPtr, payloadType), true);
  }

  public void importProfiles(String_Vector paths) {
    NORSANEXToolKitPINVOKE.ProfileLibraryManager_importProfiles(swigCPtr, String_Vector.getCPtr(paths));
  }

  public void exportProfiles(String_Vector identifiers, string path) {
    NORSANEXToolKitPINVOKE.ProfileLibraryManager_exportProfiles(swigCPtr, String_Vector.getCPtr(identifiers), path);
  }

  public void removeProfiles(String_Vector identifiers) {
    NORSANEXToolKitPINVOKE.ProfileLibraryManager_removeProfiles(swigCPtr, String_Vector.getCPtr(identifiers));
  }

}

}
