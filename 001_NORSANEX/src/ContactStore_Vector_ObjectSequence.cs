using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class ContactStore_Vector_ObjectSequence : ObjectSequenceBase<ContactStore>, IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ContactStore_Vector_ObjectSequence(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ContactStore_Vector_ObjectSequence obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ContactStore_Vector_ObjectSequence() {
    Dispose();
  }
  public static ulong NotFound {
    get {
      ulong ret = NORSANEXToolKitPINVOKE.ContactStore_Vector_ObjectSequence_NotFound_get();
      return ret;
    } 
  }

  public ContactStore_Vector_ObjectSequence() : this(NORSANEXToolKitPINVOKE.new_ContactStore_Vector_ObjectSequence__SWIG_0(), true) {
  }

  public ContactStore_Vector_ObjectSequence(ContactStore_Vector_ObjectSequence s) : this(NORSANEXToolKitPINVOKE.new_ContactStore_Vector_ObjectSequence__SWIG_1(ContactStore_Vector_ObjectSequence.getCPtr(s)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__ContactStore_p_t__iterator begin() {
    SWIGTYPE_p_std__vectorT_NORSANEX__ContactStore_p_t__iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__ContactStore_p_t__iterator(NORSANEXToolKitPINVOKE.ContactStore_Vector_ObjectSequence_begin(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__ContactStore_p_t__iterator end() {
    SWIGTYPE_p_std__vectorT_NORSANEX__ContactStore_p_t__iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__ContactStore_p_t__iterator(NORSANEXToolKitPINVOKE.ContactStore_Vector_ObjectSequence_end(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__ContactStore_p_t__const_iterator cbegin() {
    SWIGTYPE_p_std__vectorT_NORSANEX__ContactStore_p_t__const_iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__ContactStore_p_t__const_iterator(NORSANEXToolKitPINVOKE.ContactStore_Vector_ObjectSequence_cbegin(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__ContactStore_p_t__const_iterator cend() {
    SWIGTYPE_p_std__vectorT_NORSANEX__ContactStore_p_t__const_iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__ContactStore_p_t__const_iterator(NORSANEXToolKitPINVOKE.ContactStore_Vector_ObjectSequence_cend(swigCPtr), true);
    return ret;
  }

  public override ulong count() {
    ulong ret = NORSANEXToolKitPINVOKE.ContactStore_Vector_ObjectSequence_count(swigCPtr);
    return ret;
  }

  public bool containsObject(ContactStore o) {
    bool ret = NORSANEXToolKitPINVOKE.ContactStore_Vector_ObjectSequence_containsObject(swigCPtr, ContactStore.getCPtr(o));
    return ret;
  }

  public ulong indexOfObject(ContactStore o) {
    ulong ret = NORSANEXToolKitPINVOKE.ContactStore_Vector_ObjectSequence_indexOfObject(swigCPtr, ContactStore.getCPtr(o));
    return ret;
  }

  public UInt64_Vector indexesOfObject(ContactStore o) {
    UInt64_Vector ret = new UInt64_Vector(NORSANEXToolKitPINVOKE.ContactStore_Vector_ObjectSequence_indexesOfObject(swigCPtr, ContactStore.getCPtr(o)), true);
    return ret;
  }

  public override ContactStore objectAtIndex(ulong pos) {
    global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.ContactStore_Vector_ObjectSequence_objectAtIndex(swigCPtr, pos);
    ContactStore ret = (cPtr == global::System.IntPtr.Zero) ? null : new ContactStore(cPtr, false);
    return ret;
  }

  public ContactStore firstObject() {
    global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.ContactStore_Vector_ObjectSequence_firstObject(swigCPtr);
    ContactStore ret = (cPtr == global::System.IntPtr.Zero) ? null : new ContactStore(cPtr, false);
    return ret;
  }

  public ContactStore lastObject() {
    global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.ContactStore_Vector_ObjectSequence_lastObject(swigCPtr);
    ContactStore ret = (cPtr == global::System.IntPtr.Zero) ? null : new ContactStore(cPtr, false);
    return ret;
  }

  public override void addObject(ContactStore o) {
    NORSANEXToolKitPINVOKE.ContactStore_Vector_ObjectSequence_addObject(swigCPtr, ContactStore.getCPtr(o));
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__ContactStore_p_t__iterator removeObject(ContactStore o) {
    SWIGTYPE_p_std__vectorT_NORSANEX__ContactStore_p_t__iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__ContactStore_p_t__iterator(NORSANEXToolKitPINVOKE.ContactStore_Vector_ObjectSequence_removeObject(swigCPtr, ContactStore.getCPtr(o)), true);
    return ret;
  }

  public void removeObjectAtIndex(ulong i) {
    NORSANEXToolKitPINVOKE.ContactStore_Vector_ObjectSequence_removeObjectAtIndex(swigCPtr, i);
  }

  public void insertObjectAtIndex(ContactStore o, ulong i) {
    NORSANEXToolKitPINVOKE.ContactStore_Vector_ObjectSequence_insertObjectAtIndex(swigCPtr, ContactStore.getCPtr(o), i);
  }

  public void replaceObjectAtIndex(ContactStore o, ulong i) {
    NORSANEXToolKitPINVOKE.ContactStore_Vector_ObjectSequence_replaceObjectAtIndex(swigCPtr, ContactStore.getCPtr(o), i);
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.ContactStore_Vector_ObjectSequence_removeAllObjects(swigCPtr);
  }

  public void resize(ulong size) {
    NORSANEXToolKitPINVOKE.ContactStore_Vector_ObjectSequence_resize(swigCPtr, size);
  }

  public void filter(SWIGTYPE_p_std__functionT_bool_fNORSANEX__ContactStore_pconstF_t f) {
    NORSANEXToolKitPINVOKE.ContactStore_Vector_ObjectSequence_filter(swigCPtr, SWIGTYPE_p_std__functionT_bool_fNORSANEX__ContactStore_pconstF_t.getCPtr(f));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NORSANEXToolKitPINVOKE.delete_ContactStore_Vector_ObjectSequence(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
    }
  }

}

}
