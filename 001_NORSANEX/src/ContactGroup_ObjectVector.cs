using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class ContactGroup_ObjectVector : ObjectVectorBase<ContactGroup>, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ContactGroup_ObjectVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ContactGroup_ObjectVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ContactGroup_ObjectVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_ContactGroup_ObjectVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ulong NotFound {
    get {
      return NORSANEXToolKitPINVOKE.ContactGroup_ObjectVector_NotFound_get();
    } 
  }

  public ContactGroup_ObjectVector() : this(NORSANEXToolKitPINVOKE.new_ContactGroup_ObjectVector__SWIG_0(), true) {
  }

  public ContactGroup_ObjectVector(IEnumerable<ContactGroup> l) : this() {
      foreach (ContactGroup o in l) {
        this.addObject(o);
      }
  }

  public ContactGroup_ObjectVector(ContactGroup_ObjectVector objectVector) : this(NORSANEXToolKitPINVOKE.new_ContactGroup_ObjectVector__SWIG_1(ContactGroup_ObjectVector.getCPtr(objectVector)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public override ulong count() {
    return NORSANEXToolKitPINVOKE.ContactGroup_ObjectVector_count(swigCPtr);
  }

  public bool containsObject(ContactGroup o) {
    return NORSANEXToolKitPINVOKE.ContactGroup_ObjectVector_containsObject(swigCPtr, ContactGroup.getCPtr(o));
  }

  public ulong indexOfObject(ContactGroup o) {
    return NORSANEXToolKitPINVOKE.ContactGroup_ObjectVector_indexOfObject(swigCPtr, ContactGroup.getCPtr(o));
  }

  public UInt64_Vector indexesOfObject(ContactGroup o) {
    return new UInt64_Vector(NORSANEXToolKitPINVOKE.ContactGroup_ObjectVector_indexesOfObject(swigCPtr, ContactGroup.getCPtr(o)), true);
  }

  public override ContactGroup objectAtIndex(ulong pos) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.ContactGroup_ObjectVector_objectAtIndex(swigCPtr, pos);
    return (cPtr == IntPtr.Zero) ? null : new ContactGroup(cPtr, false);
  }

  public ContactGroup firstObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.ContactGroup_ObjectVector_firstObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ContactGroup(cPtr, false);
  }

  public ContactGroup lastObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.ContactGroup_ObjectVector_lastObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ContactGroup(cPtr, false);
  }

  public override void addObject(ContactGroup o) {
    NORSANEXToolKitPINVOKE.ContactGroup_ObjectVector_addObject(swigCPtr, ContactGroup.getCPtr(o));
  }

  public void removeObjectAtIndex(ulong i) {
    NORSANEXToolKitPINVOKE.ContactGroup_ObjectVector_removeObjectAtIndex(swigCPtr, i);
  }

  public void insertObjectAtIndex(ContactGroup o, ulong i) {
    NORSANEXToolKitPINVOKE.ContactGroup_ObjectVector_insertObjectAtIndex(swigCPtr, ContactGroup.getCPtr(o), i);
  }

  public void replaceObjectAtIndex(ContactGroup o, ulong i) {
    NORSANEXToolKitPINVOKE.ContactGroup_ObjectVector_replaceObjectAtIndex(swigCPtr, ContactGroup.getCPtr(o), i);
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.ContactGroup_ObjectVector_removeAllObjects(swigCPtr);
  }

  public void resize(ulong size) {
    NORSANEXToolKitPINVOKE.ContactGroup_ObjectVector_resize(swigCPtr, size);
  }
}

}
