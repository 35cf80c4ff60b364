using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class CPPMediaTrack_ObjectVector : ObjectVectorBase<CPPMediaTrack>, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CPPMediaTrack_ObjectVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CPPMediaTrack_ObjectVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CPPMediaTrack_ObjectVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_CPPMediaTrack_ObjectVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ulong NotFound {
    get {
      return NORSANEXToolKitPINVOKE.CPPMediaTrack_ObjectVector_NotFound_get();
    } 
  }

  /// <summary>
  /// The same tracks as a MediaTrack vector, which the media managers take (each converted with
  /// convertToType).
  /// </summary>
  public static implicit operator MediaTrack_ObjectVector(CPPMediaTrack_ObjectVector v) {
    if (v == null)
      return null;
    var tracks = new MediaTrack_ObjectVector();
    foreach (CPPMediaTrack track in v)
      tracks.addObject(track.convertToType<MediaTrack>());
    return tracks;
  }

  public CPPMediaTrack_ObjectVector() : this(NORSANEXToolKitPINVOKE.new_CPPMediaTrack_ObjectVector__SWIG_0(), true) {
  }

  public CPPMediaTrack_ObjectVector(IEnumerable<CPPMediaTrack> l) : this() {
      foreach (CPPMediaTrack o in l) {
        this.addObject(o);
      }
  }

  public CPPMediaTrack_ObjectVector(CPPMediaTrack_ObjectVector objectVector) : this(NORSANEXToolKitPINVOKE.new_CPPMediaTrack_ObjectVector__SWIG_1(CPPMediaTrack_ObjectVector.getCPtr(objectVector)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public override ulong count() {
    return NORSANEXToolKitPINVOKE.CPPMediaTrack_ObjectVector_count(swigCPtr);
  }

  public bool containsObject(CPPMediaTrack o) {
    return NORSANEXToolKitPINVOKE.CPPMediaTrack_ObjectVector_containsObject(swigCPtr, CPPMediaTrack.getCPtr(o));
  }

  public ulong indexOfObject(CPPMediaTrack o) {
    return NORSANEXToolKitPINVOKE.CPPMediaTrack_ObjectVector_indexOfObject(swigCPtr, CPPMediaTrack.getCPtr(o));
  }

  public UInt64_Vector indexesOfObject(CPPMediaTrack o) {
    return new UInt64_Vector(NORSANEXToolKitPINVOKE.CPPMediaTrack_ObjectVector_indexesOfObject(swigCPtr, CPPMediaTrack.getCPtr(o)), true);
  }

  public override CPPMediaTrack objectAtIndex(ulong pos) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.CPPMediaTrack_ObjectVector_objectAtIndex(swigCPtr, pos);
    return (cPtr == IntPtr.Zero) ? null : new CPPMediaTrack(cPtr, false);
  }

  public CPPMediaTrack firstObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.CPPMediaTrack_ObjectVector_firstObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new CPPMediaTrack(cPtr, false);
  }

  public CPPMediaTrack lastObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.CPPMediaTrack_ObjectVector_lastObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new CPPMediaTrack(cPtr, false);
  }

  public override void addObject(CPPMediaTrack o) {
    NORSANEXToolKitPINVOKE.CPPMediaTrack_ObjectVector_addObject(swigCPtr, CPPMediaTrack.getCPtr(o));
  }

  public void removeObjectAtIndex(ulong i) {
    NORSANEXToolKitPINVOKE.CPPMediaTrack_ObjectVector_removeObjectAtIndex(swigCPtr, i);
  }

  public void insertObjectAtIndex(CPPMediaTrack o, ulong i) {
    NORSANEXToolKitPINVOKE.CPPMediaTrack_ObjectVector_insertObjectAtIndex(swigCPtr, CPPMediaTrack.getCPtr(o), i);
  }

  public void replaceObjectAtIndex(CPPMediaTrack o, ulong i) {
    NORSANEXToolKitPINVOKE.CPPMediaTrack_ObjectVector_replaceObjectAtIndex(swigCPtr, CPPMediaTrack.getCPtr(o), i);
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.CPPMediaTrack_ObjectVector_removeAllObjects(swigCPtr);
  }

  public void resize(ulong size) {
    NORSANEXToolKitPINVOKE.CPPMediaTrack_ObjectVector_resize(swigCPtr, size);
  }
}

}
