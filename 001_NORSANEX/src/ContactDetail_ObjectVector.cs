using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class ContactDetail_ObjectVector : ObjectVectorBase<ContactDetail>, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ContactDetail_ObjectVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ContactDetail_ObjectVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ContactDetail_ObjectVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_ContactDetail_ObjectVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ulong NotFound {
    get {
      return NORSANEXToolKitPINVOKE.ContactDetail_ObjectVector_NotFound_get();
    } 
  }

  public ContactDetail_ObjectVector() : this(NORSANEXToolKitPINVOKE.new_ContactDetail_ObjectVector__SWIG_0(), true) {
  }

  public ContactDetail_ObjectVector(IEnumerable<ContactDetail> l) : this() {
      foreach (ContactDetail o in l) {
        this.addObject(o);
      }
  }

  public ContactDetail_ObjectVector(ContactDetail_ObjectVector objectVector) : this(NORSANEXToolKitPINVOKE.new_ContactDetail_ObjectVector__SWIG_1(ContactDetail_ObjectVector.getCPtr(objectVector)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public override ulong count() {
    return NORSANEXToolKitPINVOKE.ContactDetail_ObjectVector_count(swigCPtr);
  }

  public bool containsObject(ContactDetail o) {
    return NORSANEXToolKitPINVOKE.ContactDetail_ObjectVector_containsObject(swigCPtr, ContactDetail.getCPtr(o));
  }

  public ulong indexOfObject(ContactDetail o) {
    return NORSANEXToolKitPINVOKE.ContactDetail_ObjectVector_indexOfObject(swigCPtr, ContactDetail.getCPtr(o));
  }

  public UInt64_Vector indexesOfObject(ContactDetail o) {
    return new UInt64_Vector(NORSANEXToolKitPINVOKE.ContactDetail_ObjectVector_indexesOfObject(swigCPtr, ContactDetail.getCPtr(o)), true);
  }

  public override ContactDetail objectAtIndex(ulong pos) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.ContactDetail_ObjectVector_objectAtIndex(swigCPtr, pos);
    return (cPtr == IntPtr.Zero) ? null : new ContactDetail(cPtr, false);
  }

  public ContactDetail firstObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.ContactDetail_ObjectVector_firstObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ContactDetail(cPtr, false);
  }

  public ContactDetail lastObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.ContactDetail_ObjectVector_lastObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ContactDetail(cPtr, false);
  }

  public override void addObject(ContactDetail o) {
    NORSANEXToolKitPINVOKE.ContactDetail_ObjectVector_addObject(swigCPtr, ContactDetail.getCPtr(o));
  }

  public void removeObjectAtIndex(ulong i) {
    NORSANEXToolKitPINVOKE.ContactDetail_ObjectVector_removeObjectAtIndex(swigCPtr, i);
  }

  public void insertObjectAtIndex(ContactDetail o, ulong i) {
    NORSANEXToolKitPINVOKE.ContactDetail_ObjectVector_insertObjectAtIndex(swigCPtr, ContactDetail.getCPtr(o), i);
  }

  public void replaceObjectAtIndex(ContactDetail o, ulong i) {
    NORSANEXToolKitPINVOKE.ContactDetail_ObjectVector_replaceObjectAtIndex(swigCPtr, ContactDetail.getCPtr(o), i);
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.ContactDetail_ObjectVector_removeAllObjects(swigCPtr);
  }

  public void resize(ulong size) {
    NORSANEXToolKitPINVOKE.ContactDetail_ObjectVector_resize(swigCPtr, size);
  }
}

}
