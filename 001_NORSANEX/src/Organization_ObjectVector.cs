using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class Organization_ObjectVector : ObjectVectorBase<Organization>, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Organization_ObjectVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Organization_ObjectVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Organization_ObjectVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Organization_ObjectVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ulong NotFound {
    get {
      return NORSANEXToolKitPINVOKE.Organization_ObjectVector_NotFound_get();
    } 
  }

  public Organization_ObjectVector() : this(NORSANEXToolKitPINVOKE.new_Organization_ObjectVector__SWIG_0(), true) {
  }

  public Organization_ObjectVector(IEnumerable<Organization> l) : this() {
      foreach (Organization o in l) {
        this.addObject(o);
      }
  }

  public Organization_ObjectVector(Organization_ObjectVector objectVector) : this(NORSANEXToolKitPINVOKE.new_Organization_ObjectVector__SWIG_1(Organization_ObjectVector.getCPtr(objectVector)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public override ulong count() {
    return NORSANEXToolKitPINVOKE.Organization_ObjectVector_count(swigCPtr);
  }

  public bool containsObject(Organization o) {
    return NORSANEXToolKitPINVOKE.Organization_ObjectVector_containsObject(swigCPtr, Organization.getCPtr(o));
  }

  public ulong indexOfObject(Organization o) {
    return NORSANEXToolKitPINVOKE.Organization_ObjectVector_indexOfObject(swigCPtr, Organization.getCPtr(o));
  }

  public UInt64_Vector indexesOfObject(Organization o) {
    return new UInt64_Vector(NORSANEXToolKitPINVOKE.Organization_ObjectVector_indexesOfObject(swigCPtr, Organization.getCPtr(o)), true);
  }

  public override Organization objectAtIndex(ulong pos) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Organization_ObjectVector_objectAtIndex(swigCPtr, pos);
    return (cPtr == IntPtr.Zero) ? null : new Organization(cPtr, false);
  }

  public Organization firstObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Organization_ObjectVector_firstObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Organization(cPtr, false);
  }

  public Organization lastObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Organization_ObjectVector_lastObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Organization(cPtr, false);
  }

  public override void addObject(Organization o) {
    NORSANEXToolKitPINVOKE.Organization_ObjectVector_addObject(swigCPtr, Organization.getCPtr(o));
  }

  public void removeObjectAtIndex(ulong i) {
    NORSANEXToolKitPINVOKE.Organization_ObjectVector_removeObjectAtIndex(swigCPtr, i);
  }

  public void insertObjectAtIndex(Organization o, ulong i) {
    NORSANEXToolKitPINVOKE.Organization_ObjectVector_insertObjectAtIndex(swigCPtr, Organization.getCPtr(o), i);
  }

  public void replaceObjectAtIndex(Organization o, ulong i) {
    NORSANEXToolKitPINVOKE.Organization_ObjectVector_replaceObjectAtIndex(swigCPtr, Organization.getCPtr(o), i);
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.Organization_ObjectVector_removeAllObjects(swigCPtr);
  }

  public void resize(ulong size) {
    NORSANEXToolKitPINVOKE.Organization_ObjectVector_resize(swigCPtr, size);
  }
}

}
