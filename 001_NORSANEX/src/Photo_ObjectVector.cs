using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class Photo_ObjectVector : ObjectVectorBase<Photo>, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Photo_ObjectVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Photo_ObjectVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Photo_ObjectVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Photo_ObjectVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ulong NotFound {
    get {
      return NORSANEXToolKitPINVOKE.Photo_ObjectVector_NotFound_get();
    } 
  }

  public Photo_ObjectVector() : this(NORSANEXToolKitPINVOKE.new_Photo_ObjectVector__SWIG_0(), true) {
  }

  public Photo_ObjectVector(IEnumerable<Photo> l) : this() {
      foreach (Photo o in l) {
        this.addObject(o);
      }
  }

  public Photo_ObjectVector(Photo_ObjectVector objectVector) : this(NORSANEXToolKitPINVOKE.new_Photo_ObjectVector__SWIG_1(Photo_ObjectVector.getCPtr(objectVector)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public override ulong count() {
    return NORSANEXToolKitPINVOKE.Photo_ObjectVector_count(swigCPtr);
  }

  public bool containsObject(Photo o) {
    return NORSANEXToolKitPINVOKE.Photo_ObjectVector_containsObject(swigCPtr, Photo.getCPtr(o));
  }

  public ulong indexOfObject(Photo o) {
    return NORSANEXToolKitPINVOKE.Photo_ObjectVector_indexOfObject(swigCPtr, Photo.getCPtr(o));
  }

  public UInt64_Vector indexesOfObject(Photo o) {
    return new UInt64_Vector(NORSANEXToolKitPINVOKE.Photo_ObjectVector_indexesOfObject(swigCPtr, Photo.getCPtr(o)), true);
  }

  public override Photo objectAtIndex(ulong pos) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Photo_ObjectVector_objectAtIndex(swigCPtr, pos);
    return (cPtr == IntPtr.Zero) ? null : new Photo(cPtr, false);
  }

  public Photo firstObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Photo_ObjectVector_firstObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Photo(cPtr, false);
  }

  public Photo lastObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Photo_ObjectVector_lastObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Photo(cPtr, false);
  }

  public override void addObject(Photo o) {
    NORSANEXToolKitPINVOKE.Photo_ObjectVector_addObject(swigCPtr, Photo.getCPtr(o));
  }

  public void removeObjectAtIndex(ulong i) {
    NORSANEXToolKitPINVOKE.Photo_ObjectVector_removeObjectAtIndex(swigCPtr, i);
  }

  public void insertObjectAtIndex(Photo o, ulong i) {
    NORSANEXToolKitPINVOKE.Photo_ObjectVector_insertObjectAtIndex(swigCPtr, Photo.getCPtr(o), i);
  }

  public void replaceObjectAtIndex(Photo o, ulong i) {
    NORSANEXToolKitPINVOKE.Photo_ObjectVector_replaceObjectAtIndex(swigCPtr, Photo.getCPtr(o), i);
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.Photo_ObjectVector_removeAllObjects(swigCPtr);
  }

  public void resize(ulong size) {
    NORSANEXToolKitPINVOKE.Photo_ObjectVector_resize(swigCPtr, size);
  }
}

}
