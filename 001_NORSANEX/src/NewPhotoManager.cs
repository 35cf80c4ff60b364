namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The photo library and camera roll of a device or a backup.
/// </summary>
public class NewPhotoManager : ModernDatasetManager {
  private HandleRef swigCPtr;

  internal NewPhotoManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.NewPhotoManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(NewPhotoManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NewPhotoManager() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_NewPhotoManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public enum OperationStatus {
    PHOTO_STATUS_FILES_LOADED,
    PHOTO_STATUS_PHOTO_RECORD_LOADED,
    PHOTO_STATUS_THUMBNAIL_CHANGED,
    PHOTO_STATUS_THUMBNAIL_SET,
    PHOTO_STATUS_METADATA_ADDED,
    PHOTO_STATUS_METADATA_SET,
    PHOTO_STATUS_CACHED_MEDIA,
    PHOTO_STATUS_MEDIA_PATHS_SET
  }

  public long firstAvailableDate() {
    return NORSANEXToolKitPINVOKE.NewPhotoManager_firstAvailableDate(swigCPtr);
  }

  public long lastAvailableDate() {
    return NORSANEXToolKitPINVOKE.NewPhotoManager_lastAvailableDate(swigCPtr);
  }

  public bool hasThumbnails() {
    return NORSANEXToolKitPINVOKE.NewPhotoManager_hasThumbnails(swigCPtr);
  }

  public bool isProcessingThumbnails() {
    return NORSANEXToolKitPINVOKE.NewPhotoManager_isProcessingThumbnails(swigCPtr);
  }

  public string GetLastImportedAlbum() {
    return NORSANEXToolKitPINVOKE.NewPhotoManager_GetLastImportedAlbum(swigCPtr);
  }

  public CoreObject_Vector sidebarItemsVector() {
    return new CoreObject_Vector(NORSANEXToolKitPINVOKE.NewPhotoManager_sidebarItemsVector(swigCPtr), true);
  }

  public Operation OperationGetDetailViewInfosFor(NewPhoto item, bool includeLargeMedia) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.NewPhotoManager_OperationGetDetailViewInfosFor(swigCPtr, NewPhoto.getCPtr(item), includeLargeMedia);
    return (cPtr == IntPtr.Zero) ? null : new Operation(cPtr, false);
  }

