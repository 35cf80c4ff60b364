using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class Contact_ObjectVector : ObjectVectorBase<Contact>, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Contact_ObjectVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Contact_ObjectVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Contact_ObjectVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Contact_ObjectVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ulong NotFound {
    get {
      return NORSANEXToolKitPINVOKE.Contact_ObjectVector_NotFound_get();
    } 
  }

  public Contact_ObjectVector() : this(NORSANEXToolKitPINVOKE.new_Contact_ObjectVector__SWIG_0(), true) {
  }

  public Contact_ObjectVector(IEnumerable<Contact> l) : this() {
      foreach (Contact o in l) {
        this.addObject(o);
      }
  }

  public Contact_ObjectVector(Contact_ObjectVector objectVector) : this(NORSANEXToolKitPINVOKE.new_Contact_ObjectVector__SWIG_1(Contact_ObjectVector.getCPtr(objectVector)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public override ulong count() {
    return NORSANEXToolKitPINVOKE.Contact_ObjectVector_count(swigCPtr);
  }

  public bool containsObject(Contact o) {
    return NORSANEXToolKitPINVOKE.Contact_ObjectVector_containsObject(swigCPtr, Contact.getCPtr(o));
  }

  public ulong indexOfObject(Contact o) {
    return NORSANEXToolKitPINVOKE.Contact_ObjectVector_indexOfObject(swigCPtr, Contact.getCPtr(o));
  }

  public UInt64_Vector indexesOfObject(Contact o) {
    return new UInt64_Vector(NORSANEXToolKitPINVOKE.Contact_ObjectVector_indexesOfObject(swigCPtr, Contact.getCPtr(o)), true);
  }

  public override Contact objectAtIndex(ulong pos) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Contact_ObjectVector_objectAtIndex(swigCPtr, pos);
    return (cPtr == IntPtr.Zero) ? null : new Contact(cPtr, false);
  }

  public Contact firstObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Contact_ObjectVector_firstObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Contact(cPtr, false);
  }

  public Contact lastObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Contact_ObjectVector_lastObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Contact(cPtr, false);
  }

  public override void addObject(Contact o) {
    NORSANEXToolKitPINVOKE.Contact_ObjectVector_addObject(swigCPtr, Contact.getCPtr(o));
  }

  public void removeObjectAtIndex(ulong i) {
    NORSANEXToolKitPINVOKE.Contact_ObjectVector_removeObjectAtIndex(swigCPtr, i);
  }

  public void insertObjectAtIndex(Contact o, ulong i) {
    NORSANEXToolKitPINVOKE.Contact_ObjectVector_insertObjectAtIndex(swigCPtr, Contact.getCPtr(o), i);
  }

  public void replaceObjectAtIndex(Contact o, ulong i) {
    NORSANEXToolKitPINVOKE.Contact_ObjectVector_replaceObjectAtIndex(swigCPtr, Contact.getCPtr(o), i);
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.Contact_ObjectVector_removeAllObjects(swigCPtr);
  }

  public void resize(ulong size) {
    NORSANEXToolKitPINVOKE.Contact_ObjectVector_resize(swigCPtr, size);
  }
}

}
