using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class Profile_ObjectVector : ObjectVectorBase<Profile>, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Profile_ObjectVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Profile_ObjectVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Profile_ObjectVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Profile_ObjectVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ulong NotFound {
    get {
      return NORSANEXToolKitPINVOKE.Profile_ObjectVector_NotFound_get();
    } 
  }

  public Profile_ObjectVector() : this(NORSANEXToolKitPINVOKE.new_Profile_ObjectVector__SWIG_0(), true) {
  }

  public Profile_ObjectVector(IEnumerable<Profile> l) : this() {
      foreach (Profile o in l) {
        this.addObject(o);
      }
  }

  public Profile_ObjectVector(Profile_ObjectVector objectVector) : this(NORSANEXToolKitPINVOKE.new_Profile_ObjectVector__SWIG_1(Profile_ObjectVector.getCPtr(objectVector)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public override ulong count() {
    return NORSANEXToolKitPINVOKE.Profile_ObjectVector_count(swigCPtr);
  }

  public bool containsObject(Profile o) {
    return NORSANEXToolKitPINVOKE.Profile_ObjectVector_containsObject(swigCPtr, Profile.getCPtr(o));
  }

  public ulong indexOfObject(Profile o) {
    return NORSANEXToolKitPINVOKE.Profile_ObjectVector_indexOfObject(swigCPtr, Profile.getCPtr(o));
  }

  public UInt64_Vector indexesOfObject(Profile o) {
    return new UInt64_Vector(NORSANEXToolKitPINVOKE.Profile_ObjectVector_indexesOfObject(swigCPtr, Profile.getCPtr(o)), true);
  }

  public override Profile objectAtIndex(ulong pos) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Profile_ObjectVector_objectAtIndex(swigCPtr, pos);
    return (cPtr == IntPtr.Zero) ? null : new Profile(cPtr, false);
  }

  public Profile firstObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Profile_ObjectVector_firstObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Profile(cPtr, false);
  }

  public Profile lastObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Profile_ObjectVector_lastObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Profile(cPtr, false);
  }

  public override void addObject(Profile o) {
    NORSANEXToolKitPINVOKE.Profile_ObjectVector_addObject(swigCPtr, Profile.getCPtr(o));
  }

  public void removeObjectAtIndex(ulong i) {
    NORSANEXToolKitPINVOKE.Profile_ObjectVector_removeObjectAtIndex(swigCPtr, i);
  }

  public void insertObjectAtIndex(Profile o, ulong i) {
    NORSANEXToolKitPINVOKE.Profile_ObjectVector_insertObjectAtIndex(swigCPtr, Profile.getCPtr(o), i);
  }

  public void replaceObjectAtIndex(Profile o, ulong i) {
    NORSANEXToolKitPINVOKE.Profile_ObjectVector_replaceObjectAtIndex(swigCPtr, Profile.getCPtr(o), i);
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.Profile_ObjectVector_removeAllObjects(swigCPtr);
  }

  public void resize(ulong size) {
    NORSANEXToolKitPINVOKE.Profile_ObjectVector_resize(swigCPtr, size);
  }
}

}
