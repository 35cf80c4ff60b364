/*
 * Presents a native iTunes library, reached through getInstance, as Int64-keyed track maps,
 * playlists and lookups by uid. It also lets callers add tracks and playlists or register a static
 * load callback. It extends iTunesLibrary_PIMPL, handing that base the upcast pointer and keeping
 * its own handle for the calls made here.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class iTunesLibrary : iTunesLibrary_PIMPL {
  private HandleRef swigCPtr;

  internal iTunesLibrary(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.iTunesLibrary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(iTunesLibrary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~iTunesLibrary() {
    Dispose();
  }

  /// <summary>
  /// Deletes through the derived delete function first and clears the shared ownership flag before
  /// base.Dispose runs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_iTunesLibrary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each call returns a new non-owning wrapper, or null when the native side yields a zero
  /// pointer.
  /// </summary>
  public static iTunesLibrary getInstance() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iTunesLibrary_getInstance();
    return (cPtr == IntPtr.Zero) ? null : new iTunesLibrary(cPtr, false);
  }

  /// <summary>
  /// Static: the callback wrapper passes through getCPtr, so null sends a zero pointer, and the
  /// native boolean is returned as is.
  /// </summary>
  public static bool setLoadCallback(SWIGTYPE_p_f_p_NORSANEX__iTunesLibrary__void callback) {
    return NORSANEXToolKitPINVOKE.iTunesLibrary_setLoadCallback(SWIGTYPE_p_f_p_NORSANEX__iTunesLibrary__void.getCPtr(callback));
  }

  public string getiTunesMediaFolder() {
    return NORSANEXToolKitPINVOKE.iTunesLibrary_getiTunesMediaFolder(swigCPtr);
  }

  public void getiTunesLibraryXMLFile() {
    NORSANEXToolKitPINVOKE.iTunesLibrary_getiTunesLibraryXMLFile(swigCPtr);
  }

  public bool isEmpty() {
    return NORSANEXToolKitPINVOKE.iTunesLibrary_isEmpty(swigCPtr);
  }

  /// <summary>
  /// tracks and tracksOnLocalDisk each return a new owned map wrapper on every call.
  /// </summary>
  public Int64_MediaTrack_ObjectMap tracks() {
    return new Int64_MediaTrack_ObjectMap(NORSANEXToolKitPINVOKE.iTunesLibrary_tracks(swigCPtr), true);
  }

  public Int64_MediaTrack_ObjectMap tracksOnLocalDisk() {
    return new Int64_MediaTrack_ObjectMap(NORSANEXToolKitPINVOKE.iTunesLibrary_tracksOnLocalDisk(swigCPtr), true);
  }

  public MediaPlaylist_ObjectVector playlists() {
    return new MediaPlaylist_ObjectVector(NORSANEXToolKitPINVOKE.iTunesLibrary_playlists(swigCPtr), true);
  }

  /// <summary>
  /// Yields null when the native lookup returns a zero pointer, and otherwise a wrapper that does
  /// not own the track.
  /// </summary>
  public MediaTrack trackWithUID(long uid) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iTunesLibrary_trackWithUID(swigCPtr, uid);
    return (cPtr == IntPtr.Zero) ? null : new MediaTrack(cPtr, false);
  }

  /// <summary>
  /// Only the track's native handle is passed, so a null track sends a zero pointer; addPlaylist
  /// works the same way.
  /// </summary>
  public void addTrack(MediaTrack track) {
    NORSANEXToolKitPINVOKE.iTunesLibrary_addTrack(swigCPtr, MediaTrack.getCPtr(track));
  }

  public void addPlaylist(MediaPlaylist playlist) {
    NORSANEXToolKitPINVOKE.iTunesLibrary_addPlaylist(swigCPtr, MediaPlaylist.getCPtr(playlist));
  }

}

}
