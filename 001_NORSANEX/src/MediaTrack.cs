/*
 * Wraps a native media-track object, reaching every field through NORSANEXToolKitPINVOKE calls
 * made with the pointer held in swigCPtr. The lowercase method pairs read or write the native
 * value directly, and most string setters rethrow any exception the native call left pending. The
 * capitalised properties serve display code: most read the native value once, store it in a
 * nullable or sentinel field and return that stored copy afterwards, while others read through on
 * every call. Several image-name properties turn those values into a name chosen by a fixed order
 * of checks. Disposal releases the native object only when this wrapper owns it, and the finalizer
 * takes the same path.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class MediaTrack : CoreObject, IDatasetObject, IAccessibleElement, System.ComponentModel.INotifyPropertyChanged {
  /// <summary>
  /// Each member is a single bit, so a native kind value can carry several at once and
  /// KindImageNamed tests them with HasFlag; KindUnknown is 0, and no bit test on it succeeds.
  /// </summary>
  public enum Kind {
    KindUnknown        =  0x00,
    KindSong           =  0x01,
    KindMusicVideo     =  0x02,
    KindMovie          =  0x04,
    KindTVShow         =  0x08,
    KindRingtone       =  0x10,
    KindVoiceMemo      =  0x20,
    KindPodcast        =  0x40,
    KindDigitalBooklet =  0x80,
    KindBook           = 0x100,
    KindAudioBook      = 0x200,
    KindiTunesU        = 0x400,
    KindHomeVideo      = 0x800,
  }

  /// <summary>
  /// Song plus music video, 0x01 | 0x02 = 0x03.
  /// </summary>
  public const Kind KindMusicGroup = (Kind.KindSong | Kind.KindMusicVideo);
  /// <summary>
  /// ORs every bit from 0x001 through 0x400, giving 0x7FF; KindHomeVideo (0x800) is not part of it.
  /// </summary>
  public const Kind KindAny        = (KindMusicGroup | Kind.KindMovie | Kind.KindTVShow | Kind.KindRingtone | Kind.KindVoiceMemo | Kind.KindPodcast | Kind.KindDigitalBooklet | Kind.KindBook | Kind.KindAudioBook | Kind.KindiTunesU);
  
  /// <summary>
  /// Values are single bits, but CopyStatusImageNamed compares by equality, so a combined value
  /// such as 0x3 gets no status image of its own.
  /// </summary>
  public enum CopyStatus {
    CopyStatusUnknown    = 0x0,
    CopyStatusCopied     = 0x1,
    CopyStatusDuplicate  = 0x2,
    CopyStatusError      = 0x4,
  }

  /// <summary>
  /// Members without an explicit value follow the previous one: Matched is 2 and Uploaded is 3,
  /// while AppleMusic jumps to 8.
  /// </summary>
  public enum CloudStatus
  {
  	CloudStatusNone = 0,
  	CloudStatusPurchase = 1,
  	/// <summary>
  	/// Implicitly 2, one past CloudStatusPurchase.
  	/// </summary>
  	CloudStatusMatched,
  	CloudStatusUploaded,
  	CloudStatusAppleMusic = 8,
  }

  /// <summary>
  /// Pointer to this class's view of the native object; the base class receives the upcast pointer
  /// instead. The HandleRef keeps this wrapper reachable while a native call using it is in
  /// progress.
  /// </summary>
  private HandleRef swigCPtr;

  private string _AccessibilityLabel;
  /// <summary>
  /// Cached on first read; without a native handle the empty string is stored, and a null native
  /// result also becomes "". There is no setter, so the stored label stays as first read for the
  /// object's life.
  /// </summary>
  public string  AccessibilityLabel { get { return _AccessibilityLabel == null ? (_AccessibilityLabel = (!this.HasSwigHandle() ? "" : this.accessibilityLabel()   ?? "")) : _AccessibilityLabel; } }

  /// <summary>
  /// These four are not cached: each access calls native code again, so a change made through
  /// setCopyStatus or isAlreadyIniTunes(bool) shows up on the next read. Without a handle they fall
  /// back to false, CopyStatusUnknown or "n/a".
  /// </summary>
  public Boolean IsAlreadyIniTunes  { get { if(this.HasSwigHandle()==false ) { return   false; } return   isAlreadyIniTunes();   } }
  public CopyStatus CopiedStatus    { get { if(this.HasSwigHandle()==false ) { return CopyStatus.CopyStatusUnknown; } return copyStatus();       } }
  public String CopiedStatusText    { get { if(this.HasSwigHandle()==false ) { return "n/a"; } return copyStatusText() ?? "";                      } }
  public String CopiedStatusDescription
  {
    get { if (this.HasSwigHandle()==false ) { return "n/a"; } return copyStatusDescription() ?? "";                      }
  }
  public String FullTextIndex
  {
    // "n/a" marks a missing handle, while "" marks a handle whose native value is null, so callers
    // can tell the two apart.
    get { return this.HasSwigHandle() == false ? "n/a" : (this.fullTextIndex()   ?? ""); }
  }

  public MediaPlaylist Playlist { get; set; }
  private Nullable<Int64> _Uid;
  /// <summary>
  /// Lazy cache pattern used by the following properties: the backing field starts empty (null or
  /// no value), the first get fills it from native code, or with 0 when there is no handle, and
  /// later gets return the stored copy. The setter only overwrites the stored copy and does not
  /// write to the native object; likewise the native setters below never clear these fields, so a
  /// value read once stays until replaced through the property.
  /// </summary>
  public Int64 Uid { get { if (!_Uid.HasValue) { _Uid = this.HasSwigHandle() == false ? 0 : this.uid(); } return _Uid.Value; } set { _Uid = value; } }  private Nullable<UInt32> _TrackNumber;
  public UInt32 TrackNumber { get { if (!_TrackNumber.HasValue) { _TrackNumber = this.HasSwigHandle() == false ? 0 : this.trackNumber(); } return _TrackNumber.Value; } set { _TrackNumber = value; } }  private Nullable<UInt32> _TrackCount;
  public UInt32 TrackCount { get { if (!_TrackCount.HasValue) { _TrackCount = this.HasSwigHandle() == false ? 0 : this.trackCount(); } return _TrackCount.Value; } set { _TrackCount = value; } }  private Nullable<UInt32> _DiscNumber;
  public UInt32 DiscNumber { get { if (!_DiscNumber.HasValue) { _DiscNumber = this.HasSwigHandle() == false ? 0 : this.discNumber(); } return _DiscNumber.Value; } set { _DiscNumber = value; } }  private Nullable<UInt32> _DiscCount;
  public UInt32 DiscCount { get { if (!_DiscCount.HasValue) { _DiscCount = this.HasSwigHandle() == false ? 0 : this.discCount(); } return _DiscCount.Value; } set { _DiscCount = value; } }  private Nullable<UInt32> _Rating;
  /// <summary>
  /// The native rating is divided by 20 with integer division before caching, e.g. 100 gives 5, 60
  /// gives 3 and 59 gives 2. The setter stores its argument as the already-divided value.
  /// </summary>
  public UInt32 Rating { get { if (!_Rating.HasValue) { _Rating = this.HasSwigHandle() == false ? 0 : (this.rating()  /20); } return _Rating.Value; } set { _Rating = value; } }  private Nullable<UInt32> _PlayCount;
  public UInt32 PlayCount { get { if (!_PlayCount.HasValue) { _PlayCount = this.HasSwigHandle() == false ? 0 : this.playCount(); } return _PlayCount.Value; } set { _PlayCount = value; } }  private Nullable<UInt32> _SkipCount;
  public UInt32 SkipCount { get { if (!_SkipCount.HasValue) { _SkipCount = this.HasSwigHandle() == false ? 0 : this.skipCount(); } return _SkipCount.Value; } set { _SkipCount = value; } }  private Nullable<UInt32> _Bpm;
  public UInt32 Bpm { get { if (!_Bpm.HasValue) { _Bpm = this.HasSwigHandle() == false ? 0 : this.bpm(); } return _Bpm.Value; } set { _Bpm = value; } }  private Nullable<Kind> _MediaTrackKind;
  /// <summary>
  /// With no handle the cached value is 0, which is KindUnknown, so KindImageNamed then returns
  /// "Clear".
  /// </summary>
  public Kind MediaTrackKind { get { if (!_MediaTrackKind.HasValue) { _MediaTrackKind = this.HasSwigHandle() == false ? 0 : this.kind(); } return _MediaTrackKind.Value; } set { _MediaTrackKind = value; } }  private Nullable<UInt64> _Length;
  public UInt64 Length { get { if (!_Length.HasValue) { _Length = this.HasSwigHandle() == false ? 0 : this.length(); } return _Length.Value; } set { _Length = value; } }  private Nullable<UInt64> _Size;
  public UInt64 Size { get { if (!_Size.HasValue) { _Size = this.HasSwigHandle() == false ? 0 : this.size(); } return _Size.Value; } set { _Size = value; } }  private Nullable<UInt64> _StartTime;
  public UInt64 StartTime { get { if (!_StartTime.HasValue) { _StartTime = this.HasSwigHandle() == false ? 0 : this.startTime(); } return _StartTime.Value; } set { _StartTime = value; } }  private Nullable<UInt64> _StopTime;
  public UInt64 StopTime { get { if (!_StopTime.HasValue) { _StopTime = this.HasSwigHandle() == false ? 0 : this.stopTime(); } return _StopTime.Value; } set { _StopTime = value; } }  private Nullable<Int64> _ITunesLibraryTrackID;
  public Int64 ITunesLibraryTrackID { get { if (!_ITunesLibraryTrackID.HasValue) { _ITunesLibraryTrackID = this.HasSwigHandle() == false ? 0 : this.iTunesLibraryTrackID(); } return _ITunesLibraryTrackID.Value; } set { _ITunesLibraryTrackID = value; } }  private String _ITunesLibraryPersistentID;
  /// <summary>
  /// From here on the string properties cache "n/a" when there is no handle and "" when the native
  /// result is null; the null check on the backing field is what decides whether to fetch, so
  /// assigning null through a setter makes the next get read native code again.
  /// </summary>
  public String ITunesLibraryPersistentID { get { if (_ITunesLibraryPersistentID==null) { _ITunesLibraryPersistentID = this.HasSwigHandle() == false ? "n/a" : (this.iTunesLibraryPersistentID()   ?? ""); } return _ITunesLibraryPersistentID; } set { _ITunesLibraryPersistentID = value; } }  private String _Title;
  public String Title { get { if (_Title==null) { _Title = this.HasSwigHandle() == false ? "n/a" : (this.title()   ?? ""); } return _Title; } set { _Title = value; } }  private String _Comment;
  public String Comment { get { if (_Comment==null) { _Comment = this.HasSwigHandle() == false ? "n/a" : (this.comment()   ?? ""); } return _Comment; } set { _Comment = value; } }  private String _FileType;
  public String FileType { get { if (_FileType==null) { _FileType = this.HasSwigHandle() == false ? "n/a" : (this.fileType()   ?? ""); } return _FileType; } set { _FileType = value; } }  private String _Path;
  public String Path { get { if (_Path==null) { _Path = this.HasSwigHandle() == false ? "n/a" : (this.path()   ?? ""); } return _Path; } set { _Path = value; } }  private String _Composer;
  public String Composer { get { if (_Composer==null) { _Composer = this.HasSwigHandle() == false ? "n/a" : (this.composer()   ?? ""); } return _Composer; } set { _Composer = value; } }  private String _DurationText;
  public String DurationText { get { if (_DurationText==null) { _DurationText = this.HasSwigHandle() == false ? "n/a" : (this.durationText()   ?? ""); } return _DurationText; } set { _DurationText = value; } }  private String _DurationTextSmall;
  public String DurationTextSmall { get { if (_DurationTextSmall==null) { _DurationTextSmall = this.HasSwigHandle() == false ? "n/a" : (this.durationTextSmall()   ?? ""); } return _DurationTextSmall; } set { _DurationTextSmall = value; } }  private System.DateTime _TimeAdded;
  /// <summary>
  /// default(DateTime) has year 1, so Year &lt; 2 serves as the "not yet loaded" test; a zero
  /// timestamp is used when there is no handle. These date properties have no setter.
  /// </summary>
  public System.DateTime TimeAdded { get { if (_TimeAdded.Year<2) { _TimeAdded = this.HasSwigHandle() == false ? DateTime.SystemDateTimeFromUnixTimestamp(0) : DateTime.SystemDateTimeFromUnixTimestamp(this.timeAdded()); } return _TimeAdded; } }  private System.DateTime _TimePlayed;
  public System.DateTime TimePlayed { get { if (_TimePlayed.Year<2) { _TimePlayed = this.HasSwigHandle() == false ? DateTime.SystemDateTimeFromUnixTimestamp(0) : DateTime.SystemDateTimeFromUnixTimestamp(this.timePlayed()); } return _TimePlayed; } }  private System.DateTime _LastSkipped;
  public System.DateTime LastSkipped { get { if (_LastSkipped.Year<2) { _LastSkipped = this.HasSwigHandle() == false ? DateTime.SystemDateTimeFromUnixTimestamp(0) : DateTime.SystemDateTimeFromUnixTimestamp(this.lastSkipped()); } return _LastSkipped; } }  private Nullable<Boolean> _IsAvailableOffline;
  /// <summary>
  /// These three flags are cached and read-only; without a handle each is stored as false.
  /// </summary>
  public Boolean IsAvailableOffline { get { if (!_IsAvailableOffline.HasValue) { _IsAvailableOffline = this.HasSwigHandle() == false ? false : this.isAvailableOffline(); } return _IsAvailableOffline.Value; } }  private Nullable<Boolean> _IsAppleMusic;
  public Boolean IsAppleMusic { get { if (!_IsAppleMusic.HasValue) { _IsAppleMusic = this.HasSwigHandle() == false ? false : this.isAppleMusic(); } return _IsAppleMusic.Value; } }  private Nullable<Boolean> _IsPurchase;
  public Boolean IsPurchase { get { if (!_IsPurchase.HasValue) { _IsPurchase = this.HasSwigHandle() == false ? false : this.isPurchase(); } return _IsPurchase.Value; } }  private String _iTunesImportPath;
  public String ITunesImportPath { get { if (_iTunesImportPath==null) { _iTunesImportPath = this.HasSwigHandle() == false ? "n/a" : (this.iTunesImportPath()   ?? ""); } return _iTunesImportPath; } set { _iTunesImportPath = value; } }
  private String _Genre;
  public String Genre { get { if (_Genre==null) { _Genre = this.HasSwigHandle() == false ? "n/a" : (this.genre()   ?? ""); } return _Genre; } set { _Genre = value; } }  private String _Artist;
  public String Artist { get { if (_Artist==null) { _Artist = this.HasSwigHandle() == false ? "n/a" : (this.artist()   ?? ""); } return _Artist; } set { _Artist = value; } }  private String _Album;
  public String Album { get { if (_Album==null) { _Album = this.HasSwigHandle() == false ? "n/a" : (this.album()   ?? ""); } return _Album; } set { _Album = value; } }  private Nullable<UInt64> _PhysicalOrder;
  public UInt64 PhysicalOrder { get { if (!_PhysicalOrder.HasValue) { _PhysicalOrder = this.HasSwigHandle() == false ? 0 : this.physicalOrder(); } return _PhysicalOrder.Value; } set { _PhysicalOrder = value; } }

  /// <summary>
  /// Checks run in order and the first match wins: Apple Music, then not stored offline, then
  /// already in iTunes. Without a handle IsAppleMusic and IsAvailableOffline are both false, so the
  /// result is "ContactStorageiCloud".
  /// </summary>
  public String StatusImageNamed  { get { if(this.IsAppleMusic==true ) { return "LockSmall";                               } if(this.IsAvailableOffline==false ) { return "ContactStorageiCloud";  } if(this.IsAlreadyIniTunes==true ) { return "iTunesIcon";} return "Clear";  } }

  public String KindImageNamed
  {
    get
    {
      // Apple Music and purchase status take precedence over the kind bits. After them the bits
      // are tried in a fixed order, so a kind with several bits set gets the first match; for
      // example a value with KindAudioBook and KindSong both set yields "MediaKindAudioBook".
      // Movie and home video share one image.
      if (this.IsAppleMusic == true)
        return "TrackStatusAppleMusic";
      else if (this.IsPurchase == true)
        return "TrackStatusPurchase";

      else if (this.MediaTrackKind.HasFlag(Kind.KindAudioBook))
        return "MediaKindAudioBook";
      else if (this.MediaTrackKind.HasFlag(Kind.KindiTunesU))
        return "MediaKindiTunesU";

      else if (this.MediaTrackKind.HasFlag(Kind.KindMovie))  
        return "MediaKindMovie";
      else if (this.MediaTrackKind.HasFlag(Kind.KindHomeVideo))  
        return "MediaKindMovie";
      else if (this.MediaTrackKind.HasFlag(Kind.KindMusicVideo))  
        return "MediaKindMusicVideo";

      else if (this.MediaTrackKind.HasFlag(Kind.KindPodcast))
        return "MediaKindPodcast";
      else if (this.MediaTrackKind.HasFlag(Kind.KindSong))
        return "MediaKindSong";
      else if (this.MediaTrackKind.HasFlag(Kind.KindTVShow))
        return "MediaKindTVShow";

      // Reached for KindUnknown and for kinds whose bits are none of those tested, such as
      // ringtone, voice memo, book or digital booklet alone.
      return "Clear";  
    } 
  }

  public String CopyStatusImageNamed
  {
    get
    {
      // Each branch reads CopiedStatus again, and that property calls native code every time, so
      // one evaluation can make up to three native reads.
      if (this.CopiedStatus == CopyStatus.CopyStatusCopied)
        return "MediaCopyStatusOK";
      else if (this.CopiedStatus == CopyStatus.CopyStatusDuplicate)
        return "MediaCopyStatusDuplicate";
      else if (this.CopiedStatus == CopyStatus.CopyStatusError)
        return "MediaCopyStatusError";
      else
        return "Clear";
    }
  }

  /// <summary>
  /// Numeric values for sorting columns: 1 or 0 for the two flags, and for the kind column the hash
  /// of the image name, which is equal for tracks sharing an image name within a process.
  /// </summary>
  public Int32 ColumnHeaderStatus     { get { return (this.IsAvailableOffline==true ? 1 : 0);     } }  public Int32 ColumnHeaderKindImage     { get { return this.KindImageNamed.GetHashCode();     } }  public Int32 ColumnHeaderiTunes     { get { return (this.IsAlreadyIniTunes==true ? 1 : 0);    } }

  /// <summary>
  /// Called by the public constructors and by code that already holds a native pointer; cMemoryOwn
  /// decides whether Dispose deletes the native object.
  /// </summary>
  internal MediaTrack(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.MediaTrack_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Converts a possibly null wrapper into a handle for native calls; null becomes a zero pointer
  /// with no owner.
  /// </summary>
  internal static HandleRef getCPtr(MediaTrack obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was not called first, since Dispose suppresses finalization.
  /// </summary>
  ~MediaTrack() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serialises a Dispose call from user code with any other Dispose on the same object,
    // so the native delete cannot run twice at the same time.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the ownership flag before deleting means a second call sees false and skips
        // delete_MediaTrack.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_MediaTrack(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so later Dispose
        // calls skip this block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppressing finalization after an explicit Dispose keeps the finalizer from repeating the
      // work; base.Dispose then releases the base class's own state.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Reads native code on every call; the cached Uid property calls it only once.
  /// </summary>
  public long uid() {
    return NORSANEXToolKitPINVOKE.MediaTrack_uid__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Writes only the native value; a value already cached in Uid is not updated.
  /// </summary>
  public void uid(long value) {
    NORSANEXToolKitPINVOKE.MediaTrack_uid__SWIG_1(swigCPtr, value);
  }

  public long artistUID() {
    return NORSANEXToolKitPINVOKE.MediaTrack_artistUID__SWIG_0(swigCPtr);
  }

  public void artistUID(long value) {
    NORSANEXToolKitPINVOKE.MediaTrack_artistUID__SWIG_1(swigCPtr, value);
  }

  public long albumUID() {
    return NORSANEXToolKitPINVOKE.MediaTrack_albumUID__SWIG_0(swigCPtr);
  }

  public void albumUID(long value) {
    NORSANEXToolKitPINVOKE.MediaTrack_albumUID__SWIG_1(swigCPtr, value);
  }

  public long albumArtistUID() {
    return NORSANEXToolKitPINVOKE.MediaTrack_albumArtistUID__SWIG_0(swigCPtr);
  }

  public void albumArtistUID(long value) {
    NORSANEXToolKitPINVOKE.MediaTrack_albumArtistUID__SWIG_1(swigCPtr, value);
  }

  public long syncUID() {
    return NORSANEXToolKitPINVOKE.MediaTrack_syncUID__SWIG_0(swigCPtr);
  }

  public void syncUID(long value) {
    NORSANEXToolKitPINVOKE.MediaTrack_syncUID__SWIG_1(swigCPtr, value);
  }

  public uint trackNumber() {
    return NORSANEXToolKitPINVOKE.MediaTrack_trackNumber__SWIG_0(swigCPtr);
  }

  public void trackNumber(uint value) {
    NORSANEXToolKitPINVOKE.MediaTrack_trackNumber__SWIG_1(swigCPtr, value);
  }

  public uint trackCount() {
    return NORSANEXToolKitPINVOKE.MediaTrack_trackCount__SWIG_0(swigCPtr);
  }

  public void trackCount(uint value) {
    NORSANEXToolKitPINVOKE.MediaTrack_trackCount__SWIG_1(swigCPtr, value);
  }

  public uint discNumber() {
    return NORSANEXToolKitPINVOKE.MediaTrack_discNumber__SWIG_0(swigCPtr);
  }

  public void discNumber(uint value) {
    NORSANEXToolKitPINVOKE.MediaTrack_discNumber__SWIG_1(swigCPtr, value);
  }

  public uint discCount() {
    return NORSANEXToolKitPINVOKE.MediaTrack_discCount__SWIG_0(swigCPtr);
  }

  public void discCount(uint value) {
    NORSANEXToolKitPINVOKE.MediaTrack_discCount__SWIG_1(swigCPtr, value);
  }

  /// <summary>
  /// Returns the raw native value; the Rating property divides it by 20.
  /// </summary>
  public uint rating() {
    return NORSANEXToolKitPINVOKE.MediaTrack_rating__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Takes a raw native value, not the divided value that Rating shows.
  /// </summary>
  public void rating(uint value) {
    NORSANEXToolKitPINVOKE.MediaTrack_rating__SWIG_1(swigCPtr, value);
  }

  public uint playCount() {
    return NORSANEXToolKitPINVOKE.MediaTrack_playCount__SWIG_0(swigCPtr);
  }

  public void playCount(uint value) {
    NORSANEXToolKitPINVOKE.MediaTrack_playCount__SWIG_1(swigCPtr, value);
  }

  public uint skipCount() {
    return NORSANEXToolKitPINVOKE.MediaTrack_skipCount__SWIG_0(swigCPtr);
  }

  public void skipCount(uint value) {
    NORSANEXToolKitPINVOKE.MediaTrack_skipCount__SWIG_1(swigCPtr, value);
  }

  public uint bpm() {
    return NORSANEXToolKitPINVOKE.MediaTrack_bpm__SWIG_0(swigCPtr);
  }

  public void bpm(uint value) {
    NORSANEXToolKitPINVOKE.MediaTrack_bpm__SWIG_1(swigCPtr, value);
  }

  /// <summary>
  /// The native int is cast without range checks, so bit combinations and values outside the
  /// declared members pass through unchanged.
  /// </summary>
  public Kind kind() {
    return (Kind)NORSANEXToolKitPINVOKE.MediaTrack_kind__SWIG_0(swigCPtr);
  }

  public void kind(Kind value) {
    NORSANEXToolKitPINVOKE.MediaTrack_kind__SWIG_1(swigCPtr, (int)value);
  }

  public ulong length() {
    return NORSANEXToolKitPINVOKE.MediaTrack_length__SWIG_0(swigCPtr);
  }

  public void length(ulong value) {
    NORSANEXToolKitPINVOKE.MediaTrack_length__SWIG_1(swigCPtr, value);
  }

  public ulong size() {
    return NORSANEXToolKitPINVOKE.MediaTrack_size__SWIG_0(swigCPtr);
  }

  public void size(ulong value) {
    NORSANEXToolKitPINVOKE.MediaTrack_size__SWIG_1(swigCPtr, value);
  }

  public ulong startTime() {
    return NORSANEXToolKitPINVOKE.MediaTrack_startTime__SWIG_0(swigCPtr);
  }

  public void startTime(ulong value) {
    NORSANEXToolKitPINVOKE.MediaTrack_startTime__SWIG_1(swigCPtr, value);
  }

  public ulong stopTime() {
    return NORSANEXToolKitPINVOKE.MediaTrack_stopTime__SWIG_0(swigCPtr);
  }

  public void stopTime(ulong value) {
    NORSANEXToolKitPINVOKE.MediaTrack_stopTime__SWIG_1(swigCPtr, value);
  }

  public ulong physicalOrder() {
    return NORSANEXToolKitPINVOKE.MediaTrack_physicalOrder__SWIG_0(swigCPtr);
  }

  public void physicalOrder(ulong value) {
    NORSANEXToolKitPINVOKE.MediaTrack_physicalOrder__SWIG_1(swigCPtr, value);
  }

  public uint year() {
    return NORSANEXToolKitPINVOKE.MediaTrack_year__SWIG_0(swigCPtr);
  }

  public void year(uint value) {
    NORSANEXToolKitPINVOKE.MediaTrack_year__SWIG_1(swigCPtr, value);
  }

  /// <summary>
  /// No property in this class exposes the cloud status; callers read it here directly.
  /// </summary>
  public CloudStatus cloudStatus() {
    return (CloudStatus)NORSANEXToolKitPINVOKE.MediaTrack_cloudStatus__SWIG_0(swigCPtr);
  }

  public void cloudStatus(CloudStatus value) {
    NORSANEXToolKitPINVOKE.MediaTrack_cloudStatus__SWIG_1(swigCPtr, (int)value);
  }

  public long iTunesLibraryTrackID() {
    return NORSANEXToolKitPINVOKE.MediaTrack_iTunesLibraryTrackID__SWIG_0(swigCPtr);
  }

  public void iTunesLibraryTrackID(long value) {
    NORSANEXToolKitPINVOKE.MediaTrack_iTunesLibraryTrackID__SWIG_1(swigCPtr, value);
  }

  public string iTunesLibraryPersistentID() {
    return NORSANEXToolKitPINVOKE.MediaTrack_iTunesLibraryPersistentID__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// After the native call, an exception the native side stored in the pending slot is taken out
  /// and thrown here, so a failure surfaces in the caller instead of being silently dropped. The
  /// other string setters do the same.
  /// </summary>
  public void iTunesLibraryPersistentID(string value) {
    NORSANEXToolKitPINVOKE.MediaTrack_iTunesLibraryPersistentID__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isAvailableOffline() {
    return NORSANEXToolKitPINVOKE.MediaTrack_isAvailableOffline__SWIG_0(swigCPtr);
  }

  public void isAvailableOffline(bool value) {
    NORSANEXToolKitPINVOKE.MediaTrack_isAvailableOffline__SWIG_1(swigCPtr, value);
  }

  public bool isAlreadyIniTunes() {
    return NORSANEXToolKitPINVOKE.MediaTrack_isAlreadyIniTunes__SWIG_0(swigCPtr);
  }

  public void isAlreadyIniTunes(bool value) {
    NORSANEXToolKitPINVOKE.MediaTrack_isAlreadyIniTunes__SWIG_1(swigCPtr, value);
  }

  public bool isCompilation() {
    return NORSANEXToolKitPINVOKE.MediaTrack_isCompilation__SWIG_0(swigCPtr);
  }

  public void isCompilation(bool value) {
    NORSANEXToolKitPINVOKE.MediaTrack_isCompilation__SWIG_1(swigCPtr, value);
  }

  public bool isProtected() {
    return NORSANEXToolKitPINVOKE.MediaTrack_isProtected__SWIG_0(swigCPtr);
  }

  public void isProtected(bool value) {
    NORSANEXToolKitPINVOKE.MediaTrack_isProtected__SWIG_1(swigCPtr, value);
  }

  /// <summary>
  /// The raw value that TimeAdded hands to SystemDateTimeFromUnixTimestamp.
  /// </summary>
  public long timeAdded() {
    return NORSANEXToolKitPINVOKE.MediaTrack_timeAdded__SWIG_0(swigCPtr);
  }

  public void timeAdded(long value) {
    NORSANEXToolKitPINVOKE.MediaTrack_timeAdded__SWIG_1(swigCPtr, value);
  }

  public long timePlayed() {
    return NORSANEXToolKitPINVOKE.MediaTrack_timePlayed__SWIG_0(swigCPtr);
  }

  public void timePlayed(long value) {
    NORSANEXToolKitPINVOKE.MediaTrack_timePlayed__SWIG_1(swigCPtr, value);
  }

  public long lastSkipped() {
    return NORSANEXToolKitPINVOKE.MediaTrack_lastSkipped__SWIG_0(swigCPtr);
  }

  public void lastSkipped(long value) {
    NORSANEXToolKitPINVOKE.MediaTrack_lastSkipped__SWIG_1(swigCPtr, value);
  }

  public string title() {
    return NORSANEXToolKitPINVOKE.MediaTrack_title__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Changes the native title only; Title keeps returning its cached string until it is assigned.
  /// </summary>
  public void title(string value) {
    NORSANEXToolKitPINVOKE.MediaTrack_title__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string artist() {
    return NORSANEXToolKitPINVOKE.MediaTrack_artist__SWIG_0(swigCPtr);
  }

  public void artist(string value) {
    NORSANEXToolKitPINVOKE.MediaTrack_artist__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string album() {
    return NORSANEXToolKitPINVOKE.MediaTrack_album__SWIG_0(swigCPtr);
  }

  public void album(string value) {
    NORSANEXToolKitPINVOKE.MediaTrack_album__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string albumArtist() {
    return NORSANEXToolKitPINVOKE.MediaTrack_albumArtist__SWIG_0(swigCPtr);
  }

  public void albumArtist(string value) {
    NORSANEXToolKitPINVOKE.MediaTrack_albumArtist__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string genre() {
    return NORSANEXToolKitPINVOKE.MediaTrack_genre__SWIG_0(swigCPtr);
  }

  public void genre(string value) {
    NORSANEXToolKitPINVOKE.MediaTrack_genre__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string comment() {
    return NORSANEXToolKitPINVOKE.MediaTrack_comment__SWIG_0(swigCPtr);
  }

  public void comment(string value) {
    NORSANEXToolKitPINVOKE.MediaTrack_comment__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string fileType() {
    return NORSANEXToolKitPINVOKE.MediaTrack_fileType__SWIG_0(swigCPtr);
  }

  public void fileType(string value) {
    NORSANEXToolKitPINVOKE.MediaTrack_fileType__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string path() {
    return NORSANEXToolKitPINVOKE.MediaTrack_path__SWIG_0(swigCPtr);
  }

  public void path(string value) {
    NORSANEXToolKitPINVOKE.MediaTrack_path__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string iTunesImportPath() {
    return NORSANEXToolKitPINVOKE.MediaTrack_iTunesImportPath__SWIG_0(swigCPtr);
  }

  public void iTunesImportPath(string value) {
    NORSANEXToolKitPINVOKE.MediaTrack_iTunesImportPath__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string cachePath() {
    return NORSANEXToolKitPINVOKE.MediaTrack_cachePath__SWIG_0(swigCPtr);
  }

  public void cachePath(string value) {
    NORSANEXToolKitPINVOKE.MediaTrack_cachePath__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Triggers the native refresh without raising OnArtworkUpdated; RefreshArtwork below wraps it
  /// and notifies listeners.
  /// </summary>
  public void refreshArtwork() {
    NORSANEXToolKitPINVOKE.MediaTrack_refreshArtwork(swigCPtr);
  }

  public string artworkPath() {
    return NORSANEXToolKitPINVOKE.MediaTrack_artworkPath__SWIG_0(swigCPtr);
  }

  public void artworkPath(string value) {
    NORSANEXToolKitPINVOKE.MediaTrack_artworkPath__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string artworkLocalPath() {
    return NORSANEXToolKitPINVOKE.MediaTrack_artworkLocalPath__SWIG_0(swigCPtr);
  }

  public void artworkLocalPath(string value) {
    NORSANEXToolKitPINVOKE.MediaTrack_artworkLocalPath__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string composer() {
    return NORSANEXToolKitPINVOKE.MediaTrack_composer__SWIG_0(swigCPtr);
  }

  public void composer(string value) {
    NORSANEXToolKitPINVOKE.MediaTrack_composer__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string discNumberText() {
    return NORSANEXToolKitPINVOKE.MediaTrack_discNumberText__SWIG_0(swigCPtr);
  }

  public void discNumberText(string value) {
    NORSANEXToolKitPINVOKE.MediaTrack_discNumberText__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string trackNumberText() {
    return NORSANEXToolKitPINVOKE.MediaTrack_trackNumberText__SWIG_0(swigCPtr);
  }

  public void trackNumberText(string value) {
    NORSANEXToolKitPINVOKE.MediaTrack_trackNumberText__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string fullTextIndex() {
    return NORSANEXToolKitPINVOKE.MediaTrack_fullTextIndex__SWIG_0(swigCPtr);
  }

  public void fullTextIndex(string value) {
    NORSANEXToolKitPINVOKE.MediaTrack_fullTextIndex__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same value CopiedStatus returns, but without the handle check.
  /// </summary>
  public CopyStatus copyStatus() {
    return (CopyStatus)NORSANEXToolKitPINVOKE.MediaTrack_copyStatus__SWIG_0(swigCPtr);
  }

  public void copyStatus(CopyStatus value) {
    NORSANEXToolKitPINVOKE.MediaTrack_copyStatus__SWIG_1(swigCPtr, (int)value);
  }

  public string copyStatusText() {
    return NORSANEXToolKitPINVOKE.MediaTrack_copyStatusText__SWIG_0(swigCPtr);
  }

  public void copyStatusText(string value) {
    NORSANEXToolKitPINVOKE.MediaTrack_copyStatusText__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string copyStatusDescription() {
    return NORSANEXToolKitPINVOKE.MediaTrack_copyStatusDescription__SWIG_0(swigCPtr);
  }

  public void copyStatusDescription(string value) {
    NORSANEXToolKitPINVOKE.MediaTrack_copyStatusDescription__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native track that this wrapper owns and deletes on Dispose.
  /// </summary>
  public MediaTrack() : this(NORSANEXToolKitPINVOKE.new_MediaTrack__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies the native track behind o into a new native object owned by this wrapper; a null o is
  /// passed as a zero pointer, and any pending native exception is thrown after construction.
  /// </summary>
  public MediaTrack(MediaTrack o) : this(NORSANEXToolKitPINVOKE.new_MediaTrack__SWIG_1(MediaTrack.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read-only on the native side, with no paired setter.
  /// </summary>
  public bool isAppleMusic() {
    return NORSANEXToolKitPINVOKE.MediaTrack_isAppleMusic(swigCPtr);
  }

  public bool isPurchase() {
    return NORSANEXToolKitPINVOKE.MediaTrack_isPurchase(swigCPtr);
  }

  public string durationText() {
    return NORSANEXToolKitPINVOKE.MediaTrack_durationText__SWIG_0(swigCPtr);
  }

  public string durationTextSmall() {
    return NORSANEXToolKitPINVOKE.MediaTrack_durationTextSmall__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Overwrites the native text; DurationText keeps its cached copy until assigned.
  /// </summary>
  public void durationText(string value) {
    NORSANEXToolKitPINVOKE.MediaTrack_durationText__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void durationTextSmall(string value) {
    NORSANEXToolKitPINVOKE.MediaTrack_durationTextSmall__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string displayArtist() {
    return NORSANEXToolKitPINVOKE.MediaTrack_displayArtist(swigCPtr);
  }

  /// <summary>
  /// Sets status, text and description in one native call. CopiedStatus, CopiedStatusText and
  /// CopiedStatusDescription are not cached, so they return the new values on their next read.
  /// </summary>
  public void setCopyStatus(CopyStatus status, string text, string description) {
    NORSANEXToolKitPINVOKE.MediaTrack_setCopyStatus(swigCPtr, (int)status, text, description);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The comparison runs in native code; a null track is passed as a zero pointer.
  /// </summary>
  public bool isEqualToTrack(MediaTrack track) {
    return NORSANEXToolKitPINVOKE.MediaTrack_isEqualToTrack(swigCPtr, MediaTrack.getCPtr(track));
  }

  /// <summary>
  /// Called only once per wrapper, through the caching AccessibilityLabel property.
  /// </summary>
  public string accessibilityLabel() {
    return NORSANEXToolKitPINVOKE.MediaTrack_accessibilityLabel(swigCPtr);
  }

  #region CPP inline members

  /// <summary>
  /// Unlike the cached Uid, this reads native code each time and has no setter, so after a Uid
  /// assignment the two can differ.
  /// </summary>
  public long UID { get { return HasSwigHandle() ? uid() : 0; } }
  /// <summary>
  /// Falls back to "" both without a handle and when the native path is null; the values that
  /// follow also return plain defaults rather than "n/a".
  /// </summary>
  public string CachePath { get { return HasSwigHandle() ? (cachePath() ?? "") : ""; } }
  /// <summary>
  /// Short-circuits, so isProtected is never called without a handle.
  /// </summary>
  public bool IsProtected { get { return HasSwigHandle() && isProtected(); } }

  /// <summary>
  /// A track can be played when it is stored on the device, is no Apple Music track and is not
  /// protected; an uncached one is loaded into the cache before it plays.
  /// </summary>
  public bool IsPlayable { get { return IsAvailableOffline && !IsAppleMusic && !IsProtected; } }

  /// <summary>
  /// The player's state for this track: set while it loads and while it plays.
  /// </summary>
  public bool IsLoading { get; set; }
  /// <summary>
  /// Backing field for IsPlaying, kept so the setter can raise PropertyChanged.
  /// </summary>
  private bool _IsPlaying;
  /// <summary>
  /// Raises PropertyChanged on every assignment, even when the value does not change; IsLoading has
  /// no such notification.
  /// </summary>
  public bool IsPlaying { get { return _IsPlaying; } set { _IsPlaying = value; PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(nameof(IsPlaying))); } }
  /// <summary>
  /// Within this class, IsPlaying is the only property that raises this event.
  /// </summary>
  public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

  /// <summary>
  /// Raised with the track whose artwork was loaded or refreshed.
  /// </summary>
  public string DisplayArtist { get { return HasSwigHandle() ? (displayArtist() ?? "") : ""; } }
  /// <summary>
  /// Short-circuits, so without a handle the result is false with no native call.
  /// </summary>
  public bool IsCompilation { get { return HasSwigHandle() && isCompilation(); } }

  /// <summary>
  /// The artwork file, or null when the track has none.
  /// </summary>
  public string ArtworkDisplayPath { get { string path = HasSwigHandle() ? artworkPath() : null; return string.IsNullOrEmpty(path) ? null : path; } }

  /// <summary>
  /// A track can be copied off the device when it is stored on it, is no Apple Music track and
  /// is not protected.
  /// </summary>
  public bool IsTransferable { get { return IsAvailableOffline && !IsAppleMusic && !IsProtected; } }

  /// <summary>
  /// Static, so one subscription hears about every track; the event holds its handlers, and a
  /// subscriber stays reachable until it unsubscribes.
  /// </summary>
  public static event Action<MediaTrack> OnArtworkUpdated;

  /// <summary>
  /// Reads the track's artwork again from the native side and tells the listeners.
  /// </summary>
  public void RefreshArtwork() {
    // Without a native object there is nothing to refresh and no event is raised.
    if (!HasSwigHandle())
      return;
    // Runs to completion before listeners are told, so a handler that reads ArtworkDisplayPath,
    // which is not cached, sees the refreshed native path.
    refreshArtwork();
    // Listeners receive this track, letting one static handler tell which track changed.
    OnArtworkUpdated?.Invoke(this);
  }

  #endregion

}

}
