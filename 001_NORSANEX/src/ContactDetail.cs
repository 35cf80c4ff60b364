/*
 * Wraps a native contact-detail object through P/Invoke calls and gives it managed properties.
 * When a native handle is present, each property reads straight from the native side; otherwise it
 * falls back to managed fields, "n/a" or zero. DisplayedValue builds one display string by
 * choosing among Address, Date, Username/Service and Value according to the kind, then caches it.
 * Dispose frees the native object only when this wrapper owns it.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class ContactDetail : CoreObject {
  /// <summary>
  /// Pointer to this object's own native type; the base class gets the upcast pointer instead, and
  /// Dispose sets this one to zero.
  /// </summary>
  private HandleRef swigCPtr;
  protected Kind _ContactDetailKind = 0;
  protected string _Label = null;
  protected string _Value = null;

  /// <summary>
  /// Passes a zero native pointer with ownership set, so Dispose later skips the native delete
  /// because the handle is zero.
  /// </summary>
  public ContactDetail() : this(IntPtr.Zero, true) {
  }

  public long Uid { get {
    if (!HasSwigHandle()) return 0;
    return this.uid();
  } }

  /// <summary>
  /// With a native handle the getter always reads kind(), so the setter's value is only seen on
  /// instances without one; Label and Value follow the same rule.
  /// </summary>
  public Kind ContactDetailKind { get {
    if (!HasSwigHandle()) return this._ContactDetailKind;
    return this.kind();
  } set {
    this._ContactDetailKind = value;
  } }

  public string Label { get {
    if (!HasSwigHandle()) return this._Label;
    return this.label();
  } set {
    this._Label = value;
  } }

  public string Value { get {
    if (!HasSwigHandle()) return this._Value;
    return this.value();
  } set {
    this._Value = value;
  } }

  /// <summary>
  /// Without a handle these address getters return "n/a", and a null native string becomes ""
  /// through the ?? fallback.
  /// </summary>
  public string Street { get {
    return (HasSwigHandle() ? this.street() : "n/a") ?? "";
  } }

  public string City { get {
    return (HasSwigHandle() ? this.city() : "n/a") ?? "";
  } }

  public string Zip { get {
    return (HasSwigHandle() ? this.zip() : "n/a") ?? "";
  } }

  public string Country { get {
    return (HasSwigHandle() ? this.country() : "n/a") ?? "";
  } }

  public string CountryCode { get {
    return (HasSwigHandle() ? this.countryCode() : "n/a") ?? "";
  } }

  public string State { get {
    return (HasSwigHandle() ? this.state() : "n/a") ?? "";
  } }

  public string Address { get {
    return (HasSwigHandle() ? this.address() : "n/a") ?? "";
  } }

  public string Service { get {
    return (HasSwigHandle() ? this.service() : "n/a") ?? "";
  } }

  public string Username { get {
    return (HasSwigHandle() ? this.username() : "n/a") ?? "";
  } }

  /// <summary>
  /// Both paths use the same unix-timestamp conversion; without a handle, dateInt supplies the
  /// timestamp.
  /// </summary>
  public System.DateTime Date { get {
    if (HasSwigHandle()) return DateTime.SystemDateTimeFromUnixTimestamp(this.date());
    else return DateTime.SystemDateTimeFromUnixTimestamp((long)dateInt);
  } }

  public long dateInt;

  protected string _DisplayedValue = null;

  /// <summary>
  /// Computed on first read and then cached, so later changes to the kind, Value or handle do not
  /// refresh it; for example, a KindService detail with Username "user1" and Service "chat" yields
  /// "user1 (chat)".
  /// </summary>
  public string DisplayedValue { get {
    if (this._DisplayedValue == null) {
      if (this.ContactDetailKind == Kind.KindAddress) {
        this._DisplayedValue = this.Address;
      } else if (this.ContactDetailKind == Kind.KindDate) {
        this._DisplayedValue = this.Date.ToLongDateString().Replace("1604", "");
      } else if (this.ContactDetailKind == Kind.KindService) {
        this._DisplayedValue = this.Username + " (" + this.Service + ")";
      } else this._DisplayedValue = this.Value;
    }

    return this._DisplayedValue;
  } }

  /// <summary>
  /// The base class receives the pointer upcast by the native layer, while this class keeps the
  /// original pointer for its own calls.
  /// </summary>
  internal ContactDetail(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.ContactDetail_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls a zero handle for a null wrapper instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(ContactDetail obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ContactDetail() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before delete_ContactDetail so a second Dispose, whether explicit or from
  /// the finalizer, cannot delete the native object twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_ContactDetail(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public long uid() {
    return NORSANEXToolKitPINVOKE.ContactDetail_uid(swigCPtr);
  }

  public Kind kind() {
    return (Kind)NORSANEXToolKitPINVOKE.ContactDetail_kind(swigCPtr);
  }

  /// <summary>
  /// Returns null for a zero pointer; otherwise the Contact wrapper is created with the memory-own
  /// flag false.
  /// </summary>
  public Contact contact() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.ContactDetail_contact(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Contact(cPtr, false);
  }

  public long date() {
    return NORSANEXToolKitPINVOKE.ContactDetail_date(swigCPtr);
  }

  public string label() {
    return NORSANEXToolKitPINVOKE.ContactDetail_label(swigCPtr);
  }

  public string value() {
    return NORSANEXToolKitPINVOKE.ContactDetail_value(swigCPtr);
  }

  public string street() {
    return NORSANEXToolKitPINVOKE.ContactDetail_street(swigCPtr);
  }

  public string city() {
    return NORSANEXToolKitPINVOKE.ContactDetail_city(swigCPtr);
  }

  public string zip() {
    return NORSANEXToolKitPINVOKE.ContactDetail_zip(swigCPtr);
  }

  public string country() {
    return NORSANEXToolKitPINVOKE.ContactDetail_country(swigCPtr);
  }

  public string countryCode() {
    return NORSANEXToolKitPINVOKE.ContactDetail_countryCode(swigCPtr);
  }

  public string state() {
    return NORSANEXToolKitPINVOKE.ContactDetail_state(swigCPtr);
  }

  public string address() {
    return NORSANEXToolKitPINVOKE.ContactDetail_address(swigCPtr);
  }

  public string service() {
    return NORSANEXToolKitPINVOKE.ContactDetail_service(swigCPtr);
  }

  public string username() {
    return NORSANEXToolKitPINVOKE.ContactDetail_username(swigCPtr);
  }

  /// <summary>
  /// kind() casts the native integer straight to this enum, so these numbers must match the native
  /// numbering; the values start at 1.
  /// </summary>
  public enum Kind {
    KindUnknown = 1,
    KindPhoneNumber = 2,
    KindEMailAddress = 3,
    KindAddress = 4,
    KindDate = 5,
    KindService = 6,
    KindWebAddress = 7,
    KindRelatedName = 8,
    KindSocialProfile = 9
  }
}
}
