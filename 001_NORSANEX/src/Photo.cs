/*
 * Wraps a native photo record for managed code. Each accessor pair reads or writes one field of
 * the native object through NORSANEXToolKitPINVOKE, passing the HandleRef held in swigCPtr. A
 * Photo comes either from the public constructor, which allocates a native object and owns it, or
 * from the internal constructor, which wraps an existing pointer with a caller-chosen ownership
 * flag. fromLocalPath returns an opaque auto-pointer wrapper rather than a Photo. Dispose is
 * reached explicitly or from the finalizer and frees the native object only when this wrapper owns
 * it. Afterwards accessors pass a zero handle.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class Photo : CoreObject {
  /// <summary>
  /// Pointer to the native photo, kept apart from the base class's pointer, which is the value
  /// produced by Photo_SWIGUpcast. HandleRef keeps this wrapper reachable for the length of each
  /// native call, so the finalizer cannot run in the middle of one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; passing false leaves deletion to
  /// whoever owns it now.
  /// </summary>
  internal Photo(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.Photo_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Yields the raw handle for native calls; a null Photo becomes a zero pointer instead of
  /// throwing, which is what addPhoto(null) passes on.
  /// </summary>
  internal static HandleRef getCPtr(Photo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path into Dispose for wrappers that were never disposed explicitly.
  /// </summary>
  ~Photo() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes an explicit call with the finalizer. A second call finds the handle
  /// already zero and skips the delete, though base.Dispose still runs again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before delete_Photo so no later path deletes the same native
          // object a second time.
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Photo(swigCPtr); 
        }
        // Zeroing the handle makes the outer check fail on every later call.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The native side is released at this point, so the finalizer has nothing left to do.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Returns the native auto-pointer wrapper with ownership true, not a Photo. If the native call
  /// recorded an exception, it is rethrown here as a managed exception after the wrapper has been
  /// built.
  /// </summary>
  public static SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__Photo_t fromLocalPath(string path) {
    SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__Photo_t ret = new SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__Photo_t(NORSANEXToolKitPINVOKE.Photo_fromLocalPath(path), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a fresh native photo and takes ownership, so Dispose or the finalizer deletes it.
  /// </summary>
  public Photo() : this(NORSANEXToolKitPINVOKE.new_Photo(), true) {
  }

  /// <summary>
  /// Getters in this class return the native value directly and never check for a pending native
  /// exception. Only the setters that take strings or wrapped objects do that check.
  /// </summary>
  public long uid() {
    return NORSANEXToolKitPINVOKE.Photo_uid__SWIG_0(swigCPtr);
  }

  public void uid(long value) {
    NORSANEXToolKitPINVOKE.Photo_uid__SWIG_1(swigCPtr, value);
  }

  public long megaMomentUID() {
    return NORSANEXToolKitPINVOKE.Photo_megaMomentUID__SWIG_0(swigCPtr);
  }

  public void megaMomentUID(long value) {
    NORSANEXToolKitPINVOKE.Photo_megaMomentUID__SWIG_1(swigCPtr, value);
  }

  /// <summary>
  /// The native int is cast to Kind without a range check, so a value outside 0 to 2 yields an
  /// unnamed Kind value rather than an error.
  /// </summary>
  public Kind kind() {
    return (Kind)NORSANEXToolKitPINVOKE.Photo_kind__SWIG_0(swigCPtr);
  }

  public void kind(Kind value) {
    NORSANEXToolKitPINVOKE.Photo_kind__SWIG_1(swigCPtr, (int)value);
  }

  public int width() {
    return NORSANEXToolKitPINVOKE.Photo_width__SWIG_0(swigCPtr);
  }

  public void width(int value) {
    NORSANEXToolKitPINVOKE.Photo_width__SWIG_1(swigCPtr, value);
  }

  public int height() {
    return NORSANEXToolKitPINVOKE.Photo_height__SWIG_0(swigCPtr);
  }

  public void height(int value) {
    NORSANEXToolKitPINVOKE.Photo_height__SWIG_1(swigCPtr, value);
  }

  /// <summary>
  /// Same unchecked cast as kind(); anything other than 0 or 1 becomes an unnamed Orientation
  /// value.
  /// </summary>
  public Orientation orientation() {
    return (Orientation)NORSANEXToolKitPINVOKE.Photo_orientation__SWIG_0(swigCPtr);
  }

  public void orientation(Orientation value) {
    NORSANEXToolKitPINVOKE.Photo_orientation__SWIG_1(swigCPtr, (int)value);
  }

  public long creationDate() {
    return NORSANEXToolKitPINVOKE.Photo_creationDate__SWIG_0(swigCPtr);
  }

  public void creationDate(long value) {
    NORSANEXToolKitPINVOKE.Photo_creationDate__SWIG_1(swigCPtr, value);
  }

  public long modificationDate() {
    return NORSANEXToolKitPINVOKE.Photo_modificationDate__SWIG_0(swigCPtr);
  }

  public void modificationDate(long value) {
    NORSANEXToolKitPINVOKE.Photo_modificationDate__SWIG_1(swigCPtr, value);
  }

  public uint duration() {
    return NORSANEXToolKitPINVOKE.Photo_duration__SWIG_0(swigCPtr);
  }

  public void duration(uint value) {
    NORSANEXToolKitPINVOKE.Photo_duration__SWIG_1(swigCPtr, value);
  }

  public string filename() {
    return NORSANEXToolKitPINVOKE.Photo_filename__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// String setters check for an exception the native side recorded during the call and rethrow it.
  /// A failure while storing the text therefore surfaces as a managed exception and is not dropped.
  /// </summary>
  public void filename(string value) {
    NORSANEXToolKitPINVOKE.Photo_filename__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string originalFilename() {
    return NORSANEXToolKitPINVOKE.Photo_originalFilename__SWIG_0(swigCPtr);
  }

  public void originalFilename(string value) {
    NORSANEXToolKitPINVOKE.Photo_originalFilename__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string path() {
    return NORSANEXToolKitPINVOKE.Photo_path__SWIG_0(swigCPtr);
  }

  public void path(string value) {
    NORSANEXToolKitPINVOKE.Photo_path__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new String_Vector wrapper constructed with ownership true, so that wrapper
  /// is disposed on its own, independently of this Photo.
  /// </summary>
  public String_Vector otherPaths() {
    return new String_Vector(NORSANEXToolKitPINVOKE.Photo_otherPaths__SWIG_0(swigCPtr), true);
  }

  /// <summary>
  /// getCPtr turns a null vector into a zero pointer. Any native exception recorded by the call is
  /// rethrown.
  /// </summary>
  public void otherPaths(String_Vector value) {
    NORSANEXToolKitPINVOKE.Photo_otherPaths__SWIG_1(swigCPtr, String_Vector.getCPtr(value));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string thumbnailPath() {
    return NORSANEXToolKitPINVOKE.Photo_thumbnailPath__SWIG_0(swigCPtr);
  }

  public void thumbnailPath(string value) {
    NORSANEXToolKitPINVOKE.Photo_thumbnailPath__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string contentType() {
    return NORSANEXToolKitPINVOKE.Photo_contentType__SWIG_0(swigCPtr);
  }

  public void contentType(string value) {
    NORSANEXToolKitPINVOKE.Photo_contentType__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string fullTextIndex() {
    return NORSANEXToolKitPINVOKE.Photo_fullTextIndex__SWIG_0(swigCPtr);
  }

  public void fullTextIndex(string value) {
    NORSANEXToolKitPINVOKE.Photo_fullTextIndex__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong fileSize() {
    return NORSANEXToolKitPINVOKE.Photo_fileSize__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Numeric and bool setters such as this one do not check for a pending native exception.
  /// </summary>
  public void fileSize(ulong value) {
    NORSANEXToolKitPINVOKE.Photo_fileSize__SWIG_1(swigCPtr, value);
  }

  public string cloudGUID() {
    return NORSANEXToolKitPINVOKE.Photo_cloudGUID__SWIG_0(swigCPtr);
  }

  public void cloudGUID(string value) {
    NORSANEXToolKitPINVOKE.Photo_cloudGUID__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasAdjustment() {
    return NORSANEXToolKitPINVOKE.Photo_hasAdjustment__SWIG_0(swigCPtr);
  }

  public void hasAdjustment(bool value) {
    NORSANEXToolKitPINVOKE.Photo_hasAdjustment__SWIG_1(swigCPtr, value);
  }

  public bool isHidden() {
    return NORSANEXToolKitPINVOKE.Photo_isHidden__SWIG_0(swigCPtr);
  }

  public void isHidden(bool value) {
    NORSANEXToolKitPINVOKE.Photo_isHidden__SWIG_1(swigCPtr, value);
  }

  public bool isTrashed() {
    return NORSANEXToolKitPINVOKE.Photo_isTrashed__SWIG_0(swigCPtr);
  }

  public void isTrashed(bool value) {
    NORSANEXToolKitPINVOKE.Photo_isTrashed__SWIG_1(swigCPtr, value);
  }

  public bool isHDR() {
    return NORSANEXToolKitPINVOKE.Photo_isHDR__SWIG_0(swigCPtr);
  }

  public void isHDR(bool value) {
    NORSANEXToolKitPINVOKE.Photo_isHDR__SWIG_1(swigCPtr, value);
  }

  public bool isOniCloudPhotoLibrary() {
    return NORSANEXToolKitPINVOKE.Photo_isOniCloudPhotoLibrary__SWIG_0(swigCPtr);
  }

  public void isOniCloudPhotoLibrary(bool value) {
    NORSANEXToolKitPINVOKE.Photo_isOniCloudPhotoLibrary__SWIG_1(swigCPtr, value);
  }

  public bool isLivePhoto() {
    return NORSANEXToolKitPINVOKE.Photo_isLivePhoto__SWIG_0(swigCPtr);
  }

  public void isLivePhoto(bool value) {
    NORSANEXToolKitPINVOKE.Photo_isLivePhoto__SWIG_1(swigCPtr, value);
  }

  public bool isSynced() {
    return NORSANEXToolKitPINVOKE.Photo_isSynced__SWIG_0(swigCPtr);
  }

  public void isSynced(bool value) {
    NORSANEXToolKitPINVOKE.Photo_isSynced__SWIG_1(swigCPtr, value);
  }

  /// <summary>
  /// Like otherPaths, each call returns a new wrapper constructed with ownership true.
  /// </summary>
  public SWIGTYPE_p_CF__UUID uuid() {
    return new SWIGTYPE_p_CF__UUID(NORSANEXToolKitPINVOKE.Photo_uuid__SWIG_0(swigCPtr), true);
  }

  /// <summary>
  /// A null uuid is passed as a zero pointer; a recorded native exception is rethrown.
  /// </summary>
  public void uuid(SWIGTYPE_p_CF__UUID value) {
    NORSANEXToolKitPINVOKE.Photo_uuid__SWIG_1(swigCPtr, SWIGTYPE_p_CF__UUID.getCPtr(value));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public double latitude() {
    return NORSANEXToolKitPINVOKE.Photo_latitude__SWIG_0(swigCPtr);
  }

  public void latitude(double value) {
    NORSANEXToolKitPINVOKE.Photo_latitude__SWIG_1(swigCPtr, value);
  }

  public double longitude() {
    return NORSANEXToolKitPINVOKE.Photo_longitude__SWIG_0(swigCPtr);
  }

  public void longitude(double value) {
    NORSANEXToolKitPINVOKE.Photo_longitude__SWIG_1(swigCPtr, value);
  }

  /// <summary>
  /// Text produced by the native side from this photo. Unlike the field accessors, neither text
  /// method has a setter.
  /// </summary>
  public string durationText() {
    return NORSANEXToolKitPINVOKE.Photo_durationText(swigCPtr);
  }

  public string durationTextSmall() {
    return NORSANEXToolKitPINVOKE.Photo_durationTextSmall(swigCPtr);
  }

  /// <summary>
  /// No explicit values are given, so KindUnknown is 0, KindPhoto 1 and KindVideo 2. These must
  /// match the ints the native side stores, because kind() and kind(Kind) cast directly.
  /// </summary>
  public enum Kind {
    KindUnknown,
    KindPhoto,
    KindVideo
  }

  /// <summary>
  /// By C# numbering OrientationPortrait is 0 and OrientationLandscape is 1, matched against native
  /// ints through plain casts.
  /// </summary>
  public enum Orientation {
    OrientationPortrait,
    OrientationLandscape
  }

}

}
