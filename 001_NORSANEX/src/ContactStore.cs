namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class ContactStore : CoreObject {
  private HandleRef swigCPtr;

  internal ContactStore(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.ContactStore_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ContactStore obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ContactStore() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_ContactStore(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public enum Kind {
    KindUnknown,
    KindLocal,
    KindiCloud,
    KindExchange,
    KindCardDAV
  }

  public long uid() {
    return NORSANEXToolKitPINVOKE.ContactStore_uid(swigCPtr);
  }

  public string name() {
    return NORSANEXToolKitPINVOKE.ContactStore_name(swigCPtr);
  }

  public Kind kind() {
    return (Kind)NORSANEXToolKitPINVOKE.ContactStore_kind(swigCPtr);
  }

  #region CPP inline members

  private Nullable<long> _Uid;
  public long Uid { get { if (!_Uid.HasValue) { _Uid = HasSwigHandle() == false ? default(long) : this.uid(); } return _Uid.Value; } }

  private string _Name;
  public string Name { get { if (_Name == null) { _Name = HasSwigHandle() == false ? "" : (this.name() ?? ""); } return _Name; } }

  #endregion

}

}
