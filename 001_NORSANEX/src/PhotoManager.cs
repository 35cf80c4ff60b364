/*
 * Wraps a native photo manager object for managed callers. Each method passes the held native
 * pointer to a static entry point on NORSANEXToolKitPINVOKE and wraps any returned pointer in a
 * managed proxy. Argument-free overloads read native flags, and the matching bool overloads write
 * them. Map and operation results are wrapped as owning their native memory, while single album
 * results are wrapped as not owning it. Calls that pass vectors, strings or an album name check
 * SWIGPendingException afterwards and rethrow. After Dispose, every later call passes a zero
 * handle.
 */
namespace NORSANEX {
    
    using System;
    using System.Runtime.InteropServices;
    
/// <summary>
/// Adds photo and album access to DatasetMobileManager, so clearData and Dispose are reached
/// through base-typed references as well.
/// </summary>
public class PhotoManager : DatasetMobileManager {
  /// <summary>
  /// Holds the pointer to this derived native object. The base class is given the pointer returned
  /// by PhotoManager_SWIGUpcast, which may differ, so native calls here must use this field and not
  /// the base's. HandleRef keeps this wrapper reachable for the length of each native call, so the
  /// finalizer cannot run in the middle of one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The ownership flag goes to the base constructor, and Dispose later reads it back as
  /// swigCMemOwn. Only a wrapper created with true deletes the native object.
  /// </summary>
  internal PhotoManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.PhotoManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers in other classes can pass a missing
  /// PhotoManager to native code without dereferencing null.
  /// </summary>
  internal static HandleRef getCPtr(PhotoManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called explicitly, because Dispose suppresses finalization.
  /// </summary>
  ~PhotoManager() {
    Dispose();
  }

  /// <summary>
  /// May run from both an explicit call and the finalizer path. The lock and the zero-handle check
  /// make a second run skip the delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      // Once the handle has been cleared, a repeat call skips straight to suppressing finalization
      // and calling base.Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // A non-owning wrapper only forgets its pointer. The native object is deleted only when
        // this wrapper owns it.
        if(swigCMemOwn) {
          // The flag is cleared before the delete call, so even a re-entrant Dispose cannot issue
          // delete_PhotoManager twice for the same pointer.
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_PhotoManager(swigCPtr);
        }
        // Zeroing the handle means any method called after disposal passes a zero pointer rather
        // than a freed one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The derived handle is cleared before base.Dispose runs, and both steps happen under the
      // same lock.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Static, so it can be read without an instance. Each read calls into native code and marshals a
  /// fresh string.
  /// </summary>
  public static string ErrorDomain {
    get {
      return NORSANEXToolKitPINVOKE.PhotoManager_ErrorDomain_get();
    } 
  }

  /// <summary>
  /// Also static and read fresh on each access, so it can be used before any PhotoManager exists.
  /// </summary>
  public static string NotificationPhotosUpdate {
    get {
      return NORSANEXToolKitPINVOKE.PhotoManager_NotificationPhotosUpdate_get();
    } 
  }

  /// <summary>
  /// Read and write overloads share a name and differ by arity. _SWIG_0 reads the native value and
  /// _SWIG_1 writes it.
  /// </summary>
  public bool trialCopy() {
    return NORSANEXToolKitPINVOKE.PhotoManager_trialCopy__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Writes the flag directly on the native object. Reading it back through the argument-free
  /// overload reflects the new value.
  /// </summary>
  public void trialCopy(bool value) {
    NORSANEXToolKitPINVOKE.PhotoManager_trialCopy__SWIG_1(swigCPtr, value);
  }

  /// <summary>
  /// Each hasAlbumKind pair below follows the same read/write split, and each pair is bound to its
  /// own native entry points. Setting one flag does not touch the others at this layer.
  /// </summary>
  public bool hasAlbumKindAll() {
    return NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindAll__SWIG_0(swigCPtr);
  }

  public void hasAlbumKindAll(bool value) {
    NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindAll__SWIG_1(swigCPtr, value);
  }

  public bool hasAlbumKindPhotoLibrary() {
    return NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindPhotoLibrary__SWIG_0(swigCPtr);
  }

  public void hasAlbumKindPhotoLibrary(bool value) {
    NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindPhotoLibrary__SWIG_1(swigCPtr, value);
  }

  public bool hasAlbumKindiCloud() {
    return NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindiCloud__SWIG_0(swigCPtr);
  }

  public void hasAlbumKindiCloud(bool value) {
    NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindiCloud__SWIG_1(swigCPtr, value);
  }

  public bool hasAlbumKindCameraRoll() {
    return NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindCameraRoll__SWIG_0(swigCPtr);
  }

  public void hasAlbumKindCameraRoll(bool value) {
    NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindCameraRoll__SWIG_1(swigCPtr, value);
  }

  public bool hasAlbumKindFace() {
    return NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindFace__SWIG_0(swigCPtr);
  }

  public void hasAlbumKindFace(bool value) {
    NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindFace__SWIG_1(swigCPtr, value);
  }

  public bool hasAlbumKindMyPhotoStream() {
    return NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindMyPhotoStream__SWIG_0(swigCPtr);
  }

  public void hasAlbumKindMyPhotoStream(bool value) {
    NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindMyPhotoStream__SWIG_1(swigCPtr, value);
  }

  public bool hasAlbumKindCloudShared() {
    return NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindCloudShared__SWIG_0(swigCPtr);
  }

  public void hasAlbumKindCloudShared(bool value) {
    NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindCloudShared__SWIG_1(swigCPtr, value);
  }

  public bool hasAlbumKindAlbum() {
    return NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindAlbum__SWIG_0(swigCPtr);
  }

  public void hasAlbumKindAlbum(bool value) {
    NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindAlbum__SWIG_1(swigCPtr, value);
  }

  /// <summary>
  /// The pattern continues for the remaining kinds, down to FilteredOriginals. Adding a kind here
  /// needs a matching pair of native entry points.
  /// </summary>
  public bool hasAlbumKindEvent() {
    return NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindEvent__SWIG_0(swigCPtr);
  }

  public void hasAlbumKindEvent(bool value) {
    NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindEvent__SWIG_1(swigCPtr, value);
  }

  public bool hasAlbumKindVideos() {
    return NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindVideos__SWIG_0(swigCPtr);
  }

  public void hasAlbumKindVideos(bool value) {
    NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindVideos__SWIG_1(swigCPtr, value);
  }

  public bool hasAlbumKindPanoramas() {
    return NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindPanoramas__SWIG_0(swigCPtr);
  }

  public void hasAlbumKindPanoramas(bool value) {
    NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindPanoramas__SWIG_1(swigCPtr, value);
  }

  public bool hasAlbumKindSloMo() {
    return NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindSloMo__SWIG_0(swigCPtr);
  }

  public void hasAlbumKindSloMo(bool value) {
    NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindSloMo__SWIG_1(swigCPtr, value);
  }

  public bool hasAlbumKindBursts() {
    return NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindBursts__SWIG_0(swigCPtr);
  }

  public void hasAlbumKindBursts(bool value) {
    NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindBursts__SWIG_1(swigCPtr, value);
  }

  public bool hasAlbumKindTimeLapse() {
    return NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindTimeLapse__SWIG_0(swigCPtr);
  }

  public void hasAlbumKindTimeLapse(bool value) {
    NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindTimeLapse__SWIG_1(swigCPtr, value);
  }

  public bool hasAlbumKindFavorites() {
    return NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindFavorites__SWIG_0(swigCPtr);
  }

  public void hasAlbumKindFavorites(bool value) {
    NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindFavorites__SWIG_1(swigCPtr, value);
  }

  public bool hasAlbumKindSelfies() {
    return NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindSelfies__SWIG_0(swigCPtr);
  }

  public void hasAlbumKindSelfies(bool value) {
    NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindSelfies__SWIG_1(swigCPtr, value);
  }

  public bool hasAlbumKindScreenshots() {
    return NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindScreenshots__SWIG_0(swigCPtr);
  }

  public void hasAlbumKindScreenshots(bool value) {
    NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindScreenshots__SWIG_1(swigCPtr, value);
  }

  public bool hasAlbumKindLivePhotos() {
    return NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindLivePhotos__SWIG_0(swigCPtr);
  }

  public void hasAlbumKindLivePhotos(bool value) {
    NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindLivePhotos__SWIG_1(swigCPtr, value);
  }

  public bool hasAlbumKindiPhotoEvents() {
    return NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindiPhotoEvents__SWIG_0(swigCPtr);
  }

  public void hasAlbumKindiPhotoEvents(bool value) {
    NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindiPhotoEvents__SWIG_1(swigCPtr, value);
  }

  public bool hasAlbumKindHDR() {
    return NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindHDR__SWIG_0(swigCPtr);
  }

  public void hasAlbumKindHDR(bool value) {
    NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindHDR__SWIG_1(swigCPtr, value);
  }

  public bool hasAlbumKindHidden() {
    return NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindHidden__SWIG_0(swigCPtr);
  }

  public void hasAlbumKindHidden(bool value) {
    NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindHidden__SWIG_1(swigCPtr, value);
  }

  public bool hasAlbumKindRecentlyDeleted() {
    return NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindRecentlyDeleted__SWIG_0(swigCPtr);
  }

  public void hasAlbumKindRecentlyDeleted(bool value) {
    NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindRecentlyDeleted__SWIG_1(swigCPtr, value);
  }

  public bool hasAlbumKindiCloudPhotoLibrary() {
    return NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindiCloudPhotoLibrary__SWIG_0(swigCPtr);
  }

  public void hasAlbumKindiCloudPhotoLibrary(bool value) {
    NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindiCloudPhotoLibrary__SWIG_1(swigCPtr, value);
  }

  public bool hasAlbumKindFilteredOriginals() {
    return NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindFilteredOriginals__SWIG_0(swigCPtr);
  }

  public void hasAlbumKindFilteredOriginals(bool value) {
    NORSANEXToolKitPINVOKE.PhotoManager_hasAlbumKindFilteredOriginals__SWIG_1(swigCPtr, value);
  }

  /// <summary>
  /// Read-only: unlike the flags, there is no setter overload.
  /// </summary>
  public string backupDomain() {
    return NORSANEXToolKitPINVOKE.PhotoManager_backupDomain(swigCPtr);
  }

  /// <summary>
  /// Unsigned 64-bit, read and written through the same overload pattern as the flags.
  /// </summary>
  public ulong lastSyncedID() {
    return NORSANEXToolKitPINVOKE.PhotoManager_lastSyncedID__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Passes the value through unchanged. Values above long.MaxValue are valid for ulong and are not
  /// range-checked here.
  /// </summary>
  public void lastSyncedID(ulong value) {
    NORSANEXToolKitPINVOKE.PhotoManager_lastSyncedID__SWIG_1(swigCPtr, value);
  }

  /// <summary>
  /// Overrides the base method, so a clearData call made through a DatasetMobileManager reference
  /// reaches the photo-specific native call.
  /// </summary>
  public override void clearData() {
    NORSANEXToolKitPINVOKE.PhotoManager_clearData(swigCPtr);
  }

  /// <summary>
  /// The map is wrapped with ownership set to true, so disposing or finalizing it frees the native
  /// map. Each call creates a new wrapper, and two calls do not share one.
  /// </summary>
  public Int64_Photo_ObjectMap photos() {
    Int64_Photo_ObjectMap ret = new Int64_Photo_ObjectMap(NORSANEXToolKitPINVOKE.PhotoManager_photos(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The id vector is passed by pointer, and a null vector becomes a zero handle. If native code
  /// flags an exception, the map wrapper already built is dropped to its finalizer and the
  /// exception is thrown instead.
  /// </summary>
  public Int64_Photo_ObjectMap photosFromAlbums(Int64_Vector items) {
    Int64_Photo_ObjectMap ret = new Int64_Photo_ObjectMap(NORSANEXToolKitPINVOKE.PhotoManager_photosFromAlbums(swigCPtr, Int64_Vector.getCPtr(items)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning map wrapper like photos(), without a pending-exception check.
  /// </summary>
  public Int64_PhotoAlbum_ObjectMap albums() {
    Int64_PhotoAlbum_ObjectMap ret = new Int64_PhotoAlbum_ObjectMap(NORSANEXToolKitPINVOKE.PhotoManager_albums(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns an owning map wrapper with no argument, so there is no pending-exception check.
  /// </summary>
  public Int64_PhotoAlbum_ObjectMap syncedAlbums() {
    Int64_PhotoAlbum_ObjectMap ret = new Int64_PhotoAlbum_ObjectMap(NORSANEXToolKitPINVOKE.PhotoManager_syncedAlbums(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Same owning-map pattern as albums() and syncedAlbums().
  /// </summary>
  public Int64_PhotoAlbum_ObjectMap megaMoments() {
    Int64_PhotoAlbum_ObjectMap ret = new Int64_PhotoAlbum_ObjectMap(NORSANEXToolKitPINVOKE.PhotoManager_megaMoments(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// A zero native pointer becomes null, so callers must handle a missing album. The proxy is
  /// non-owning, so disposing it leaves the native album untouched.
  /// </summary>
  public PhotoAlbum albumAll() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.PhotoManager_albumAll(swigCPtr);
    PhotoAlbum ret = (cPtr == IntPtr.Zero) ? null : new PhotoAlbum(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Each fixed-kind getter from here to albumFilteredOriginals repeats this pattern: null on a
  /// zero pointer, otherwise a non-owning PhotoAlbum.
  /// </summary>
  public PhotoAlbum albumCameraRoll() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.PhotoManager_albumCameraRoll(swigCPtr);
    PhotoAlbum ret = (cPtr == IntPtr.Zero) ? null : new PhotoAlbum(cPtr, false);
    return ret;
  }

  public PhotoAlbum albumVideos() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.PhotoManager_albumVideos(swigCPtr);
    PhotoAlbum ret = (cPtr == IntPtr.Zero) ? null : new PhotoAlbum(cPtr, false);
    return ret;
  }

  public PhotoAlbum albumPanoramas() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.PhotoManager_albumPanoramas(swigCPtr);
    PhotoAlbum ret = (cPtr == IntPtr.Zero) ? null : new PhotoAlbum(cPtr, false);
    return ret;
  }

  public PhotoAlbum albumSloMo() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.PhotoManager_albumSloMo(swigCPtr);
    PhotoAlbum ret = (cPtr == IntPtr.Zero) ? null : new PhotoAlbum(cPtr, false);
    return ret;
  }

  public PhotoAlbum albumBursts() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.PhotoManager_albumBursts(swigCPtr);
    PhotoAlbum ret = (cPtr == IntPtr.Zero) ? null : new PhotoAlbum(cPtr, false);
    return ret;
  }

  public PhotoAlbum albumTimeLapse() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.PhotoManager_albumTimeLapse(swigCPtr);
    PhotoAlbum ret = (cPtr == IntPtr.Zero) ? null : new PhotoAlbum(cPtr, false);
    return ret;
  }

  public PhotoAlbum albumFavorites() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.PhotoManager_albumFavorites(swigCPtr);
    PhotoAlbum ret = (cPtr == IntPtr.Zero) ? null : new PhotoAlbum(cPtr, false);
    return ret;
  }

  public PhotoAlbum albumSelfies() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.PhotoManager_albumSelfies(swigCPtr);
    PhotoAlbum ret = (cPtr == IntPtr.Zero) ? null : new PhotoAlbum(cPtr, false);
    return ret;
  }

  public PhotoAlbum albumScreenshots() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.PhotoManager_albumScreenshots(swigCPtr);
    PhotoAlbum ret = (cPtr == IntPtr.Zero) ? null : new PhotoAlbum(cPtr, false);
    return ret;
  }

  public PhotoAlbum albumLivePhotos() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.PhotoManager_albumLivePhotos(swigCPtr);
    PhotoAlbum ret = (cPtr == IntPtr.Zero) ? null : new PhotoAlbum(cPtr, false);
    return ret;
  }

  public PhotoAlbum albumHDR() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.PhotoManager_albumHDR(swigCPtr);
    PhotoAlbum ret = (cPtr == IntPtr.Zero) ? null : new PhotoAlbum(cPtr, false);
    return ret;
  }

  public PhotoAlbum albumHidden() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.PhotoManager_albumHidden(swigCPtr);
    PhotoAlbum ret = (cPtr == IntPtr.Zero) ? null : new PhotoAlbum(cPtr, false);
    return ret;
  }

  public PhotoAlbum albumRecentlyDeleted() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.PhotoManager_albumRecentlyDeleted(swigCPtr);
    PhotoAlbum ret = (cPtr == IntPtr.Zero) ? null : new PhotoAlbum(cPtr, false);
    return ret;
  }

  public PhotoAlbum albumiCloudPhotoLibrary() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.PhotoManager_albumiCloudPhotoLibrary(swigCPtr);
    PhotoAlbum ret = (cPtr == IntPtr.Zero) ? null : new PhotoAlbum(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Last of the fixed-kind getters. albumKind below covers the same lookups through a single
  /// parameter.
  /// </summary>
  public PhotoAlbum albumFilteredOriginals() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.PhotoManager_albumFilteredOriginals(swigCPtr);
    PhotoAlbum ret = (cPtr == IntPtr.Zero) ? null : new PhotoAlbum(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The enum is cast to int, so native code receives the numeric value. Renumbering or reordering
  /// PhotoAlbum.Kind changes which album is requested. A missing album gives null, and a found one
  /// is non-owning.
  /// </summary>
  public PhotoAlbum albumKind(PhotoAlbum.Kind kind) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.PhotoManager_albumKind(swigCPtr, (int)kind);
    PhotoAlbum ret = (cPtr == IntPtr.Zero) ? null : new PhotoAlbum(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns nothing. Unlike getPhotosSync, this call does not hand the photo map back to the
  /// caller.
  /// </summary>
  public void getPhotosASync() {
    NORSANEXToolKitPINVOKE.PhotoManager_getPhotosASync(swigCPtr);
  }

  /// <summary>
  /// The optional error holder is passed by pointer, and a null holder becomes a zero handle. The
  /// returned map is owning, and no pending exception is checked.
  /// </summary>
  public Int64_Photo_ObjectMap getPhotosSync(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    Int64_Photo_ObjectMap ret = new Int64_Photo_ObjectMap(NORSANEXToolKitPINVOKE.PhotoManager_getPhotosSync__SWIG_0(swigCPtr, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
    return ret;
  }

  /// <summary>
  /// Same as the overload above but calls a separate native entry point that takes no error holder.
  /// </summary>
  public Int64_Photo_ObjectMap getPhotosSync() {
    Int64_Photo_ObjectMap ret = new Int64_Photo_ObjectMap(NORSANEXToolKitPINVOKE.PhotoManager_getPhotosSync__SWIG_1(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// runType is passed as its int value. The returned operation wrapper owns its native handle, so
  /// dropping it lets the finalizer release it.
  /// </summary>
  public LegacyOperation_SafePointer open(long item, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.PhotoManager_open__SWIG_0(swigCPtr, item, (int)runType), true);
    return ret;
  }

  /// <summary>
  /// Single-id overload without runType. Any default for runType is chosen by the native entry
  /// point _SWIG_1, not here.
  /// </summary>
  public LegacyOperation_SafePointer open(long item) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.PhotoManager_open__SWIG_1(swigCPtr, item), true);
    return ret;
  }

  /// <summary>
  /// The vector overloads check for a pending native exception after the call, whereas the
  /// single-id overloads do not.
  /// </summary>
  public LegacyOperation_SafePointer open(Int64_Vector items, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.PhotoManager_open__SWIG_2(swigCPtr, Int64_Vector.getCPtr(items), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vector form without runType. A null vector reaches native code as a zero handle.
  /// </summary>
  public LegacyOperation_SafePointer open(Int64_Vector items) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.PhotoManager_open__SWIG_3(swigCPtr, Int64_Vector.getCPtr(items)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// destinationPath is marshalled as a native string. An exception raised during marshalling or
  /// the call is rethrown after the operation wrapper has been built.
  /// </summary>
  public LegacyOperation_SafePointer copyToComputer(Int64_Vector items, string destinationPath, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.PhotoManager_copyToComputer__SWIG_0(swigCPtr, Int64_Vector.getCPtr(items), destinationPath, (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-argument form that maps to its own native entry point, _SWIG_1, and does not pass a
  /// runType.
  /// </summary>
  public LegacyOperation_SafePointer copyToComputer(Int64_Vector items, string destinationPath) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.PhotoManager_copyToComputer__SWIG_1(swigCPtr, Int64_Vector.getCPtr(items), destinationPath), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// copyThumbnail is passed as a bool next to the path. The rest follows copyToComputer, including
  /// the pending-exception check.
  /// </summary>
  public LegacyOperation_SafePointer copyPhotosToComputer(Int64_Vector items, string destinationPath, bool copyThumbnail, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.PhotoManager_copyPhotosToComputer__SWIG_0(swigCPtr, Int64_Vector.getCPtr(items), destinationPath, copyThumbnail, (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as above without runType.
  /// </summary>
  public LegacyOperation_SafePointer copyPhotosToComputer(Int64_Vector items, string destinationPath, bool copyThumbnail) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.PhotoManager_copyPhotosToComputer__SWIG_1(swigCPtr, Int64_Vector.getCPtr(items), destinationPath, copyThumbnail), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as copyToComputer, but calls the album-specific native entry points.
  /// </summary>
  public LegacyOperation_SafePointer copyAlbumsToComputer(Int64_Vector items, string destinationPath, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.PhotoManager_copyAlbumsToComputer__SWIG_0(swigCPtr, Int64_Vector.getCPtr(items), destinationPath, (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as above without runType.
  /// </summary>
  public LegacyOperation_SafePointer copyAlbumsToComputer(Int64_Vector items, string destinationPath) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.PhotoManager_copyAlbumsToComputer__SWIG_1(swigCPtr, Int64_Vector.getCPtr(items), destinationPath), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four copyToDevice overloads drop trailing arguments from the right: doNotCheckTrial, then
  /// shownInPopover, then runType. Each calls its own native entry point, so omitted values are
  /// supplied natively. A null album is passed as a zero handle.
  /// </summary>
  public LegacyOperation_SafePointer copyToDevice(String_Vector paths, PhotoAlbum album, LegacyOperation.RunType runType, bool shownInPopover, bool doNotCheckTrial) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.PhotoManager_copyToDevice__SWIG_0(swigCPtr, String_Vector.getCPtr(paths), PhotoAlbum.getCPtr(album), (int)runType, shownInPopover, doNotCheckTrial), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits doNotCheckTrial.
  /// </summary>
  public LegacyOperation_SafePointer copyToDevice(String_Vector paths, PhotoAlbum album, LegacyOperation.RunType runType, bool shownInPopover) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.PhotoManager_copyToDevice__SWIG_1(swigCPtr, String_Vector.getCPtr(paths), PhotoAlbum.getCPtr(album), (int)runType, shownInPopover), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits shownInPopover and doNotCheckTrial.
  /// </summary>
  public LegacyOperation_SafePointer copyToDevice(String_Vector paths, PhotoAlbum album, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.PhotoManager_copyToDevice__SWIG_2(swigCPtr, String_Vector.getCPtr(paths), PhotoAlbum.getCPtr(album), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Paths and album only. All remaining options come from the native entry point _SWIG_3.
  /// </summary>
  public LegacyOperation_SafePointer copyToDevice(String_Vector paths, PhotoAlbum album) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.PhotoManager_copyToDevice__SWIG_3(swigCPtr, String_Vector.getCPtr(paths), PhotoAlbum.getCPtr(album)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nothing is returned. The pending check rethrows any exception raised while marshalling the
  /// name or during the native call.
  /// </summary>
  public void addTemporaryAlbum(string name) {
    NORSANEXToolKitPINVOKE.PhotoManager_addTemporaryAlbum(swigCPtr, name);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the album's native pointer, with null becoming a zero handle. No pending-exception
  /// check follows this call.
  /// </summary>
  public void removeTemporaryAlbum(PhotoAlbum album) {
    NORSANEXToolKitPINVOKE.PhotoManager_removeTemporaryAlbum(swigCPtr, PhotoAlbum.getCPtr(album));
  }

  /// <summary>
  /// The answer comes entirely from native code for the album's pointer. A null album is passed as
  /// a zero handle.
  /// </summary>
  public bool isTemporaryAlbum(PhotoAlbum album) {
    return NORSANEXToolKitPINVOKE.PhotoManager_isTemporaryAlbum(swigCPtr, PhotoAlbum.getCPtr(album));
  }

}

}
