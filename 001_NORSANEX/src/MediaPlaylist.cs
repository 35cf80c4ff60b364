/*
 * Wraps a native media playlist: the lower-case methods each forward a get or set to native
 * through the stored pointer, and the capitalised properties check HasSwigHandle first and return
 * fallbacks. Name and AccessibilityLabel cache their first result in private fields, so later
 * native changes are not seen, and Name's setter changes only that cache. Tracks copies each
 * native track into a new MediaTrack tagged with this playlist and its 1-based position.
 */
namespace NORSANEX {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class MediaPlaylist : CoreObject, IDatasetObject, IAccessibleElement {
  private HandleRef swigCPtr;
  
  public long uid() {
    return NORSANEXToolKitPINVOKE.MediaPlaylist_uid__SWIG_0(swigCPtr);
  }

  public void uid(long value) {
    NORSANEXToolKitPINVOKE.MediaPlaylist_uid__SWIG_1(swigCPtr, value);
  }

  public uint kind() {
    return NORSANEXToolKitPINVOKE.MediaPlaylist_kind__SWIG_0(swigCPtr);
  }

  public void kind(uint value) {
    NORSANEXToolKitPINVOKE.MediaPlaylist_kind__SWIG_1(swigCPtr, value);
  }

  public DistinguishedKind distinguishedKind() {
    // The native int is cast straight to the enum, so a value with no named member passes through
    // unchanged.
    return (DistinguishedKind)NORSANEXToolKitPINVOKE.MediaPlaylist_distinguishedKind__SWIG_0(swigCPtr);
  }

  public void distinguishedKind(DistinguishedKind value) {
    NORSANEXToolKitPINVOKE.MediaPlaylist_distinguishedKind__SWIG_1(swigCPtr, (int)value);
  }

  public string name() {
    return NORSANEXToolKitPINVOKE.MediaPlaylist_name__SWIG_0(swigCPtr);
  }

  public void name(string value) {
    NORSANEXToolKitPINVOKE.MediaPlaylist_name__SWIG_1(swigCPtr, value);
    // String setters can raise a native exception, which is rethrown here after the call.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string persistentID() {
    return NORSANEXToolKitPINVOKE.MediaPlaylist_persistentID__SWIG_0(swigCPtr);
  }

