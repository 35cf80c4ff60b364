namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A conversation of a messaging dataset (Messages, WhatsApp).
/// </summary>
public class SessionBase : CoreObject {
  private HandleRef swigCPtr;

  protected internal SessionBase(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.SessionBase_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SessionBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SessionBase() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_SessionBase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public string uniqueName() {
    return NORSANEXToolKitPINVOKE.SessionBase_uniqueName(swigCPtr);
  }

  public MessageBase_ObjectVector messages() {
    return new MessageBase_ObjectVector(NORSANEXToolKitPINVOKE.SessionBase_messages(swigCPtr), true);
  }

  public ulong countableItems() {
    return NORSANEXToolKitPINVOKE.SessionBase_countableItems(swigCPtr);
  }

  public bool isArchived() {
    return NORSANEXToolKitPINVOKE.SessionBase_isArchived(swigCPtr);
  }

  public bool isGroup() {
    return NORSANEXToolKitPINVOKE.SessionBase_isGroup(swigCPtr);
  }

  public string fullTextSearchIndex() {
    return NORSANEXToolKitPINVOKE.SessionBase_fullTextSearchIndex(swigCPtr);
  }

  public long lastMessageDate() {
    return NORSANEXToolKitPINVOKE.SessionBase_lastMessageDate(swigCPtr);
  }

  #region CPP inline members

  private string _UniqueName;
  public string UniqueName { get { if (_UniqueName == null) { _UniqueName = HasSwigHandle() == false ? "" : (this.uniqueName() ?? ""); } return _UniqueName; } }

  private Nullable<ulong> _CountableItems;
  public ulong CountableItems { get { if (!_CountableItems.HasValue) { _CountableItems = HasSwigHandle() == false ? default(ulong) : this.countableItems(); } return _CountableItems.Value; } }

  private Nullable<bool> _IsArchived;
  public bool IsArchived { get { if (!_IsArchived.HasValue) { _IsArchived = HasSwigHandle() == false ? default(bool) : this.isArchived(); } return _IsArchived.Value; } }

  private Nullable<bool> _IsGroup;
  public bool IsGroup { get { if (!_IsGroup.HasValue) { _IsGroup = HasSwigHandle() == false ? default(bool) : this.isGroup(); } return _IsGroup.Value; } }

  private string _FullTextSearchIndex;
  public string FullTextSearchIndex { get { if (_FullTextSearchIndex == null) { _FullTextSearchIndex = HasSwigHandle() == false ? "" : (this.fullTextSearchIndex() ?? ""); } return _FullTextSearchIndex; } }

  public System.DateTime LastMessageDate { get { return DateTime.SystemDateTimeFromUnixTimestamp(HasSwigHandle() ? lastMessageDate() : 0); } }

  /// <summary>
  /// Whether the messages shown for this session carry their sender's contact details (set by the view).
  /// </summary>
  public bool IsShowingContactDetails { get; set; }

  #endregion

}

}
