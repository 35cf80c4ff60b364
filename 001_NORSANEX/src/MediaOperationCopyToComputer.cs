/*
 * Wraps a native copy-to-computer media operation in a managed class whose methods each forward to
 * a native entry point through the PINVOKE layer, passing the stored native pointer. Instances
 * come from the two static factories, which build the native operation from a MediaManager, a
 * vector of 64-bit item ids and a run type. The operation is run with start(), and its counters,
 * copy message and processed tracks are read back. The capitalised properties at the end check
 * HasSwigHandle first, so a disposed or empty wrapper yields a fallback value instead of making a
 * native call.
 */
namespace NORSANEX {

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

public class MediaOperationCopyToComputer : DatasetMobileOperation {
  /// <summary>
  /// Pointer to this type's native object, kept apart from the base class's pointer because the
  /// constructor hands the base an upcast address; HandleRef keeps the wrapper reachable for the
  /// length of each native call.
  /// </summary>
  private HandleRef swigCPtr;
  
  
  /// <summary>
  /// These static strings are fetched from native on every access and are not cached on the managed
  /// side.
  /// </summary>
  public static string ErrorDomain {
    get {
      return NORSANEXToolKitPINVOKE.MediaOperationCopyToComputer_ErrorDomain_get();
    }
  } 
  
  
  public static string NotificationOperationLaunchiTunes { get {
      return NORSANEXToolKitPINVOKE.MediaOperationCopyToComputer_NotificationOperationLaunchiTunes_get();
    }
  }
  
  
  public static string NotificationOperationImportTrackIniTunes {
    get {
      return NORSANEXToolKitPINVOKE.MediaOperationCopyToComputer_NotificationOperationImportTrackIniTunes_get();
    }
  } 
  
  
  public static string NotificationOperationImportPlaylistsIniTunes {
    get {
      return NORSANEXToolKitPINVOKE.MediaOperationCopyToComputer_NotificationOperationImportPlaylistsIniTunes_get();
    }
  } 
  
  
  public static string NotificationInfoKeyImportIniTunesData {
    get {
      return NORSANEXToolKitPINVOKE.MediaOperationCopyToComputer_NotificationInfoKeyImportIniTunesData_get();
    }
  }

  /// <summary>
  /// The counters are read live from native state on each call, so they can differ between calls
  /// while the operation runs.
  /// </summary>
  public UInt64 copiedItems() {
    return NORSANEXToolKitPINVOKE.MediaOperationCopyToComputer_copiedItems(swigCPtr);
  }

  public UInt64 duplicatedItems() {
    return NORSANEXToolKitPINVOKE.MediaOperationCopyToComputer_duplicatedItems(swigCPtr);
  }

  public UInt64 errors() {
    return NORSANEXToolKitPINVOKE.MediaOperationCopyToComputer_errors(swigCPtr);
  }

  public string copyMessage() {
    return NORSANEXToolKitPINVOKE.MediaOperationCopyToComputer_copyMessage(swigCPtr);
  }

  /// <summary>
  /// Each field is exposed as an overload pair: the parameterless form reads the native value and
  /// the one-argument form writes it.
  /// </summary>
  public UInt64 iTunes() {
    return NORSANEXToolKitPINVOKE.MediaOperationCopyToComputer_iTunes__SWIG_0(swigCPtr);
  }

  public void iTunes(UInt64 value) {
    NORSANEXToolKitPINVOKE.MediaOperationCopyToComputer_iTunes__SWIG_1(swigCPtr, value);
  }

  public bool iTunesIsBusy() {
    return NORSANEXToolKitPINVOKE.MediaOperationCopyToComputer_iTunesIsBusy__SWIG_0(swigCPtr);
  }

  public void iTunesIsBusy(bool value) {
    NORSANEXToolKitPINVOKE.MediaOperationCopyToComputer_iTunesIsBusy__SWIG_1(swigCPtr, value);
  }

  public bool copyToiTunesMediaFolder() {
    return NORSANEXToolKitPINVOKE.MediaOperationCopyToComputer_copyToiTunesMediaFolder__SWIG_0(swigCPtr);
  }

  public void copyToiTunesMediaFolder(bool value) {
    NORSANEXToolKitPINVOKE.MediaOperationCopyToComputer_copyToiTunesMediaFolder__SWIG_1(swigCPtr, value);
  }

