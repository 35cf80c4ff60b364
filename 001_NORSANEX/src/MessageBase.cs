namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A message of a messaging dataset (Messages, WhatsApp).
/// </summary>
public class MessageBase : CoreObject {
  private HandleRef swigCPtr;

  internal MessageBase(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.MessageBase_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MessageBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MessageBase() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_MessageBase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public enum Kind {
    Unknown = 255,
    Text = 1,
    Image,
    ImageWithCaption,
    Video,
    VideoWithCaption,
    Sticker,
    AnimatedImage,
    Url,
    LiveLocation,
    System,
    Missed,
    Call_Incoming,
    Call_Outgoing,
    Call_Cancel,
    Call_NotAnswered,
    BusinessNotification,
    SecurityNotification,
    Other,
    DateHeader = 255
  }

  public Kind kind() {
    return (Kind)NORSANEXToolKitPINVOKE.MessageBase_kind(swigCPtr);
  }

  public long date() {
    return NORSANEXToolKitPINVOKE.MessageBase_date(swigCPtr);
  }

  public string text() {
    return NORSANEXToolKitPINVOKE.MessageBase_text(swigCPtr);
  }

  public double textFontSize() {
    return NORSANEXToolKitPINVOKE.MessageBase_textFontSize(swigCPtr);
  }

  public string replyToText() {
    return NORSANEXToolKitPINVOKE.MessageBase_replyToText(swigCPtr);
  }

  public string senderContact() {
    return NORSANEXToolKitPINVOKE.MessageBase_senderContact(swigCPtr);
  }

  public string senderID() {
    return NORSANEXToolKitPINVOKE.MessageBase_senderID(swigCPtr);
  }

  public string url() {
    return NORSANEXToolKitPINVOKE.MessageBase_url(swigCPtr);
  }

  public string mediaBackupPath() {
    return NORSANEXToolKitPINVOKE.MessageBase_mediaBackupPath(swigCPtr);
  }

  public string mediaThumbBackupPath() {
    return NORSANEXToolKitPINVOKE.MessageBase_mediaThumbBackupPath(swigCPtr);
  }

  public string mediaCachePath() {
    return NORSANEXToolKitPINVOKE.MessageBase_mediaCachePath(swigCPtr);
  }

  public double mediaMapLatitude() {
    return NORSANEXToolKitPINVOKE.MessageBase_mediaMapLatitude(swigCPtr);
  }

  public double mediaMapLongitude() {
    return NORSANEXToolKitPINVOKE.MessageBase_mediaMapLongitude(swigCPtr);
  }

  public bool isKindExportableAttachment(bool includeImages, bool includeVideos) {
    return NORSANEXToolKitPINVOKE.MessageBase_isKindExportableAttachment(swigCPtr, includeImages, includeVideos);
  }

  public bool isFromMe() {
    return NORSANEXToolKitPINVOKE.MessageBase_isFromMe(swigCPtr);
  }

  public bool isHidden() {
    return NORSANEXToolKitPINVOKE.MessageBase_isHidden(swigCPtr);
  }

  public string asText() {
    return NORSANEXToolKitPINVOKE.MessageBase_asText(swigCPtr);
  }

  public string fullTextSearchIndex() {
    return NORSANEXToolKitPINVOKE.MessageBase_fullTextSearchIndex(swigCPtr);
  }

  public String_String_Pair_Vector textWithEmojisAsVector() {
    return new String_String_Pair_Vector(NORSANEXToolKitPINVOKE.MessageBase_textWithEmojisAsVector(swigCPtr), true);
  }

  public String_String_Pair_Vector replyToTextWithEmojisAsVector() {
    return new String_String_Pair_Vector(NORSANEXToolKitPINVOKE.MessageBase_replyToTextWithEmojisAsVector(swigCPtr), true);
  }

  #region CPP inline members

  private Nullable<Kind> _MessageKind;
  public Kind MessageKind { get { if (!_MessageKind.HasValue) { _MessageKind = HasSwigHandle() == false ? default(Kind) : this.kind(); } return _MessageKind.Value; } set { _MessageKind = value; } }

  private string _Text;
  public string Text { get { if (_Text == null) { _Text = HasSwigHandle() == false ? "" : (this.text() ?? ""); } return _Text; } }

  private Nullable<double> _TextFontSize;
  public double TextFontSize { get { if (!_TextFontSize.HasValue) { _TextFontSize = HasSwigHandle() == false ? default(double) : this.textFontSize(); } return _TextFontSize.Value; } }

  private string _ReplyToText;
  public string ReplyToText { get { if (_ReplyToText == null) { _ReplyToText = HasSwigHandle() == false ? "" : (this.replyToText() ?? ""); } return _ReplyToText; } }

  private string _SenderContact;
  public string SenderContact { get { if (_SenderContact == null) { _SenderContact = HasSwigHandle() == false ? "" : (this.senderContact() ?? ""); } return _SenderContact; } }

  private string _SenderID;
  public string SenderID { get { if (_SenderID == null) { _SenderID = HasSwigHandle() == false ? "" : (this.senderID() ?? ""); } return _SenderID; } }

  private string _Url;
  public string Url { get { if (_Url == null) { _Url = HasSwigHandle() == false ? "" : (this.url() ?? ""); } return _Url; } }

  private string _MediaBackupPath;
  public string MediaBackupPath { get { if (_MediaBackupPath == null) { _MediaBackupPath = HasSwigHandle() == false ? "" : (this.mediaBackupPath() ?? ""); } return _MediaBackupPath; } }

  private string _MediaThumbBackupPath;
  public string MediaThumbBackupPath { get { if (_MediaThumbBackupPath == null) { _MediaThumbBackupPath = HasSwigHandle() == false ? "" : (this.mediaThumbBackupPath() ?? ""); } return _MediaThumbBackupPath; } }

  private string _MediaCachePath;
  public string MediaCachePath { get { if (_MediaCachePath == null) { _MediaCachePath = HasSwigHandle() == false ? "" : (this.mediaCachePath() ?? ""); } return _MediaCachePath; } set { _MediaCachePath = value; } }

  private Nullable<double> _MediaMapLatitude;
  public double MediaMapLatitude { get { if (!_MediaMapLatitude.HasValue) { _MediaMapLatitude = HasSwigHandle() == false ? default(double) : this.mediaMapLatitude(); } return _MediaMapLatitude.Value; } }

  private Nullable<double> _MediaMapLongitude;
  public double MediaMapLongitude { get { if (!_MediaMapLongitude.HasValue) { _MediaMapLongitude = HasSwigHandle() == false ? default(double) : this.mediaMapLongitude(); } return _MediaMapLongitude.Value; } }

  public System.DateTime MessageDate { get { return DateTime.SystemDateTimeFromUnixTimestamp(HasSwigHandle() ? date() : 0); } }

  private string _FullTextSearchIndex;
  public string FullTextSearchIndex { get { if (_FullTextSearchIndex == null) { _FullTextSearchIndex = HasSwigHandle() == false ? "" : (this.fullTextSearchIndex() ?? ""); } return _FullTextSearchIndex; } }

  private Nullable<bool> _IsFromMe;
  public bool IsFromMe { get { if (!_IsFromMe.HasValue) { _IsFromMe = HasSwigHandle() == false ? default(bool) : this.isFromMe(); } return _IsFromMe.Value; } }

  private Nullable<bool> _IsHidden;
  public bool IsHidden { get { if (!_IsHidden.HasValue) { _IsHidden = HasSwigHandle() == false ? default(bool) : this.isHidden(); } return _IsHidden.Value; } }

  private String_String_Pair_Vector _TextWithEmojisAsVector;
  public String_String_Pair_Vector TextWithEmojisAsVector { get { if (_TextWithEmojisAsVector == null && HasSwigHandle()) { _TextWithEmojisAsVector = this.textWithEmojisAsVector(); } return _TextWithEmojisAsVector; } }

  private String_String_Pair_Vector _ReplyToTextWithEmojisAsVector;
  public String_String_Pair_Vector ReplyToTextWithEmojisAsVector { get { if (_ReplyToTextWithEmojisAsVector == null && HasSwigHandle()) { _ReplyToTextWithEmojisAsVector = this.replyToTextWithEmojisAsVector(); } return _ReplyToTextWithEmojisAsVector; } }

  public bool IsKindExportableAttachment(bool includeImages = true, bool includeVideos = true) {
    return HasSwigHandle() && isKindExportableAttachment(includeImages, includeVideos);
  }

  #endregion

  public SessionBase session() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.MessageBase_session(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SessionBase(cPtr, false);
  }

  public SessionBase Session { get { return HasSwigHandle() ? session() : null; } }

}

}
