using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class Service_ObjectVector : ObjectVectorBase<Service>, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Service_ObjectVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Service_ObjectVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Service_ObjectVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Service_ObjectVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ulong NotFound {
    get {
      return NORSANEXToolKitPINVOKE.Service_ObjectVector_NotFound_get();
    } 
  }

  public Service_ObjectVector() : this(NORSANEXToolKitPINVOKE.new_Service_ObjectVector__SWIG_0(), true) {
  }

  public Service_ObjectVector(IEnumerable<Service> l) : this() {
      foreach (Service o in l) {
        this.addObject(o);
      }
  }

  public Service_ObjectVector(Service_ObjectVector objectVector) : this(NORSANEXToolKitPINVOKE.new_Service_ObjectVector__SWIG_1(Service_ObjectVector.getCPtr(objectVector)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public override ulong count() {
    return NORSANEXToolKitPINVOKE.Service_ObjectVector_count(swigCPtr);
  }

  public bool containsObject(Service o) {
    return NORSANEXToolKitPINVOKE.Service_ObjectVector_containsObject(swigCPtr, Service.getCPtr(o));
  }

  public ulong indexOfObject(Service o) {
    return NORSANEXToolKitPINVOKE.Service_ObjectVector_indexOfObject(swigCPtr, Service.getCPtr(o));
  }

  public UInt64_Vector indexesOfObject(Service o) {
    return new UInt64_Vector(NORSANEXToolKitPINVOKE.Service_ObjectVector_indexesOfObject(swigCPtr, Service.getCPtr(o)), true);
  }

  public override Service objectAtIndex(ulong pos) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Service_ObjectVector_objectAtIndex(swigCPtr, pos);
    return (cPtr == IntPtr.Zero) ? null : new Service(cPtr, false);
  }

  public Service firstObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Service_ObjectVector_firstObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Service(cPtr, false);
  }

  public Service lastObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Service_ObjectVector_lastObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Service(cPtr, false);
  }

  public override void addObject(Service o) {
    NORSANEXToolKitPINVOKE.Service_ObjectVector_addObject(swigCPtr, Service.getCPtr(o));
  }

  public void removeObjectAtIndex(ulong i) {
    NORSANEXToolKitPINVOKE.Service_ObjectVector_removeObjectAtIndex(swigCPtr, i);
  }

  public void insertObjectAtIndex(Service o, ulong i) {
    NORSANEXToolKitPINVOKE.Service_ObjectVector_insertObjectAtIndex(swigCPtr, Service.getCPtr(o), i);
  }

  public void replaceObjectAtIndex(Service o, ulong i) {
    NORSANEXToolKitPINVOKE.Service_ObjectVector_replaceObjectAtIndex(swigCPtr, Service.getCPtr(o), i);
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.Service_ObjectVector_removeAllObjects(swigCPtr);
  }

  public void resize(ulong size) {
    NORSANEXToolKitPINVOKE.Service_ObjectVector_resize(swigCPtr, size);
  }
}

}
