namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class SafariBookmark : CoreObject {
  private HandleRef swigCPtr;

  internal SafariBookmark(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.SafariBookmark_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SafariBookmark obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SafariBookmark() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_SafariBookmark(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public enum BookmarkType {
    BOOKMARK,
    FOLDER,
    PROXY,
    READING_LIST
  }

  public SafariBookmark() : this(NORSANEXToolKitPINVOKE.new_SafariBookmark(), true) {
  }

  public BookmarkType bookmarkType() {
    return (BookmarkType)NORSANEXToolKitPINVOKE.SafariBookmark_bookmarkType(swigCPtr);
  }

  public string title() {
    return NORSANEXToolKitPINVOKE.SafariBookmark_title(swigCPtr);
  }

  public string asBookmarkString() {
    return NORSANEXToolKitPINVOKE.SafariBookmark_asBookmarkString(swigCPtr);
  }

  public string url() {
    return NORSANEXToolKitPINVOKE.SafariBookmark_url(swigCPtr);
  }

  public string siteName() {
    return NORSANEXToolKitPINVOKE.SafariBookmark_siteName(swigCPtr);
  }

  public string siteDescription() {
    return NORSANEXToolKitPINVOKE.SafariBookmark_siteDescription(swigCPtr);
  }

  public string imagePath() {
    return NORSANEXToolKitPINVOKE.SafariBookmark_imagePath(swigCPtr);
  }

  public SafariBookmark_ObjectVector subItems() {
    return new SafariBookmark_ObjectVector(NORSANEXToolKitPINVOKE.SafariBookmark_subItems(swigCPtr), true);
  }

  public string asReadingListString() {
    return NORSANEXToolKitPINVOKE.SafariBookmark_asReadingListString(swigCPtr);
  }

  public string fullTextSearchIndex() {
    return NORSANEXToolKitPINVOKE.SafariBookmark_fullTextSearchIndex(swigCPtr);
  }

  public bool isCompletedFromCache() {
    return NORSANEXToolKitPINVOKE.SafariBookmark_isCompletedFromCache(swigCPtr);
  }

  #region CPP inline members

  private Nullable<BookmarkType> _Type;
  public BookmarkType Type { get { if (!_Type.HasValue) { _Type = HasSwigHandle() == false ? default(BookmarkType) : this.bookmarkType(); } return _Type.Value; } }

  private string _Title;
  public string Title { get { if (_Title == null) { _Title = HasSwigHandle() == false ? "" : (this.title() ?? ""); } return _Title; } set { _Title = value; } }

  private string _Url;
  public string Url { get { if (_Url == null) { _Url = HasSwigHandle() == false ? "" : (this.url() ?? ""); } return _Url; } set { _Url = value; } }

  public SafariBookmark_ObjectVector SubItems { get { return subItems(); } }

  /// <summary>
  /// A bookmark, as opposed to a folder, the proxy of a list or the reading list itself.
  /// </summary>
  public bool IsLeaf { get { return Type == BookmarkType.BOOKMARK; } }

  private string _FullTextSearchIndex;
  public string FullTextSearchIndex { get { if (_FullTextSearchIndex == null) { _FullTextSearchIndex = HasSwigHandle() == false ? "" : (this.fullTextSearchIndex() ?? ""); } return _FullTextSearchIndex; } }

  public bool IsCompletedFromCache { get { return HasSwigHandle() && isCompletedFromCache(); } }

  #endregion

}

}
