namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class SafariHistory : CoreObject {
  private HandleRef swigCPtr;

  internal SafariHistory(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.SafariHistory_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SafariHistory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SafariHistory() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_SafariHistory(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public string title() {
    return NORSANEXToolKitPINVOKE.SafariHistory_title(swigCPtr);
  }

  public string asString() {
    return NORSANEXToolKitPINVOKE.SafariHistory_asString(swigCPtr);
  }

  public string url() {
    return NORSANEXToolKitPINVOKE.SafariHistory_url(swigCPtr);
  }

  public long visitTime() {
    return NORSANEXToolKitPINVOKE.SafariHistory_visitTime(swigCPtr);
  }

  public string iconPath() {
    return NORSANEXToolKitPINVOKE.SafariHistory_iconPath(swigCPtr);
  }

  #region CPP inline members

  private string _Title;
  public string Title { get { if (_Title == null) { _Title = HasSwigHandle() == false ? "" : (this.title() ?? ""); } return _Title; } set { _Title = value; } }

  private string _Url;
  public string Url { get { if (_Url == null) { _Url = HasSwigHandle() == false ? "" : (this.url() ?? ""); } return _Url; } set { _Url = value; } }

  public System.DateTime VisitTime { get { return DateTime.SystemDateTimeFromAppleTimestamp(HasSwigHandle() ? visitTime() : 0); } }
  public string FullTextSearchIndex { get { return (Title + " " + Url).ToLowerInvariant(); } }

  private string _SafariHistoryIconPath;
  /// <summary>
  /// The favicon shown for the entry; set once it is found in the cache or downloaded.
  /// </summary>
  public string SafariHistoryIconPath { get { return _SafariHistoryIconPath ?? (HasSwigHandle() ? iconPath() : ""); } set { _SafariHistoryIconPath = value; IconLoaded = value != null && value.Length > 0; } }
  public bool IconLoaded { get; private set; }

  #endregion

}

}
