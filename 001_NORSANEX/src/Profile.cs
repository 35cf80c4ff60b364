namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class Profile : CoreObject {
  private HandleRef swigCPtr;

  internal Profile(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.Profile_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Profile obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Profile() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Profile(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static void OpenProfileEditor(string path) {
    NORSANEXToolKitPINVOKE.Profile_OpenProfileEditor(path);
  }

  public string name() {
    return NORSANEXToolKitPINVOKE.Profile_name(swigCPtr);
  }

  public string identifier() {
    return NORSANEXToolKitPINVOKE.Profile_identifier(swigCPtr);
  }

  public string path() {
    return NORSANEXToolKitPINVOKE.Profile_path(swigCPtr);
  }

  public string organization() {
    return NORSANEXToolKitPINVOKE.Profile_organization(swigCPtr);
  }

  #region CPP inline members

  private string _Name;
  public string Name { get { if (_Name == null) { _Name = HasSwigHandle() == false ? "" : (this.name() ?? ""); } return _Name; } }

  public string FullTextIndex { get { return Name + " " + (HasSwigHandle() ? identifier() + " " + organization() : ""); } }

  #endregion

}

}
