namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class SafariBookmarkManager : ModernDatasetManager {
  private HandleRef swigCPtr;

  internal SafariBookmarkManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.SafariBookmarkManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SafariBookmarkManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SafariBookmarkManager() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_SafariBookmarkManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Operation_AutoPointer exportAsBookmarksHTML(SafariBookmark_ObjectVector items, string path) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.SafariBookmarkManager_exportAsBookmarksHTML(swigCPtr, SafariBookmark_ObjectVector.getCPtr(items), path), true);
  }

  public Operation_AutoPointer exportAsBookmarksCSV(SafariBookmark_ObjectVector items, string path) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.SafariBookmarkManager_exportAsBookmarksCSV(swigCPtr, SafariBookmark_ObjectVector.getCPtr(items), path), true);
  }

  public Operation_AutoPointer exportAsBookmarksXLS(SafariBookmark_ObjectVector items, string path) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.SafariBookmarkManager_exportAsBookmarksXLS(swigCPtr, SafariBookmark_ObjectVector.getCPtr(items), path), true);
  }

  public Operation_AutoPointer exportAsReadingListHTML(SafariBookmark_ObjectVector items, string path) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.SafariBookmarkManager_exportAsReadingListHTML(swigCPtr, SafariBookmark_ObjectVector.getCPtr(items), path), true);
  }

  public Operation_AutoPointer exportAsReadingListCSV(SafariBookmark_ObjectVector items, string path) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.SafariBookmarkManager_exportAsReadingListCSV(swigCPtr, SafariBookmark_ObjectVector.getCPtr(items), path), true);
  }

  public Operation_AutoPointer exportAsReadingListXLS(SafariBookmark_ObjectVector items, string path) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.SafariBookmarkManager_exportAsReadingListXLS(swigCPtr, SafariBookmark_ObjectVector.getCPtr(items), path), true);
  }

}

}
