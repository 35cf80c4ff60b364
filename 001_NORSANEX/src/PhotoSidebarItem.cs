namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// An album or folder of the photo library's sidebar.
/// </summary>
public class PhotoSidebarItem : CoreObject {
  private HandleRef swigCPtr;

  internal PhotoSidebarItem(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.PhotoSidebarItem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PhotoSidebarItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PhotoSidebarItem() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_PhotoSidebarItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public string title() {
    return NORSANEXToolKitPINVOKE.PhotoSidebarItem_title(swigCPtr);
  }

  #region CPP inline members

  private string _Title;
  public string Title { get { if (_Title == null) { _Title = HasSwigHandle() == false ? "" : (this.title() ?? ""); } return _Title; } }

  #endregion

}

}
