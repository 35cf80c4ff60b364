/*
 * Wraps a native contact group and exposes it to data binding, tree views and accessibility
 * through the interfaces it implements. The accessibility label, name and contact list are read
 * from the native side once and cached in fields, and setters replace those caches. Without a
 * native handle the properties fall back to "", "n/a", an empty list or zero. Dispose frees the
 * native group only when this wrapper owns it.
 */
namespace NORSANEX {
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

public class ContactGroup : CoreObject, System.ComponentModel.INotifyPropertyChanged, IDatasetObject, IAccessibleElement {
  private HandleRef swigCPtr;
  protected string _AccessibilityLabel;
  protected ContactStore _Store = null;
  protected List<Contact> _Contacts = null;
  protected string _Name = null;

  /// <summary>
  /// Cached after the first read, so the native value is fetched at most once; a null native string
  /// is stored as "".
  /// </summary>
  public string AccessibilityLabel { get {
    if (this._AccessibilityLabel == null) this._AccessibilityLabel = (HasSwigHandle() ? this.accessibilityLabel() : "") ?? "";
    return this._AccessibilityLabel;
  } }
  /// <summary>
  /// Reads Store.Name, so Store must be set or resolvable from the native handle.
  /// </summary>
  public string FullTextIndex { get { return this.Store.Name + " " + Name; } }

  /// <summary>
  /// Returns KindUnknown whether or not a handle exists.
  /// </summary>
  public ContactStore.Kind StoreKind { get {
    if (!HasSwigHandle()) return ContactStore.Kind.KindUnknown;
    return ContactStore.Kind.KindUnknown;
  } }

  public long Uid { get {
    if (!HasSwigHandle()) return 0;
    return this.uid();
  } }

  /// <summary>
  /// An assigned store wins; otherwise each read calls store(), which creates a new non-owning
  /// wrapper and does not cache it.
  /// </summary>
  public ContactStore Store { get {
    if (this._Store != null) return this._Store;
    if (HasSwigHandle()) return store();
    return this._Store;
  } set {
    this._Store = value;
  } }

  /// <summary>
  /// Built once from the values of the native map, or as an empty list without a handle; setting a
  /// list replaces the cache, including with null, which forces a rebuild on the next read.
  /// </summary>
  public List<Contact> Contacts { get {
    if (this._Contacts == null) {
      if (HasSwigHandle()) {
        var objectMap = contacts();
        this._Contacts = objectMap == null ? (new List<Contact>()) : objectMap.allValues().ToList();
      }
      else this._Contacts = new List<Contact>();
    }
    return this._Contacts;
  } set {
    this._Contacts = value;
  } }

  /// <summary>
  /// A set name overrides the native one because the getter checks the field first; "n/a" is cached
  /// when there is no handle.
  /// </summary>
  public string Name { get {
    if (this._Name == null) this._Name = (HasSwigHandle() ? this.name() : "n/a") ?? "";
    return this._Name;
  } set {
    this._Name = value;
  } }

  public StoreTreeViewItemType ItemType { get { return StoreTreeViewItemType.RegularItem; } }

  public bool IsSelected { get; set; }

  //MARK: - INotifyPropertyChanged
  public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
  /// <summary>
  /// The event is raised only when it has subscribers; no property in this class calls this method.
  /// </summary>
  private void _NotifyPropertyChanged(string name) {
    if (this.PropertyChanged != null) this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
  }

  internal ContactGroup(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.ContactGroup_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ContactGroup obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ContactGroup() {
    Dispose();
  }
  /// <summary>
  /// Ownership is cleared before the native delete so a repeated Dispose or the finalizer does not
  /// free the group twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_ContactGroup(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

public ContactGroup() : this(IntPtr.Zero, true) {
  }

public long uid() {
    return NORSANEXToolKitPINVOKE.ContactGroup_uid(swigCPtr);
  }

  public ContactStore store() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.ContactGroup_store(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ContactStore(cPtr, false);
}

  public string name() {
    return NORSANEXToolKitPINVOKE.ContactGroup_name(swigCPtr);
  }

  /// <summary>
  /// The map wrapper is created as the owner of the returned native map.
  /// </summary>
  public Int64_Contact_ObjectMap contacts() {
    return new Int64_Contact_ObjectMap(NORSANEXToolKitPINVOKE.ContactGroup_contacts(swigCPtr), true);
}

  public string accessibilityLabel() {
    return NORSANEXToolKitPINVOKE.ContactGroup_accessibilityLabel(swigCPtr);
  }
}
}