  public Operation OperationRenameAlbumOnDevice(PhotoSidebarItem album, string title) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.NewPhotoManager_OperationRenameAlbumOnDevice(swigCPtr, PhotoSidebarItem.getCPtr(album), title);
    return (cPtr == IntPtr.Zero) ? null : new Operation(cPtr, false);
  }

  #region CPP inline members

  public System.DateTime FirstAvailableDate { get { return DateTime.SystemDateTimeFromUnixTimestamp(HasSwigHandle() ? firstAvailableDate() : 0); } }
  public System.DateTime LastAvailableDate { get { return DateTime.SystemDateTimeFromUnixTimestamp(HasSwigHandle() ? lastAvailableDate() : 0); } }
  public bool HasThumbnails { get { return HasSwigHandle() && hasThumbnails(); } }
  public bool IsProcessingThumbnails { get { return HasSwigHandle() && isProcessingThumbnails(); } }

  public System.Collections.Generic.List<PhotoSidebarItem> sidebarItems() {
    var items = new System.Collections.Generic.List<PhotoSidebarItem>();
    foreach (CoreObject o in sidebarItemsVector())
      items.Add(o.convertToType<PhotoSidebarItem>());
    return items;
  }

  // The photos (or albums) of a list travel to the native side as one vector.
  static HandleRef Vector(System.Collections.ICollection items) {
    return CoreObject_Vector.getCPtr(new CoreObject_Vector(items ?? new CoreObject[0]));
  }

  static Operation Wrap(IntPtr cPtr) {
    return (cPtr == IntPtr.Zero) ? null : new Operation(cPtr, false);
  }

  public Operation OperationOpenItems(System.Collections.Generic.List<NewPhoto> items) {
    return Wrap(NORSANEXToolKitPINVOKE.NewPhotoManager_OperationOpenItems(swigCPtr, Vector(items)));
  }

  public Operation OperationRemoveFromCameraroll(System.Collections.Generic.List<NewPhoto> items) {
    return Wrap(NORSANEXToolKitPINVOKE.NewPhotoManager_OperationRemoveFromCameraroll(swigCPtr, Vector(items)));
  }

  public Operation OperationRemoveFromDevice(System.Collections.Generic.List<NewPhoto> items, PhotoSidebarItem album) {
    return Wrap(NORSANEXToolKitPINVOKE.NewPhotoManager_OperationRemoveFromDevice(swigCPtr, Vector(items), PhotoSidebarItem.getCPtr(album)));
  }

  public Operation OperationRemoveAlbumsFromDevice(System.Collections.Generic.List<PhotoSidebarItem> albums) {
    return Wrap(NORSANEXToolKitPINVOKE.NewPhotoManager_OperationRemoveAlbumsFromDevice(swigCPtr, Vector(albums)));
  }

  public Operation OperationCopyToDevice(System.Collections.Generic.List<string> paths, PhotoSidebarItem album) {
    return Wrap(NORSANEXToolKitPINVOKE.NewPhotoManager_OperationCopyToDevice(swigCPtr, String_Vector.getCPtr(new String_Vector(paths)), PhotoSidebarItem.getCPtr(album)));
  }

  public Operation OperationCopyAssetsToComputer(System.Collections.Generic.List<NewPhoto> items, string path) {
    return Wrap(NORSANEXToolKitPINVOKE.NewPhotoManager_OperationCopyAssetsToComputer(swigCPtr, Vector(items), path));
  }

  public Operation OperationCopyToComputer(System.Collections.Generic.List<NewPhoto> items, string path, bool useAllBurstFrames, bool useBurstSelections) {
    return Wrap(NORSANEXToolKitPINVOKE.NewPhotoManager_OperationCopyToComputer__SWIG_0(swigCPtr, Vector(items), path, useAllBurstFrames, useBurstSelections));
  }

  public Operation OperationCopyToComputer(System.Collections.Generic.List<NewPhoto> items, string path, bool shouldIncludeVideos, bool useLivePhotoCompanion, bool shouldIncludeOriginals, bool usePortraitCompanion, bool useAllBurstFrames, bool exportAllBurstOriginals, bool exportAllBurstUltraWide, bool exportJPGFromRAW, bool exportJPG, bool convertHEICtoJPG, bool convertHEVCtoMP4, bool useBurstSelections, bool createMomentsFolders, bool createDateLocationMomentsFolders, bool createMediaTypesFolders, bool verifySpaceAvailability, bool useOriginalFilename, uint photoExportQuality, uint videoExportQuality) {
    return Wrap(NORSANEXToolKitPINVOKE.NewPhotoManager_OperationCopyToComputer__SWIG_1(swigCPtr, Vector(items), path, shouldIncludeVideos, useLivePhotoCompanion, shouldIncludeOriginals, usePortraitCompanion, useAllBurstFrames, exportAllBurstOriginals, exportAllBurstUltraWide, exportJPGFromRAW, exportJPG, convertHEICtoJPG, convertHEVCtoMP4, useBurstSelections, createMomentsFolders, createDateLocationMomentsFolders, createMediaTypesFolders, verifySpaceAvailability, useOriginalFilename, photoExportQuality, videoExportQuality));
  }

  /// <summary>
  /// Copies each list of photos into the folder its key names.
  /// </summary>
  public Operation OperationCopySidebarItemsToComputer(System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<NewPhoto>> itemsWithPaths) {
    var paths = new String_Vector();
    var items = new CoreObject_Vector();
    foreach (var entry in itemsWithPaths) {
      foreach (NewPhoto item in entry.Value) {
        paths.Add(entry.Key);
        items.Add(item);
      }
    }
    return Wrap(NORSANEXToolKitPINVOKE.NewPhotoManager_OperationCopySidebarItemsToComputer(swigCPtr, CoreObject_Vector.getCPtr(items), String_Vector.getCPtr(paths)));
  }

  public Operation OperationCountLivePhotoVideoAssets(System.Collections.Generic.List<NewPhoto> items) {
    return Wrap(NORSANEXToolKitPINVOKE.NewPhotoManager_OperationCountLivePhotoVideoAssets(swigCPtr, Vector(items)));
  }

  public Operation OperationCountPortraitHEICOriginalsAssets(System.Collections.Generic.List<NewPhoto> items) {
    return Wrap(NORSANEXToolKitPINVOKE.NewPhotoManager_OperationCountPortraitHEICOriginalsAssets(swigCPtr, Vector(items)));
  }

  public Operation OperationGetAllBurstItems(System.Collections.Generic.List<NewPhoto> items) {
    return Wrap(NORSANEXToolKitPINVOKE.NewPhotoManager_OperationGetAllBurstItems(swigCPtr, Vector(items)));
  }

  public Operation OperationCountJPGFromRAWAssets(System.Collections.Generic.List<NewPhoto> items, bool exportOriginals) {
    return Wrap(NORSANEXToolKitPINVOKE.NewPhotoManager_OperationCountJPGFromRAWAssets(swigCPtr, Vector(items), exportOriginals));
  }

  public Operation OperationCountOriginalsAssets(System.Collections.Generic.List<NewPhoto> items, bool onlyPhotos, bool useAllBurstFrames) {
    return Wrap(NORSANEXToolKitPINVOKE.NewPhotoManager_OperationCountOriginalsAssets(swigCPtr, Vector(items), onlyPhotos, useAllBurstFrames));
  }

  public Operation OperationCountUltraWideAssets(System.Collections.Generic.List<NewPhoto> items, bool onlyPhotos, bool useAllBurstFrames) {
    return Wrap(NORSANEXToolKitPINVOKE.NewPhotoManager_OperationCountUltraWideAssets(swigCPtr, Vector(items), onlyPhotos, useAllBurstFrames));
  }

  /// <summary>
  /// Asks for the thumbnails of these photos before the others.
  /// </summary>
  public void UpdateHighPriorityThumbnails(System.Collections.Generic.List<NewPhoto> items) {
    NORSANEXToolKitPINVOKE.NewPhotoManager_UpdateHighPriorityThumbnails(swigCPtr, Vector(items));
  }

  public void UpdateBurstsAssetsThumbnails(System.Collections.Generic.List<NewPhoto> items) {
    NORSANEXToolKitPINVOKE.NewPhotoManager_UpdateBurstsAssetsThumbnails(swigCPtr, Vector(items));
  }

  #endregion

}

}