  public static MediaOperationCopyToComputer createMediaOperationCopyToFolder(MediaManager mediaManager, Int64_Vector items, string destinationPath, bool createFolderArtist, bool createFolderAlbum, LegacyOperation.RunType runType) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.MediaOperationCopyToComputer_createMediaOperationCopyToFolder(MediaManager.getCPtr(mediaManager), Int64_Vector.getCPtr(items), destinationPath, createFolderArtist, createFolderAlbum, (int)runType);
    // A zero pointer means native built no operation, and null is returned; otherwise the wrapper
    // is created with cMemoryOwn false, so disposing it never deletes the native object.
    MediaOperationCopyToComputer ret = (cPtr == IntPtr.Zero) ? null : new MediaOperationCopyToComputer(cPtr, false);
    // Native code may record an exception during the call; it is rethrown here, so the caller gets
    // the exception rather than ret.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static MediaOperationCopyToComputer createMediaOperationCopyToiTunes(MediaManager mediaManager, Int64_Vector items, bool copyToiTunesImportPlaylists, LegacyOperation.RunType runType) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.MediaOperationCopyToComputer_createMediaOperationCopyToiTunes(MediaManager.getCPtr(mediaManager), Int64_Vector.getCPtr(items), copyToiTunesImportPlaylists, (int)runType);
    MediaOperationCopyToComputer ret = (cPtr == IntPtr.Zero) ? null : new MediaOperationCopyToComputer(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void start() {
    NORSANEXToolKitPINVOKE.MediaOperationCopyToComputer_start(swigCPtr);
  }

  public void exportProcessedTracks(string filePath) {
    NORSANEXToolKitPINVOKE.MediaOperationCopyToComputer_exportProcessedTracks(swigCPtr, filePath);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public Int64_MediaTrack_ObjectMap processedTracks() {
    // The map wrapper is created as owner, so its native map is freed when that wrapper is
    // disposed or finalized.
    return new Int64_MediaTrack_ObjectMap(NORSANEXToolKitPINVOKE.MediaOperationCopyToComputer_processedTracks(swigCPtr), true);
  }

  public void doLock() {
    NORSANEXToolKitPINVOKE.MediaOperationCopyToComputer_doLock(swigCPtr);
  }

  public void unlock() {
    NORSANEXToolKitPINVOKE.MediaOperationCopyToComputer_unlock(swigCPtr);
  }

  /// <summary>
  /// Read once, when the type is initialised, and kept for the life of the process.
  /// </summary>
  public static readonly int ErrorCodeDeviceDisconnected = NORSANEXToolKitPINVOKE.MediaOperationCopyToComputer_ErrorCodeDeviceDisconnected_get();

  /// <summary>
  /// The base receives the pointer converted to the base type, while this class keeps the original
  /// pointer for its own calls.
  /// </summary>
  internal MediaOperationCopyToComputer(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.MediaOperationCopyToComputer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MediaOperationCopyToComputer obj) {
    // A null wrapper becomes a zero handle, so native receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MediaOperationCopyToComputer() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Clearing the handle and the ownership flag makes a second Dispose, or the finalizer after
      // an explicit Dispose, a no-op for this level before base.Dispose runs.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_MediaOperationCopyToComputer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Lets an operation be passed wherever a SafePointer is expected, by building a new SafePointer
  /// around it.
  /// </summary>
  public static implicit operator MediaOperationCopyToComputer_SafePointer(MediaOperationCopyToComputer o) {
    return new MediaOperationCopyToComputer_SafePointer(o);
  }

  /// <summary>
  /// Returns "n/a" when there is no handle and "" when native returns null.
  /// </summary>
  public string CopyMessage { get {
  if (!HasSwigHandle())
  {
	return "n/a";
  }
  return copyMessage() ?? "";
  } }
  /// <summary>
  /// Returns null without a handle; otherwise copies the map's values into a new list, and the
  /// temporary map wrapper is left for the finalizer.
  /// </summary>
  public List<MediaTrack> ProcessedTracks { get {
	if (!HasSwigHandle())
	{
		return null; 
	}
	return processedTracks().allValues().ToList();
  } }
  /// <summary>
  /// Each of these falls back to false or 0 when there is no handle, so a disposed wrapper cannot
  /// be told apart from a real false or zero.
  /// </summary>
  public bool ITunesIsBusy { get {
	if (!HasSwigHandle()) return false;  
    return iTunesIsBusy();
  } }
  public bool CopyToiTunesMediaFolder { get {
	if (!HasSwigHandle()) return false;  
    return copyToiTunesMediaFolder();
  } }
  public UInt64 DuplicatedItems { get {
	if (!HasSwigHandle()) return 0;  
    return duplicatedItems();
  } }
}

}
