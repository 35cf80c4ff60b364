/*
 * Wraps one native media manager so managed callers can read and change its tracks and playlists,
 * start open, load, copy, delete and playlist operations, and read or set its flags. Every
 * instance call passes the stored native pointer, swigCPtr, to a matching entry point in
 * NORSANEXToolKitPINVOKE, and the constructor hands an upcast copy of the same pointer to
 * DatasetMobileManager so base members act on the same native object. New native objects that come
 * back are wrapped with ownership true, while pointers read from the manager's own state are
 * wrapped with ownership false and become null when zero. Many calls check SWIGPendingException
 * after the native call and rethrow what it holds. Dispose deletes an owned native object at most
 * once, clears the pointer and then runs the base Dispose.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class MediaManager : DatasetMobileManager {
  /// <summary>
  /// Native address of this manager, paired with this wrapper. HandleRef keeps the wrapper
  /// reachable until each platform invoke call returns, so the finalizer cannot run while a call is
  /// still using the pointer. Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. The base class gets the address
  /// returned by MediaManager_SWIGUpcast, not cPtr itself, so base members use an address suited to
  /// the base type while this class keeps the original address in swigCPtr.
  /// </summary>
  internal MediaManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.MediaManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used when another wrapper or a native call needs this object's address. A null argument gives
  /// a zero handle instead of throwing, so native code receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(MediaManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if the wrapper is collected without an earlier Dispose, because Dispose suppresses
  /// finalization. It goes through the same path, so an owned native object is still deleted.
  /// </summary>
  ~MediaManager() {
    Dispose();
  }

  /// <summary>
  /// The lock on the instance keeps an explicit Dispose from running the body at the same moment as
  /// another thread's Dispose. Example: on the first call with ownership true, the native object is
  /// deleted and swigCPtr is zeroed. On a second call the zero check skips the block, and only
  /// SuppressFinalize and base.Dispose run again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete call, so this wrapper never issues the native
        // delete twice. Wrappers built with cMemoryOwn false skip the delete and only drop their
        // pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_MediaManager(swigCPtr);
        }
        // Zeroed whether or not the object was owned, so this wrapper stops referring to the
        // native object in both cases.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // With the native side handled, the finalizer has nothing left to do. Suppressing it also
      // keeps it from entering Dispose a second time.
      GC.SuppressFinalize(this);
      // Runs inside the same lock and after swigCPtr is cleared, so the base releases its upcast
      // view last.
      base.Dispose();
    }
  }

  /// <summary>
  /// Static, so no manager instance or pointer is needed. The string is fetched from native code on
  /// every get and is not cached here.
  /// </summary>
  public static String ErrorDomain {
    get {
      return NORSANEXToolKitPINVOKE.MediaManager_ErrorDomain_get();
    } 
  }

  /// <summary>
  /// Like ErrorDomain, read from native code on each access and usable without a MediaManager
  /// instance.
  /// </summary>
  public static String NotificationMediaUpdate {
    get {
      return NORSANEXToolKitPINVOKE.MediaManager_NotificationMediaUpdate_get();
    } 
  }

  /// <summary>
  /// Static: it works only on the two maps passed in, sending their native pointers and updateIDs
  /// unchanged. An exception recorded by native code is thrown here, after the call has returned.
  /// </summary>
  public static void setTrackCopyStatusFromTrackSource(Int64_MediaTrack_ObjectMap tracks, Int64_MediaTrack_ObjectMap source, bool updateIDs) {
    NORSANEXToolKitPINVOKE.MediaManager_setTrackCopyStatusFromTrackSource(Int64_MediaTrack_ObjectMap.getCPtr(tracks), Int64_MediaTrack_ObjectMap.getCPtr(source), updateIDs);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base method by forwarding to the MediaManager entry point, so which data is
  /// cleared is decided by the native manager.
  /// </summary>
  public override void clearData() {
    NORSANEXToolKitPINVOKE.MediaManager_clearData(swigCPtr);
  }

  /// <summary>
  /// Read half of a flag exposed as two overloads. The bool overload below writes the same native
  /// value through its own entry point.
  /// </summary>
  public bool trialCopy() {
    return NORSANEXToolKitPINVOKE.MediaManager_trialCopy__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Write half of the trialCopy pair. The value goes to native code unchanged.
  /// </summary>
  public void trialCopy(bool value) {
    NORSANEXToolKitPINVOKE.MediaManager_trialCopy__SWIG_1(swigCPtr, value);
  }

  /// <summary>
  /// Read from the native manager on each call; this wrapper caches nothing.
  /// </summary>
  public bool iTunesMatchEnabled() {
    return NORSANEXToolKitPINVOKE.MediaManager_iTunesMatchEnabled(swigCPtr);
  }

  /// <summary>
  /// The name goes to native code as a marshalled string. No pending exception check follows this
  /// call.
  /// </summary>
  public void addiTunesPlaylist(string name) {
    NORSANEXToolKitPINVOKE.MediaManager_addiTunesPlaylist(swigCPtr, name);
  }

  /// <summary>
  /// Return marshalling builds a new managed string from the native result on each call.
  /// </summary>
  public string getiTunesMediaFolder() {
    return NORSANEXToolKitPINVOKE.MediaManager_getiTunesMediaFolder(swigCPtr);
  }

  /// <summary>
  /// The map wrapper is created with ownership true, so it is responsible for deleting the native
  /// map it holds once it is disposed.
  /// </summary>
  public Int64_MediaTrack_ObjectMap tracks() {
    return new Int64_MediaTrack_ObjectMap(NORSANEXToolKitPINVOKE.MediaManager_tracks(swigCPtr), true);
  }

  /// <summary>
  /// Same pattern as tracks(): a new owning wrapper around the native playlist map on every call.
  /// </summary>
  public Int64_MediaPlaylist_ObjectMap playlists() {
    return new Int64_MediaPlaylist_ObjectMap(NORSANEXToolKitPINVOKE.MediaManager_playlists(swigCPtr), true);
  }

  /// <summary>
  /// Returns nothing to the caller, unlike getMediaSync, which hands back a track map directly.
  /// </summary>
  public void getMediaASync() {
    NORSANEXToolKitPINVOKE.MediaManager_getMediaASync(swigCPtr);
  }

  /// <summary>
  /// error wraps a native optional out parameter whose pointer is passed along, so native code can
  /// write an Error into it. The returned map wrapper owns its native map.
  /// </summary>
  public Int64_MediaTrack_ObjectMap getMediaSync(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    return new Int64_MediaTrack_ObjectMap(NORSANEXToolKitPINVOKE.MediaManager_getMediaSync__SWIG_0(swigCPtr, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
  }

  /// <summary>
  /// Same fetch through a separate entry point with no error out parameter. The result is again an
  /// owning map wrapper.
  /// </summary>
  public Int64_MediaTrack_ObjectMap getMediaSync() {
    return new Int64_MediaTrack_ObjectMap(NORSANEXToolKitPINVOKE.MediaManager_getMediaSync__SWIG_1(swigCPtr), true);
  }

  /// <summary>
  /// Read half of another flag pair. The bool overload below stores the value through its own
  /// native entry point.
  /// </summary>
  public bool dontShowAgainProtectedWithDRMWarning() {
    return NORSANEXToolKitPINVOKE.MediaManager_dontShowAgainProtectedWithDRMWarning__SWIG_0(swigCPtr);
  }

  public void dontShowAgainProtectedWithDRMWarning(bool value) {
    NORSANEXToolKitPINVOKE.MediaManager_dontShowAgainProtectedWithDRMWarning__SWIG_1(swigCPtr, value);
  }

  /// <summary>
  /// Returned as a 64-bit long straight from native code, with no conversion here.
  /// </summary>
  public long primaryContainerPID() {
    return NORSANEXToolKitPINVOKE.MediaManager_primaryContainerPID(swigCPtr);
  }

  /// <summary>
  /// Another native 64-bit value, read fresh on each call.
  /// </summary>
  public long syncClientSyncAnchor() {
    return NORSANEXToolKitPINVOKE.MediaManager_syncClientSyncAnchor(swigCPtr);
  }

  /// <summary>
  /// A zero native pointer becomes null. Any other pointer is wrapped with ownership false, so this
  /// wrapper is not marked as the owner of the operation.
  /// </summary>
  public LegacyOperation playerLoadOperation() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.MediaManager_playerLoadOperation__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new LegacyOperation(cPtr, false);
  }

  /// <summary>
  /// Passes only the operation's native address. This class keeps no reference to the managed
  /// wrapper, so the caller keeps control of its lifetime.
  /// </summary>
  public void playerLoadOperation(LegacyOperation value) {
    NORSANEXToolKitPINVOKE.MediaManager_playerLoadOperation__SWIG_1(swigCPtr, LegacyOperation.getCPtr(value));
  }

  /// <summary>
  /// Both accessors reach a native member of the manager. The setter passes the vector's address.
  /// The getter wraps the native pointer without ownership, or returns null when it is zero.
  /// </summary>
  public MediaTrack_ObjectVector playerTracksInCache {
    set {
      NORSANEXToolKitPINVOKE.MediaManager_playerTracksInCache_set(swigCPtr, MediaTrack_ObjectVector.getCPtr(value));
    }
    
    get {
      IntPtr cPtr = NORSANEXToolKitPINVOKE.MediaManager_playerTracksInCache_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new MediaTrack_ObjectVector(cPtr, false);
    } 
  }

  /// <summary>
  /// runType is cast to its int value, so the managed RunType numbering must match the native enum.
  /// The returned operation wrapper is created with ownership true.
  /// </summary>
  public LegacyOperation_SafePointer open(long item, LegacyOperation.RunType runType) {
    return new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.MediaManager_open__SWIG_0(swigCPtr, item, (int)runType), true);
  }

  /// <summary>
  /// This overload has its own native entry point, open__SWIG_1. It does not route through the
  /// overload above.
  /// </summary>
  public LegacyOperation_SafePointer open(long item) {
    return new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.MediaManager_open__SWIG_1(swigCPtr, item), true);
  }

  /// <summary>
  /// Vector form: the wrapper ret is built first and the pending exception is checked afterwards.
  /// If native code recorded an error, the exception is thrown and the already-built ret is never
  /// returned.
  /// </summary>
  public LegacyOperation_SafePointer open(Int64_Vector items, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.MediaManager_open__SWIG_2(swigCPtr, Int64_Vector.getCPtr(items), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as above without runType, through the entry point open__SWIG_3.
  /// </summary>
  public LegacyOperation_SafePointer open(Int64_Vector items) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.MediaManager_open__SWIG_3(swigCPtr, Int64_Vector.getCPtr(items)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// trackUID is passed unchanged as a long. The operation wrapper owns its native handle.
  /// </summary>
  public LegacyOperation_SafePointer loadToPlay(long trackUID, LegacyOperation.RunType runType) {
    return new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.MediaManager_loadToPlay__SWIG_0(swigCPtr, trackUID, (int)runType), true);
  }

  /// <summary>
  /// This overload has its own native entry point and performs no pending exception check.
  /// </summary>
  public LegacyOperation_SafePointer loadToPlay(long trackUID) {
    return new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.MediaManager_loadToPlay__SWIG_1(swigCPtr, trackUID), true);
  }

  /// <summary>
  /// destinationPath is marshalled as a string, and the two folder flags and runType go through
  /// unchanged. The pending exception is checked only after the owning wrapper is built.
  /// </summary>
  public MediaOperationCopyToComputer_SafePointer copyToComputer(Int64_Vector items, string destinationPath, bool createFolderArtist, bool createFolderAlbum, LegacyOperation.RunType runType) {
    MediaOperationCopyToComputer_SafePointer ret = new MediaOperationCopyToComputer_SafePointer(NORSANEXToolKitPINVOKE.MediaManager_copyToComputer__SWIG_0(swigCPtr, Int64_Vector.getCPtr(items), destinationPath, createFolderArtist, createFolderAlbum, (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same copy without runType, through entry point copyToComputer__SWIG_1.
  /// </summary>
  public MediaOperationCopyToComputer_SafePointer copyToComputer(Int64_Vector items, string destinationPath, bool createFolderArtist, bool createFolderAlbum) {
    MediaOperationCopyToComputer_SafePointer ret = new MediaOperationCopyToComputer_SafePointer(NORSANEXToolKitPINVOKE.MediaManager_copyToComputer__SWIG_1(swigCPtr, Int64_Vector.getCPtr(items), destinationPath, createFolderArtist, createFolderAlbum), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the same MediaOperationCopyToComputer_SafePointer type as copyToComputer, so callers
  /// can treat results from both methods alike.
  /// </summary>
  public MediaOperationCopyToComputer_SafePointer copyToiTunes(Int64_Vector items, bool copyToiTunesImportPlaylists, LegacyOperation.RunType runType) {
    MediaOperationCopyToComputer_SafePointer ret = new MediaOperationCopyToComputer_SafePointer(NORSANEXToolKitPINVOKE.MediaManager_copyToiTunes__SWIG_0(swigCPtr, Int64_Vector.getCPtr(items), copyToiTunesImportPlaylists, (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without runType. copyToiTunesImportPlaylists is forwarded unchanged.
  /// </summary>
  public MediaOperationCopyToComputer_SafePointer copyToiTunes(Int64_Vector items, bool copyToiTunesImportPlaylists) {
    MediaOperationCopyToComputer_SafePointer ret = new MediaOperationCopyToComputer_SafePointer(NORSANEXToolKitPINVOKE.MediaManager_copyToiTunes__SWIG_1(swigCPtr, Int64_Vector.getCPtr(items), copyToiTunesImportPlaylists), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so a subclass may replace it, but this version calls native code directly. callback
  /// is a native function object passed by its address, and the native bool is returned only if no
  /// exception was recorded.
  /// </summary>
  public virtual bool copyTrackToComputer(MediaTrack track, string destinationPath, LegacyOperation operation, SWIGTYPE_p_std__functionT_void_fdoubleF_t callback) {
    bool ret = NORSANEXToolKitPINVOKE.MediaManager_copyTrackToComputer__SWIG_0(swigCPtr, MediaTrack.getCPtr(track), destinationPath, LegacyOperation.getCPtr(operation), SWIGTYPE_p_std__functionT_void_fdoubleF_t.getCPtr(callback));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same copy without a progress callback, through its own entry point.
  /// </summary>
  public virtual bool copyTrackToComputer(MediaTrack track, string destinationPath, LegacyOperation operation) {
    bool ret = NORSANEXToolKitPINVOKE.MediaManager_copyTrackToComputer__SWIG_1(swigCPtr, MediaTrack.getCPtr(track), destinationPath, LegacyOperation.getCPtr(operation));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result is always wrapped as an owning Error, even if the pointer is zero, and no
  /// pending exception check follows.
  /// </summary>
  public virtual Error loadTrack(MediaTrack track, LegacyOperation operation) {
    return new Error(NORSANEXToolKitPINVOKE.MediaManager_loadTrack(swigCPtr, MediaTrack.getCPtr(track), LegacyOperation.getCPtr(operation)), true);
  }

  /// <summary>
  /// Forwards a no-argument call to native code. Being virtual, it can be overridden on the managed
  /// side.
  /// </summary>
  public virtual void copyEnded() {
    NORSANEXToolKitPINVOKE.MediaManager_copyEnded(swigCPtr);
  }

  /// <summary>
  /// copyToDevice has eight overloads, numbered __SWIG_0 to __SWIG_7. They take either track
  /// objects or path strings, plus zero to three trailing options, and each goes to its own native
  /// entry point. All of them check the pending exception after building an owning wrapper.
  /// </summary>
  public virtual LegacyOperation_SafePointer copyToDevice(MediaTrack_ObjectVector tracks, LegacyOperation.RunType runType, bool notShownInPopover, bool doNotCheckTrial) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.MediaManager_copyToDevice__SWIG_0(swigCPtr, MediaTrack_ObjectVector.getCPtr(tracks), (int)runType, notShownInPopover, doNotCheckTrial), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drops doNotCheckTrial; the native entry point for this overload receives no value for it.
  /// </summary>
  public virtual LegacyOperation_SafePointer copyToDevice(MediaTrack_ObjectVector tracks, LegacyOperation.RunType runType, bool notShownInPopover) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.MediaManager_copyToDevice__SWIG_1(swigCPtr, MediaTrack_ObjectVector.getCPtr(tracks), (int)runType, notShownInPopover), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only tracks and runType are passed on.
  /// </summary>
  public virtual LegacyOperation_SafePointer copyToDevice(MediaTrack_ObjectVector tracks, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.MediaManager_copyToDevice__SWIG_2(swigCPtr, MediaTrack_ObjectVector.getCPtr(tracks), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Track form with no options at all.
  /// </summary>
  public virtual LegacyOperation_SafePointer copyToDevice(MediaTrack_ObjectVector tracks) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.MediaManager_copyToDevice__SWIG_3(swigCPtr, MediaTrack_ObjectVector.getCPtr(tracks)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The path-string forms mirror the track forms above: each path in the String_Vector is handed
  /// to native code by the vector's address.
  /// </summary>
  public virtual LegacyOperation_SafePointer copyToDevice(String_Vector paths, LegacyOperation.RunType runType, bool notShownInPopover, bool doNotCheckTrial) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.MediaManager_copyToDevice__SWIG_4(swigCPtr, String_Vector.getCPtr(paths), (int)runType, notShownInPopover, doNotCheckTrial), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual LegacyOperation_SafePointer copyToDevice(String_Vector paths, LegacyOperation.RunType runType, bool notShownInPopover) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.MediaManager_copyToDevice__SWIG_5(swigCPtr, String_Vector.getCPtr(paths), (int)runType, notShownInPopover), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual LegacyOperation_SafePointer copyToDevice(String_Vector paths, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.MediaManager_copyToDevice__SWIG_6(swigCPtr, String_Vector.getCPtr(paths), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Path form with no options.
  /// </summary>
  public virtual LegacyOperation_SafePointer copyToDevice(String_Vector paths) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.MediaManager_copyToDevice__SWIG_7(swigCPtr, String_Vector.getCPtr(paths)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// runType is cast to int as elsewhere. The returned operation wrapper owns its handle.
  /// </summary>
  public virtual LegacyOperation_SafePointer deleteTracksFromDevice(MediaTrack_ObjectVector tracks, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.MediaManager_deleteTracksFromDevice__SWIG_0(swigCPtr, MediaTrack_ObjectVector.getCPtr(tracks), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload has no runType and uses its own entry point.
  /// </summary>
  public virtual LegacyOperation_SafePointer deleteTracksFromDevice(MediaTrack_ObjectVector tracks) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.MediaManager_deleteTracksFromDevice__SWIG_1(swigCPtr, MediaTrack_ObjectVector.getCPtr(tracks)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The unnamed createPlaylist forms do no pending exception check. The named forms below do check
  /// it after passing the string.
  /// </summary>
  public virtual LegacyOperation_SafePointer createPlaylist(LegacyOperation.RunType runType) {
    return new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.MediaManager_createPlaylist__SWIG_0(swigCPtr, (int)runType), true);
  }

  public virtual LegacyOperation_SafePointer createPlaylist() {
    return new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.MediaManager_createPlaylist__SWIG_1(swigCPtr), true);
  }

  /// <summary>
  /// The name is marshalled to native code, and any recorded native exception is rethrown before
  /// ret is returned.
  /// </summary>
  public virtual LegacyOperation_SafePointer createPlaylist(string name, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.MediaManager_createPlaylist__SWIG_2(swigCPtr, name, (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual LegacyOperation_SafePointer createPlaylist(string name) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.MediaManager_createPlaylist__SWIG_3(swigCPtr, name), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// confirmDelete and runType are forwarded unchanged. The playlists go by the address of their
  /// native vector.
  /// </summary>
  public virtual LegacyOperation_SafePointer deletePlaylist(MediaPlaylist_ObjectVector playlists, bool confirmDelete, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.MediaManager_deletePlaylist__SWIG_0(swigCPtr, MediaPlaylist_ObjectVector.getCPtr(playlists), confirmDelete, (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual LegacyOperation_SafePointer deletePlaylist(MediaPlaylist_ObjectVector playlists, bool confirmDelete) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.MediaManager_deletePlaylist__SWIG_1(swigCPtr, MediaPlaylist_ObjectVector.getCPtr(playlists), confirmDelete), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The rename forms without a name do no pending exception check. The forms that take a name do.
  /// </summary>
  public virtual LegacyOperation_SafePointer renamePlaylist(MediaPlaylist playlist, LegacyOperation.RunType runType) {
    return new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.MediaManager_renamePlaylist__SWIG_0(swigCPtr, MediaPlaylist.getCPtr(playlist), (int)runType), true);
  }

  public virtual LegacyOperation_SafePointer renamePlaylist(MediaPlaylist playlist) {
    return new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.MediaManager_renamePlaylist__SWIG_1(swigCPtr, MediaPlaylist.getCPtr(playlist)), true);
  }

  public virtual LegacyOperation_SafePointer renamePlaylist(MediaPlaylist playlist, string name, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.MediaManager_renamePlaylist__SWIG_2(swigCPtr, MediaPlaylist.getCPtr(playlist), name, (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual LegacyOperation_SafePointer renamePlaylist(MediaPlaylist playlist, string name) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.MediaManager_renamePlaylist__SWIG_3(swigCPtr, MediaPlaylist.getCPtr(playlist), name), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool parameter copyToDevice shares its name with the copyToDevice methods but is only a
  /// value passed through to native code.
  /// </summary>
  public virtual LegacyOperation_SafePointer addToPlaylist(MediaPlaylist playlist, MediaTrack_ObjectVector tracks, bool copyToDevice, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.MediaManager_addToPlaylist__SWIG_0(swigCPtr, MediaPlaylist.getCPtr(playlist), MediaTrack_ObjectVector.getCPtr(tracks), copyToDevice, (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual LegacyOperation_SafePointer addToPlaylist(MediaPlaylist playlist, MediaTrack_ObjectVector tracks, bool copyToDevice) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.MediaManager_addToPlaylist__SWIG_1(swigCPtr, MediaPlaylist.getCPtr(playlist), MediaTrack_ObjectVector.getCPtr(tracks), copyToDevice), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same argument layout as addToPlaylist but without the bool flag.
  /// </summary>
  public virtual LegacyOperation_SafePointer removeFromPlaylist(MediaPlaylist playlist, MediaTrack_ObjectVector tracks, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.MediaManager_removeFromPlaylist__SWIG_0(swigCPtr, MediaPlaylist.getCPtr(playlist), MediaTrack_ObjectVector.getCPtr(tracks), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual LegacyOperation_SafePointer removeFromPlaylist(MediaPlaylist playlist, MediaTrack_ObjectVector tracks) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.MediaManager_removeFromPlaylist__SWIG_1(swigCPtr, MediaPlaylist.getCPtr(playlist), MediaTrack_ObjectVector.getCPtr(tracks)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// beforeEachTrack and afterEachTrack are native function objects passed by address. Their
  /// wrapper type names mark a bool result taking a path string and a track pointer respectively.
  /// The returned vector wrapper owns its native vector.
  /// </summary>
  public MediaTrack_ObjectVector mediaTracksFromFiles(String_Vector paths, SWIGTYPE_p_std__functionT_bool_fstd__string_const_RF_t beforeEachTrack, SWIGTYPE_p_std__functionT_bool_fNORSANEX__MediaTrack_pF_t afterEachTrack) {
    MediaTrack_ObjectVector ret = new MediaTrack_ObjectVector(NORSANEXToolKitPINVOKE.MediaManager_mediaTracksFromFiles__SWIG_0(swigCPtr, String_Vector.getCPtr(paths), SWIGTYPE_p_std__functionT_bool_fstd__string_const_RF_t.getCPtr(beforeEachTrack), SWIGTYPE_p_std__functionT_bool_fNORSANEX__MediaTrack_pF_t.getCPtr(afterEachTrack)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the before-each callback, through its own entry point.
  /// </summary>
  public MediaTrack_ObjectVector mediaTracksFromFiles(String_Vector paths, SWIGTYPE_p_std__functionT_bool_fstd__string_const_RF_t beforeEachTrack) {
    MediaTrack_ObjectVector ret = new MediaTrack_ObjectVector(NORSANEXToolKitPINVOKE.MediaManager_mediaTracksFromFiles__SWIG_1(swigCPtr, String_Vector.getCPtr(paths), SWIGTYPE_p_std__functionT_bool_fstd__string_const_RF_t.getCPtr(beforeEachTrack)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the paths alone, with no per-track callbacks.
  /// </summary>
  public MediaTrack_ObjectVector mediaTracksFromFiles(String_Vector paths) {
    MediaTrack_ObjectVector ret = new MediaTrack_ObjectVector(NORSANEXToolKitPINVOKE.MediaManager_mediaTracksFromFiles__SWIG_2(swigCPtr, String_Vector.getCPtr(paths)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is an owning wrapper around a native AutoPointer to a track. The pending exception
  /// is checked after the wrapper exists.
  /// </summary>
  public SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__MediaTrack_t mediaTrackFromFile(string path) {
    SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__MediaTrack_t ret = new SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__MediaTrack_t(NORSANEXToolKitPINVOKE.MediaManager_mediaTrackFromFile(swigCPtr, path), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool unless an exception was recorded, in which case it throws instead.
  /// </summary>
  public bool setFileTags(string filePath, MediaTrack track) {
    bool ret = NORSANEXToolKitPINVOKE.MediaManager_setFileTags(swigCPtr, filePath, MediaTrack.getCPtr(track));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There are three overloads, from both arguments down to none, each with its own native entry
  /// point. playlists is passed by the address of its native vector, and the returned map wrapper
  /// is owning.
  /// </summary>
  public Int64_MediaTrack_ObjectMap iTunesLocalTracks(bool onlyExistingFiles, MediaPlaylist_ObjectVector playlists) {
    return new Int64_MediaTrack_ObjectMap(NORSANEXToolKitPINVOKE.MediaManager_iTunesLocalTracks__SWIG_0(swigCPtr, onlyExistingFiles, MediaPlaylist_ObjectVector.getCPtr(playlists)), true);
  }

  public Int64_MediaTrack_ObjectMap iTunesLocalTracks(bool onlyExistingFiles) {
    return new Int64_MediaTrack_ObjectMap(NORSANEXToolKitPINVOKE.MediaManager_iTunesLocalTracks__SWIG_1(swigCPtr, onlyExistingFiles), true);
  }

  public Int64_MediaTrack_ObjectMap iTunesLocalTracks() {
    return new Int64_MediaTrack_ObjectMap(NORSANEXToolKitPINVOKE.MediaManager_iTunesLocalTracks__SWIG_2(swigCPtr), true);
  }

  /// <summary>
  /// A native 64-bit value, read on each call without caching.
  /// </summary>
  public long uniqueIDForNewTrack() {
    return NORSANEXToolKitPINVOKE.MediaManager_uniqueIDForNewTrack(swigCPtr);
  }

  /// <summary>
  /// Forwards to native code with no arguments. Several add and remove overloads below also take a
  /// softRefresh bool.
  /// </summary>
  public void softRefresh() {
    NORSANEXToolKitPINVOKE.MediaManager_softRefresh(swigCPtr);
  }

  /// <summary>
  /// addTracks has six overloads: an ObjectVector, a plain Vector, or a begin and end iterator
  /// pair, each with or without softRefresh. Every one checks the pending exception after the call.
  /// </summary>
  public void addTracks(MediaTrack_ObjectVector tracks, bool softRefresh) {
    NORSANEXToolKitPINVOKE.MediaManager_addTracks__SWIG_0(swigCPtr, MediaTrack_ObjectVector.getCPtr(tracks), softRefresh);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addTracks(MediaTrack_ObjectVector tracks) {
    NORSANEXToolKitPINVOKE.MediaManager_addTracks__SWIG_1(swigCPtr, MediaTrack_ObjectVector.getCPtr(tracks));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addTracks(MediaTrack_Vector tracks, bool softRefresh) {
    NORSANEXToolKitPINVOKE.MediaManager_addTracks__SWIG_2(swigCPtr, MediaTrack_Vector.getCPtr(tracks), softRefresh);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addTracks(MediaTrack_Vector tracks) {
    NORSANEXToolKitPINVOKE.MediaManager_addTracks__SWIG_3(swigCPtr, MediaTrack_Vector.getCPtr(tracks));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// begin and end are native iterators passed by address. Under standard iterator rules they must
  /// come from the same native vector, with end reachable from begin.
  /// </summary>
  public void addTracks(SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__iterator begin, SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__iterator end, bool softRefresh) {
    NORSANEXToolKitPINVOKE.MediaManager_addTracks__SWIG_4(swigCPtr, SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__iterator.getCPtr(begin), SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__iterator.getCPtr(end), softRefresh);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addTracks(SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__iterator begin, SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__iterator end) {
    NORSANEXToolKitPINVOKE.MediaManager_addTracks__SWIG_5(swigCPtr, SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__iterator.getCPtr(begin), SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__iterator.getCPtr(end));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// removeTracks mirrors addTracks: the same six input shapes, each with its own entry point and a
  /// pending exception check.
  /// </summary>
  public void removeTracks(MediaTrack_ObjectVector tracks, bool softRefresh) {
    NORSANEXToolKitPINVOKE.MediaManager_removeTracks__SWIG_0(swigCPtr, MediaTrack_ObjectVector.getCPtr(tracks), softRefresh);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeTracks(MediaTrack_ObjectVector tracks) {
    NORSANEXToolKitPINVOKE.MediaManager_removeTracks__SWIG_1(swigCPtr, MediaTrack_ObjectVector.getCPtr(tracks));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeTracks(MediaTrack_Vector tracks, bool softRefresh) {
    NORSANEXToolKitPINVOKE.MediaManager_removeTracks__SWIG_2(swigCPtr, MediaTrack_Vector.getCPtr(tracks), softRefresh);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeTracks(MediaTrack_Vector tracks) {
    NORSANEXToolKitPINVOKE.MediaManager_removeTracks__SWIG_3(swigCPtr, MediaTrack_Vector.getCPtr(tracks));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The same iterator rule applies here: both iterators must belong to the same native vector.
  /// </summary>
  public void removeTracks(SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__iterator begin, SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__iterator end, bool softRefresh) {
    NORSANEXToolKitPINVOKE.MediaManager_removeTracks__SWIG_4(swigCPtr, SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__iterator.getCPtr(begin), SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__iterator.getCPtr(end), softRefresh);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeTracks(SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__iterator begin, SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__iterator end) {
    NORSANEXToolKitPINVOKE.MediaManager_removeTracks__SWIG_5(swigCPtr, SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__iterator.getCPtr(begin), SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__iterator.getCPtr(end));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// addPlaylists follows the same six-overload pattern for playlists, and each overload rethrows
  /// any recorded native exception.
  /// </summary>
  public void addPlaylists(MediaPlaylist_ObjectVector playlists, bool softRefresh) {
    NORSANEXToolKitPINVOKE.MediaManager_addPlaylists__SWIG_0(swigCPtr, MediaPlaylist_ObjectVector.getCPtr(playlists), softRefresh);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addPlaylists(MediaPlaylist_ObjectVector playlists) {
    NORSANEXToolKitPINVOKE.MediaManager_addPlaylists__SWIG_1(swigCPtr, MediaPlaylist_ObjectVector.getCPtr(playlists));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addPlaylists(MediaPlaylist_Vector playlists, bool softRefresh) {
    NORSANEXToolKitPINVOKE.MediaManager_addPlaylists__SWIG_2(swigCPtr, MediaPlaylist_Vector.getCPtr(playlists), softRefresh);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addPlaylists(MediaPlaylist_Vector playlists) {
    NORSANEXToolKitPINVOKE.MediaManager_addPlaylists__SWIG_3(swigCPtr, MediaPlaylist_Vector.getCPtr(playlists));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Iterator-pair form for playlists. Both iterators must come from one native vector.
  /// </summary>
  public void addPlaylists(SWIGTYPE_p_std__vectorT_NORSANEX__MediaPlaylist_p_t__iterator begin, SWIGTYPE_p_std__vectorT_NORSANEX__MediaPlaylist_p_t__iterator end, bool softRefresh) {
    NORSANEXToolKitPINVOKE.MediaManager_addPlaylists__SWIG_4(swigCPtr, SWIGTYPE_p_std__vectorT_NORSANEX__MediaPlaylist_p_t__iterator.getCPtr(begin), SWIGTYPE_p_std__vectorT_NORSANEX__MediaPlaylist_p_t__iterator.getCPtr(end), softRefresh);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addPlaylists(SWIGTYPE_p_std__vectorT_NORSANEX__MediaPlaylist_p_t__iterator begin, SWIGTYPE_p_std__vectorT_NORSANEX__MediaPlaylist_p_t__iterator end) {
    NORSANEXToolKitPINVOKE.MediaManager_addPlaylists__SWIG_5(swigCPtr, SWIGTYPE_p_std__vectorT_NORSANEX__MediaPlaylist_p_t__iterator.getCPtr(begin), SWIGTYPE_p_std__vectorT_NORSANEX__MediaPlaylist_p_t__iterator.getCPtr(end));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// removePlaylists mirrors addPlaylists overload for overload.
  /// </summary>
  public void removePlaylists(MediaPlaylist_ObjectVector playlists, bool softRefresh) {
    NORSANEXToolKitPINVOKE.MediaManager_removePlaylists__SWIG_0(swigCPtr, MediaPlaylist_ObjectVector.getCPtr(playlists), softRefresh);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removePlaylists(MediaPlaylist_ObjectVector playlists) {
    NORSANEXToolKitPINVOKE.MediaManager_removePlaylists__SWIG_1(swigCPtr, MediaPlaylist_ObjectVector.getCPtr(playlists));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removePlaylists(MediaPlaylist_Vector playlists, bool softRefresh) {
    NORSANEXToolKitPINVOKE.MediaManager_removePlaylists__SWIG_2(swigCPtr, MediaPlaylist_Vector.getCPtr(playlists), softRefresh);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removePlaylists(MediaPlaylist_Vector playlists) {
    NORSANEXToolKitPINVOKE.MediaManager_removePlaylists__SWIG_3(swigCPtr, MediaPlaylist_Vector.getCPtr(playlists));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Iterator-pair removal, with the same range rule as the add form.
  /// </summary>
  public void removePlaylists(SWIGTYPE_p_std__vectorT_NORSANEX__MediaPlaylist_p_t__iterator begin, SWIGTYPE_p_std__vectorT_NORSANEX__MediaPlaylist_p_t__iterator end, bool softRefresh) {
    NORSANEXToolKitPINVOKE.MediaManager_removePlaylists__SWIG_4(swigCPtr, SWIGTYPE_p_std__vectorT_NORSANEX__MediaPlaylist_p_t__iterator.getCPtr(begin), SWIGTYPE_p_std__vectorT_NORSANEX__MediaPlaylist_p_t__iterator.getCPtr(end), softRefresh);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removePlaylists(SWIGTYPE_p_std__vectorT_NORSANEX__MediaPlaylist_p_t__iterator begin, SWIGTYPE_p_std__vectorT_NORSANEX__MediaPlaylist_p_t__iterator end) {
    NORSANEXToolKitPINVOKE.MediaManager_removePlaylists__SWIG_5(swigCPtr, SWIGTYPE_p_std__vectorT_NORSANEX__MediaPlaylist_p_t__iterator.getCPtr(begin), SWIGTYPE_p_std__vectorT_NORSANEX__MediaPlaylist_p_t__iterator.getCPtr(end));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it needs only the file path. The native string result is returned only after the
  /// pending exception check.
  /// </summary>
  public static string extractArtworkForLocalFile(string filePath) {
    string ret = NORSANEXToolKitPINVOKE.MediaManager_extractArtworkForLocalFile(filePath);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is wrapped as an owning Operation_AutoPointer, and no pending exception check
  /// follows.
  /// </summary>
  public Operation_AutoPointer updatePlaylist(MediaPlaylist playlist, MediaTrack_ObjectVector tracks) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.MediaManager_updatePlaylist(swigCPtr, MediaPlaylist.getCPtr(playlist), MediaTrack_ObjectVector.getCPtr(tracks)), true);
  }

  /// <summary>
  /// Read from native code on each call; nothing is cached in this wrapper.
  /// </summary>
  public bool isProcessingArtworks() {
    return NORSANEXToolKitPINVOKE.MediaManager_isProcessingArtworks(swigCPtr);
  }

  /// <summary>
  /// Returns nothing to the caller.
  /// </summary>
  public void extractArtworksAsync() {
    NORSANEXToolKitPINVOKE.MediaManager_extractArtworksAsync(swigCPtr);
  }

  /// <summary>
  /// Forwards a no-argument call to native code and returns no result.
  /// </summary>
  public void checkIfTracksAlreadyExistIniTunes() {
    NORSANEXToolKitPINVOKE.MediaManager_checkIfTracksAlreadyExistIniTunes(swigCPtr);
  }

}

}
