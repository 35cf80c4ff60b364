/*
 * Wraps a native helper bound to a MediaManager. Tracks are registered with addTrack, optionally
 * paired with a playlist, and read back as tracks to upload, playlists to create and a map from
 * playlist to track vector; each result is returned as an owning wrapper. sync returns an owning
 * LegacyOperation_SafePointer. The class derives from CoreObject, passing an upcast pointer to the
 * base and keeping the original pointer for its own calls.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class MediaSyncHelper : CoreObject {
  /// <summary>
  /// Native pointer as this derived type; the base holds the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after MediaSyncHelper_SWIGUpcast, while swigCPtr keeps the
  /// original for this class's native calls.
  /// </summary>
  internal MediaSyncHelper(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.MediaSyncHelper_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MediaSyncHelper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MediaSyncHelper() {
    Dispose();
  }

  /// <summary>
  /// Deletes through this class's handle if owned, clearing the inherited swigCMemOwn flag first.
  /// base.Dispose then sees the flag already cleared.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_MediaSyncHelper(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public MediaSyncHelper(MediaManager mediaManager) : this(NORSANEXToolKitPINVOKE.new_MediaSyncHelper(MediaManager.getCPtr(mediaManager)), true) {
  }

  public void addTrack(MediaTrack track, MediaPlaylist playlist) {
    NORSANEXToolKitPINVOKE.MediaSyncHelper_addTrack__SWIG_0(swigCPtr, MediaTrack.getCPtr(track), MediaPlaylist.getCPtr(playlist));
  }

  public void addTrack(MediaTrack track) {
    NORSANEXToolKitPINVOKE.MediaSyncHelper_addTrack__SWIG_1(swigCPtr, MediaTrack.getCPtr(track));
  }

  public MediaTrack_Vector tracksToUpload() {
    return new MediaTrack_Vector(NORSANEXToolKitPINVOKE.MediaSyncHelper_tracksToUpload(swigCPtr), true);
  }

  public MediaPlaylist_Vector playlistsToCreate() {
    return new MediaPlaylist_Vector(NORSANEXToolKitPINVOKE.MediaSyncHelper_playlistsToCreate(swigCPtr), true);
  }

  public MediaPlaylist_MediaTrack_Vector_Map tracksToAddToPlaylists() {
    return new MediaPlaylist_MediaTrack_Vector_Map(NORSANEXToolKitPINVOKE.MediaSyncHelper_tracksToAddToPlaylists(swigCPtr), true);
  }

  /// <summary>
  /// The enum is passed as its int value, and the returned wrapper owns its native handle.
  /// </summary>
  public LegacyOperation_SafePointer sync(LegacyOperation.RunType runType) {
    return new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.MediaSyncHelper_sync(swigCPtr, (int)runType), true);
  }

  /// <summary>
  /// Wraps the manager with false as the ownership flag; returns null for a zero pointer.
  /// </summary>
  public MediaManager mediaManager() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.MediaSyncHelper_mediaManager(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new MediaManager(cPtr, false);
  }

  public ulong trackCount() {
    return NORSANEXToolKitPINVOKE.MediaSyncHelper_trackCount(swigCPtr);
  }

}

}
