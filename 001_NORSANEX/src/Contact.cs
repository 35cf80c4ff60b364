namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class Contact : CoreObject, IDatasetObject {
  private HandleRef swigCPtr;

  internal Contact(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.Contact_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Contact obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Contact() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Contact(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public enum Kind {
    Person,
    Company
  }

  public static Contact_ObjectVector contactsFromVCardFile(ContactManager manager, string path) {
    return new Contact_ObjectVector(NORSANEXToolKitPINVOKE.Contact_contactsFromVCardFile(ContactManager.getCPtr(manager), path), true);
  }

  public long uid() {
    return NORSANEXToolKitPINVOKE.Contact_uid(swigCPtr);
  }

  public Kind kind() {
    return (Kind)NORSANEXToolKitPINVOKE.Contact_kind(swigCPtr);
  }

  public string prefix() {
    return NORSANEXToolKitPINVOKE.Contact_prefix(swigCPtr);
  }

  public string firstName() {
    return NORSANEXToolKitPINVOKE.Contact_firstName(swigCPtr);
  }

  public string middleName() {
    return NORSANEXToolKitPINVOKE.Contact_middleName(swigCPtr);
  }

  public string lastName() {
    return NORSANEXToolKitPINVOKE.Contact_lastName(swigCPtr);
  }

  public string suffix() {
    return NORSANEXToolKitPINVOKE.Contact_suffix(swigCPtr);
  }

  public string firstPhonetic() {
    return NORSANEXToolKitPINVOKE.Contact_firstPhonetic(swigCPtr);
  }

  public string middlePhonetic() {
    return NORSANEXToolKitPINVOKE.Contact_middlePhonetic(swigCPtr);
  }

  public string lastPhonetic() {
    return NORSANEXToolKitPINVOKE.Contact_lastPhonetic(swigCPtr);
  }

  public string nickname() {
    return NORSANEXToolKitPINVOKE.Contact_nickname(swigCPtr);
  }

  public string organization() {
    return NORSANEXToolKitPINVOKE.Contact_organization(swigCPtr);
  }

  public string department() {
    return NORSANEXToolKitPINVOKE.Contact_department(swigCPtr);
  }

  public string jobTitle() {
    return NORSANEXToolKitPINVOKE.Contact_jobTitle(swigCPtr);
  }

  public string displayedFirstName() {
    return NORSANEXToolKitPINVOKE.Contact_displayedFirstName(swigCPtr);
  }

  public string phone() {
    return NORSANEXToolKitPINVOKE.Contact_phone(swigCPtr);
  }

  public string imagePath() {
    return NORSANEXToolKitPINVOKE.Contact_imagePath(swigCPtr);
  }

  public string note() {
    return NORSANEXToolKitPINVOKE.Contact_note(swigCPtr);
  }

  public string fullTextIndex() {
    return NORSANEXToolKitPINVOKE.Contact_fullTextIndex(swigCPtr);
  }

  public long birthday() {
    return NORSANEXToolKitPINVOKE.Contact_birthday(swigCPtr);
  }

  public ContactDetail_ObjectVector details() {
    return new ContactDetail_ObjectVector(NORSANEXToolKitPINVOKE.Contact_details(swigCPtr), true);
  }

  #region CPP inline members

  private Nullable<long> _Uid;
  public long Uid { get { if (!_Uid.HasValue) { _Uid = HasSwigHandle() == false ? default(long) : this.uid(); } return _Uid.Value; } }

  private Nullable<Kind> _ContactKind;
  public Kind ContactKind { get { if (!_ContactKind.HasValue) { _ContactKind = HasSwigHandle() == false ? default(Kind) : this.kind(); } return _ContactKind.Value; } }

  private string _Prefix;
  public string Prefix { get { if (_Prefix == null) { _Prefix = HasSwigHandle() == false ? "" : (this.prefix() ?? ""); } return _Prefix; } set { _Prefix = value; } }

  private string _FirstName;
  public string FirstName { get { if (_FirstName == null) { _FirstName = HasSwigHandle() == false ? "" : (this.firstName() ?? ""); } return _FirstName; } set { _FirstName = value; } }

  private string _MiddleName;
  public string MiddleName { get { if (_MiddleName == null) { _MiddleName = HasSwigHandle() == false ? "" : (this.middleName() ?? ""); } return _MiddleName; } set { _MiddleName = value; } }

  private string _LastName;
  public string LastName { get { if (_LastName == null) { _LastName = HasSwigHandle() == false ? "" : (this.lastName() ?? ""); } return _LastName; } set { _LastName = value; } }

  private string _Suffix;
  public string Suffix { get { if (_Suffix == null) { _Suffix = HasSwigHandle() == false ? "" : (this.suffix() ?? ""); } return _Suffix; } set { _Suffix = value; } }

  private string _FirstPhonetic;
  public string FirstPhonetic { get { if (_FirstPhonetic == null) { _FirstPhonetic = HasSwigHandle() == false ? "" : (this.firstPhonetic() ?? ""); } return _FirstPhonetic; } set { _FirstPhonetic = value; } }

  private string _MiddlePhonetic;
  public string MiddlePhonetic { get { if (_MiddlePhonetic == null) { _MiddlePhonetic = HasSwigHandle() == false ? "" : (this.middlePhonetic() ?? ""); } return _MiddlePhonetic; } set { _MiddlePhonetic = value; } }

  private string _LastPhonetic;
  public string LastPhonetic { get { if (_LastPhonetic == null) { _LastPhonetic = HasSwigHandle() == false ? "" : (this.lastPhonetic() ?? ""); } return _LastPhonetic; } set { _LastPhonetic = value; } }

  private string _Nickname;
  public string Nickname { get { if (_Nickname == null) { _Nickname = HasSwigHandle() == false ? "" : (this.nickname() ?? ""); } return _Nickname; } set { _Nickname = value; } }

  private string _Organization;
  public string Organization { get { if (_Organization == null) { _Organization = HasSwigHandle() == false ? "" : (this.organization() ?? ""); } return _Organization; } set { _Organization = value; } }

  private string _Department;
  public string Department { get { if (_Department == null) { _Department = HasSwigHandle() == false ? "" : (this.department() ?? ""); } return _Department; } set { _Department = value; } }

  private string _JobTitle;
  public string JobTitle { get { if (_JobTitle == null) { _JobTitle = HasSwigHandle() == false ? "" : (this.jobTitle() ?? ""); } return _JobTitle; } set { _JobTitle = value; } }

  private string _DisplayedFirstName;
  public string DisplayedFirstName { get { if (_DisplayedFirstName == null) { _DisplayedFirstName = HasSwigHandle() == false ? "" : (this.displayedFirstName() ?? ""); } return _DisplayedFirstName; } set { _DisplayedFirstName = value; } }

  private string _Phone;
  public string Phone { get { if (_Phone == null) { _Phone = HasSwigHandle() == false ? "" : (this.phone() ?? ""); } return _Phone; } set { _Phone = value; } }

  private string _ImagePath;
  public string ImagePath { get { if (_ImagePath == null) { _ImagePath = HasSwigHandle() == false ? "" : (this.imagePath() ?? ""); } return _ImagePath; } set { _ImagePath = value; } }

  private string _Note;
  public string Note { get { if (_Note == null) { _Note = HasSwigHandle() == false ? "" : (this.note() ?? ""); } return _Note; } set { _Note = value; } }

  public System.Collections.Generic.List<ContactDetail> Details {
    get { return HasSwigHandle() == false ? new System.Collections.Generic.List<ContactDetail>() : details().ToList(); }
  }

  /// <summary>
  /// Companies show the company icon; people show their picture when they have one.
  /// </summary>
  public string ContactKindImageNamed { get { return ContactKind == Kind.Company ? "ContactCompanyIcon" : "ContactUserIcon"; } }
  public string ContactImageNamed { get { return ImagePath.Length > 0 ? ImagePath : ContactKindImageNamed; } }
  private string _FullTextIndex;
  public string FullTextIndex { get { if (_FullTextIndex == null) { _FullTextIndex = HasSwigHandle() == false ? "" : (this.fullTextIndex() ?? ""); } return _FullTextIndex; } }
  public string AccessibilityLabel { get { return ContactKind == Kind.Company ? Organization : string.Join(" ", new[] { FirstName, LastName }).Trim(); } }

  #endregion

}

}
