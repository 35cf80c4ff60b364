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

  public string iconName() {
    return NORSANEXToolKitPINVOKE.PhotoSidebarItem_iconName(swigCPtr);
  }

  public bool acceptImport() {
    return NORSANEXToolKitPINVOKE.PhotoSidebarItem_acceptImport(swigCPtr);
  }

  public bool canBeDeleted() {
    return NORSANEXToolKitPINVOKE.PhotoSidebarItem_canBeDeleted(swigCPtr);
  }

  public bool isBurstSidebar() {
    return NORSANEXToolKitPINVOKE.PhotoSidebarItem_isBurstSidebar(swigCPtr);
  }

  public bool isCamerarollSidebar() {
    return NORSANEXToolKitPINVOKE.PhotoSidebarItem_isCamerarollSidebar(swigCPtr);
  }

  public bool matchPredicate(NewPhoto photo) {
    return NORSANEXToolKitPINVOKE.PhotoSidebarItem_matchPredicate(swigCPtr, NewPhoto.getCPtr(photo));
  }

  public CoreObject_Vector subItemsVector() {
    return new CoreObject_Vector(NORSANEXToolKitPINVOKE.PhotoSidebarItem_subItemsVector(swigCPtr), true);
  }

  public System.Collections.Generic.List<PhotoSidebarItem> subItems() {
    var items = new System.Collections.Generic.List<PhotoSidebarItem>();
    foreach (CoreObject o in subItemsVector())
      items.Add(o.convertToType<PhotoSidebarItem>());
    return items;
  }

}

}
