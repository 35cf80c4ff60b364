/*
 * Wraps a native photo album the same way Photo wraps a photo. Field accessors pass swigCPtr to
 * NORSANEXToolKitPINVOKE, the public constructor allocates and owns a native album, and Dispose
 * frees it only when owned. Besides plain fields, photos returns the album's contents as a
 * Photo_ObjectVector, and addPhoto and removePhoto hand a Photo's handle to the native album. The
 * nested Kind enum lists album kind codes, but kind() exchanges a plain int, so the enum comes
 * into play only through explicit casts.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class PhotoAlbum : CoreObject {
  /// <summary>
  /// Pointer to the native album. The base class is given the pointer produced by
  /// PhotoAlbum_SWIGUpcast instead.
  /// </summary>
  private HandleRef swigCPtr;

  internal PhotoAlbum(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.PhotoAlbum_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null album maps to a zero pointer rather than throwing.
  /// </summary>
  internal static HandleRef getCPtr(PhotoAlbum obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PhotoAlbum() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native album only if owned, clearing ownership first so the delete happens at most
  /// once. It then zeroes the handle so repeated calls go straight to SuppressFinalize and
  /// base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_PhotoAlbum(swigCPtr); 
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a new native album and owns it.
  /// </summary>
  public PhotoAlbum() : this(NORSANEXToolKitPINVOKE.new_PhotoAlbum(), true) {
  }

  public long uid() {
    return NORSANEXToolKitPINVOKE.PhotoAlbum_uid__SWIG_0(swigCPtr);
  }

  public void uid(long value) {
    NORSANEXToolKitPINVOKE.PhotoAlbum_uid__SWIG_1(swigCPtr, value);
  }

  public long parentUID() {
    return NORSANEXToolKitPINVOKE.PhotoAlbum_parentUID__SWIG_0(swigCPtr);
  }

  public void parentUID(long value) {
    NORSANEXToolKitPINVOKE.PhotoAlbum_parentUID__SWIG_1(swigCPtr, value);
  }

  /// <summary>
  /// A stored count, read and written separately from photos(). Nothing in this class keeps the two
  /// in step.
  /// </summary>
  public long cachedPhotoCount() {
    return NORSANEXToolKitPINVOKE.PhotoAlbum_cachedPhotoCount__SWIG_0(swigCPtr);
  }

  public void cachedPhotoCount(long value) {
    NORSANEXToolKitPINVOKE.PhotoAlbum_cachedPhotoCount__SWIG_1(swigCPtr, value);
  }

  /// <summary>
  /// Returns the raw int, not Kind. To compare, cast it: (PhotoAlbum.Kind)album.kind() ==
  /// PhotoAlbum.Kind.KindEvent is true when the native value is 1551.
  /// </summary>
  public int kind() {
    return NORSANEXToolKitPINVOKE.PhotoAlbum_kind__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Any int is passed through unchecked against the Kind values.
  /// </summary>
  public void kind(int value) {
    NORSANEXToolKitPINVOKE.PhotoAlbum_kind__SWIG_1(swigCPtr, value);
  }

  public string title() {
    return NORSANEXToolKitPINVOKE.PhotoAlbum_title__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Like every string setter in this class, rethrows a native exception recorded during the call.
  /// </summary>
  public void title(string value) {
    NORSANEXToolKitPINVOKE.PhotoAlbum_title__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string iCloudGUID() {
    return NORSANEXToolKitPINVOKE.PhotoAlbum_iCloudGUID__SWIG_0(swigCPtr);
  }

  public void iCloudGUID(string value) {
    NORSANEXToolKitPINVOKE.PhotoAlbum_iCloudGUID__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string iCloudOwnerFirstname() {
    return NORSANEXToolKitPINVOKE.PhotoAlbum_iCloudOwnerFirstname__SWIG_0(swigCPtr);
  }

  public void iCloudOwnerFirstname(string value) {
    NORSANEXToolKitPINVOKE.PhotoAlbum_iCloudOwnerFirstname__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string iCloudOwnerLastname() {
    return NORSANEXToolKitPINVOKE.PhotoAlbum_iCloudOwnerLastname__SWIG_0(swigCPtr);
  }

  public void iCloudOwnerLastname(string value) {
    NORSANEXToolKitPINVOKE.PhotoAlbum_iCloudOwnerLastname__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string iCloudPublicURL() {
    return NORSANEXToolKitPINVOKE.PhotoAlbum_iCloudPublicURL__SWIG_0(swigCPtr);
  }

  public void iCloudPublicURL(string value) {
    NORSANEXToolKitPINVOKE.PhotoAlbum_iCloudPublicURL__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string fullTextIndex() {
    return NORSANEXToolKitPINVOKE.PhotoAlbum_fullTextIndex__SWIG_0(swigCPtr);
  }

  public void fullTextIndex(string value) {
    NORSANEXToolKitPINVOKE.PhotoAlbum_fullTextIndex__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string thumbnailPath() {
    return NORSANEXToolKitPINVOKE.PhotoAlbum_thumbnailPath__SWIG_0(swigCPtr);
  }

  public void thumbnailPath(string value) {
    NORSANEXToolKitPINVOKE.PhotoAlbum_thumbnailPath__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public long startDate() {
    return NORSANEXToolKitPINVOKE.PhotoAlbum_startDate__SWIG_0(swigCPtr);
  }

  public void startDate(long value) {
    NORSANEXToolKitPINVOKE.PhotoAlbum_startDate__SWIG_1(swigCPtr, value);
  }

  public long endDate() {
    return NORSANEXToolKitPINVOKE.PhotoAlbum_endDate__SWIG_0(swigCPtr);
  }

  public void endDate(long value) {
    NORSANEXToolKitPINVOKE.PhotoAlbum_endDate__SWIG_1(swigCPtr, value);
  }

  public bool isSynced() {
    return NORSANEXToolKitPINVOKE.PhotoAlbum_isSynced__SWIG_0(swigCPtr);
  }

  public void isSynced(bool value) {
    NORSANEXToolKitPINVOKE.PhotoAlbum_isSynced__SWIG_1(swigCPtr, value);
  }

  public SWIGTYPE_p_CF__UUID uuid() {
    return new SWIGTYPE_p_CF__UUID(NORSANEXToolKitPINVOKE.PhotoAlbum_uuid__SWIG_0(swigCPtr), true);
  }

  /// <summary>
  /// A null value is passed as a zero pointer; a recorded native exception is rethrown.
  /// </summary>
  public void uuid(SWIGTYPE_p_CF__UUID value) {
    NORSANEXToolKitPINVOKE.PhotoAlbum_uuid__SWIG_1(swigCPtr, SWIGTYPE_p_CF__UUID.getCPtr(value));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isFilter() {
    return NORSANEXToolKitPINVOKE.PhotoAlbum_isFilter__SWIG_0(swigCPtr);
  }

  public void isFilter(bool value) {
    NORSANEXToolKitPINVOKE.PhotoAlbum_isFilter__SWIG_1(swigCPtr, value);
  }

  /// <summary>
  /// Each call returns a new Photo_ObjectVector wrapper constructed with ownership true, so it is
  /// disposed separately from the album.
  /// </summary>
  public Photo_ObjectVector photos() {
    return new Photo_ObjectVector(NORSANEXToolKitPINVOKE.PhotoAlbum_photos(swigCPtr), true);
  }

  /// <summary>
  /// A null photo is passed as a zero pointer. Unlike the string setters, no pending native
  /// exception is checked afterwards.
  /// </summary>
  public void addPhoto(Photo photo) {
    NORSANEXToolKitPINVOKE.PhotoAlbum_addPhoto(swigCPtr, Photo.getCPtr(photo));
  }

  /// <summary>
  /// Same handle passing as addPhoto, again with no exception check.
  /// </summary>
  public void removePhoto(Photo photo) {
    NORSANEXToolKitPINVOKE.PhotoAlbum_removePhoto(swigCPtr, Photo.getCPtr(photo));
  }

  /// <summary>
  /// Values are explicit and non-contiguous, so they cannot serve as indexes. Ints from kind() that
  /// are not listed here still cast to an unnamed Kind value.
  /// </summary>
  public enum Kind {
    KindUnknown = 0,
    KindAlbum = 2,
    KindFace = 15,
    KindCameraRoll = 1000,
    KindMyPhotoStream = 1500,
    KindCloudShared = 1505,
    KindSyncedAlbum = 1550,
    KindEvent = 1551,
    KindPhotoLibrary = 1552,
    KindiPhotoEvents = 4000,
    KindVideos = 10000,
    KindPanoramas = 10001,
    KindSloMo = 10002,
    KindBursts = 10003,
    KindTimeLapse = 10004,
    KindFavorites = 10005,
    KindSelfies = 10006,
    KindScreenshots = 10007,
    KindLivePhotos = 10008,
    KindHDR = 10009,
    KindHidden = 10010,
    KindRecentlyDeleted = 10011,
    KindiCloudPhotoLibrary = 10012,
    KindFilteredOriginals = 10013,
    KindMegaMoment = 10014,
    KindAll = 10015,
    KindiPhotoEvent = 10016
  }

}

}