  public void persistentID(string value) {
    NORSANEXToolKitPINVOKE.MediaPlaylist_persistentID__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string fullTextIndex() {
    return NORSANEXToolKitPINVOKE.MediaPlaylist_fullTextIndex__SWIG_0(swigCPtr);
  }

  public void fullTextIndex(string value) {
    NORSANEXToolKitPINVOKE.MediaPlaylist_fullTextIndex__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public MediaTrack_ObjectVector tracks() {
    // The returned vector owns its native storage and frees it when disposed or finalized.
    return new MediaTrack_ObjectVector(NORSANEXToolKitPINVOKE.MediaPlaylist_tracks(swigCPtr), true);
  }

  public MediaPlaylist() : this(NORSANEXToolKitPINVOKE.new_MediaPlaylist__SWIG_0(), true) {
  }

  public MediaPlaylist(MediaPlaylist o) : this(NORSANEXToolKitPINVOKE.new_MediaPlaylist__SWIG_1(MediaPlaylist.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addTrack(MediaTrack track) {
    NORSANEXToolKitPINVOKE.MediaPlaylist_addTrack(swigCPtr, MediaTrack.getCPtr(track));
  }

  public void removeTrack(MediaTrack track) {
    NORSANEXToolKitPINVOKE.MediaPlaylist_removeTrack(swigCPtr, MediaTrack.getCPtr(track));
  }

  public string accessibilityLabel() {
    return NORSANEXToolKitPINVOKE.MediaPlaylist_accessibilityLabel(swigCPtr);
  }

  /// <summary>
  /// These numeric values cross to native through an int cast in distinguishedKind(value), so they
  /// must match native's numbering; the gaps are part of that numbering.
  /// </summary>
  public enum DistinguishedKind {
    DistinguishedKindUnknown = 0,
    DistinguishedKindMovies = 2,
    DistinguishedKindTVShows = 3,
    DistinguishedKindMusic = 4,
    DistinguishedKindAudioBooks = 5,
    DistinguishedKindPodcast = 10,
    DistinguishedKindPurchasedMusic = 19,
    DistinguishedKindGenius = 26,
    DistinguishedKindITunesU = 31,
    DistinguishedKindHomeVideos = 48,
    DistinguishedKindDownloadedMusic = 65,
    DistinguishedKindDownloadedMovies = 66,
    DistinguishedKindDownloadedTVShows = 67
  }

  /// <summary>
  /// Kind starts at 1, so the (Kind)0 returned by MediaPlaylistKind without a handle is not a named
  /// member.
  /// </summary>
  public enum Kind {
    KindUser = 1,
    KindSmart = 2,
    KindUnknown = 3
  }

  internal MediaPlaylist(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.MediaPlaylist_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MediaPlaylist obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MediaPlaylist() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_MediaPlaylist(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  private string _AccessibilityLabel;
  private string _Name;
  public string AccessibilityLabel {
  get {
  	// The first read is cached, including the "" fallback, so if this first runs without a handle
  	// it keeps returning "" afterwards.
  	if (_AccessibilityLabel == null) { _AccessibilityLabel = (HasSwigHandle()) ? accessibilityLabel() ?? "" : ""; };
  	return _AccessibilityLabel;     
  }
  }
  public long Uid { get {
	if (!HasSwigHandle()) return 0;  
    return uid();
  } }
   public string PersistentID { get {
	if (!HasSwigHandle()) return null; 
    return persistentID();
  } }
  public MediaPlaylist.Kind MediaPlaylistKind { get {
    // Returns (Kind)0 with no handle, which does not match any named Kind value.
    if(!HasSwigHandle()) return (MediaPlaylist.Kind)0;      
    return (MediaPlaylist.Kind)kind();
  } }
  public DistinguishedKind MediaPlaylistDistinguishedKind { get {
    if(!HasSwigHandle()) return DistinguishedKind.DistinguishedKindUnknown;    
    return distinguishedKind();
  } }
  public string Name { 
    get {
		// With no handle this caches "n/a"; a set value replaces the cache without reaching
		// native, and setting null makes the next get read native again.
		if (_Name == null) { _Name = (HasSwigHandle()) ? name() ?? "" : "n/a"; };
  		return _Name;
    }  
    set {
    	_Name = value;
    }
   }
   public List<MediaTrack> Tracks { get {
    if(!HasSwigHandle()) {
    	// With no handle this logs and returns an empty list, not null as ProcessedTracks does.
    	Debug.Log("This MediaPlaylist object has not SWIG Hadle...(returninfg an empty array)");
    	return new List<MediaTrack>();
    }
    List<MediaTrack> retV = new List<MediaTrack>();
    MediaTrack tmpTrk;
    // Positions are 1-based: the first track gets PhysicalOrder 1 and the third gets 3.
    UInt64 idx = 1;
    foreach(MediaTrack t in tracks()) {
    	// Each track is copied, so setting Playlist and PhysicalOrder changes only the copy and
    	// not the element of the native vector.
    	tmpTrk = new MediaTrack(t);
    	tmpTrk.Playlist = this;
    	tmpTrk.PhysicalOrder = idx;
    	retV.Add(tmpTrk);
    	idx++;
    }	
  	return retV;
  } }
  public string FullTextIndex { get {
	// Returns "n/a" when there is no handle and "" when native returns null.
	if (!HasSwigHandle()) return "n/a";  
    return fullTextIndex() ?? "";
  } }

  public bool isAlreadyIniTunes() {
    return NORSANEXToolKitPINVOKE.MediaPlaylist_isAlreadyIniTunes(swigCPtr);
  }

  /// <summary>
  /// Returns false with no handle instead of making the native call.
  /// </summary>
  public Boolean IsAlreadyIniTunes { get { if (this.HasSwigHandle() == false) { return false; } return isAlreadyIniTunes(); } }

}

}
