using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class SessionBase_ObjectVector : ObjectVectorBase<SessionBase>, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SessionBase_ObjectVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SessionBase_ObjectVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SessionBase_ObjectVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_SessionBase_ObjectVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ulong NotFound {
    get {
      return NORSANEXToolKitPINVOKE.SessionBase_ObjectVector_NotFound_get();
    } 
  }

  public SessionBase_ObjectVector() : this(NORSANEXToolKitPINVOKE.new_SessionBase_ObjectVector__SWIG_0(), true) {
  }

  public SessionBase_ObjectVector(IEnumerable<SessionBase> l) : this() {
      foreach (SessionBase o in l) {
        this.addObject(o);
      }
  }

  public SessionBase_ObjectVector(SessionBase_ObjectVector objectVector) : this(NORSANEXToolKitPINVOKE.new_SessionBase_ObjectVector__SWIG_1(SessionBase_ObjectVector.getCPtr(objectVector)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public override ulong count() {
    return NORSANEXToolKitPINVOKE.SessionBase_ObjectVector_count(swigCPtr);
  }

  public bool containsObject(SessionBase o) {
    return NORSANEXToolKitPINVOKE.SessionBase_ObjectVector_containsObject(swigCPtr, SessionBase.getCPtr(o));
  }

  public ulong indexOfObject(SessionBase o) {
    return NORSANEXToolKitPINVOKE.SessionBase_ObjectVector_indexOfObject(swigCPtr, SessionBase.getCPtr(o));
  }

  public UInt64_Vector indexesOfObject(SessionBase o) {
    return new UInt64_Vector(NORSANEXToolKitPINVOKE.SessionBase_ObjectVector_indexesOfObject(swigCPtr, SessionBase.getCPtr(o)), true);
  }

  public override SessionBase objectAtIndex(ulong pos) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.SessionBase_ObjectVector_objectAtIndex(swigCPtr, pos);
    return (cPtr == IntPtr.Zero) ? null : new SessionBase(cPtr, false);
  }

  public SessionBase firstObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.SessionBase_ObjectVector_firstObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SessionBase(cPtr, false);
  }

  public SessionBase lastObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.SessionBase_ObjectVector_lastObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SessionBase(cPtr, false);
  }

  public override void addObject(SessionBase o) {
    NORSANEXToolKitPINVOKE.SessionBase_ObjectVector_addObject(swigCPtr, SessionBase.getCPtr(o));
  }

  public void removeObjectAtIndex(ulong i) {
    NORSANEXToolKitPINVOKE.SessionBase_ObjectVector_removeObjectAtIndex(swigCPtr, i);
  }

  public void insertObjectAtIndex(SessionBase o, ulong i) {
    NORSANEXToolKitPINVOKE.SessionBase_ObjectVector_insertObjectAtIndex(swigCPtr, SessionBase.getCPtr(o), i);
  }

  public void replaceObjectAtIndex(SessionBase o, ulong i) {
    NORSANEXToolKitPINVOKE.SessionBase_ObjectVector_replaceObjectAtIndex(swigCPtr, SessionBase.getCPtr(o), i);
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.SessionBase_ObjectVector_removeAllObjects(swigCPtr);
  }

  public void resize(ulong size) {
    NORSANEXToolKitPINVOKE.SessionBase_ObjectVector_resize(swigCPtr, size);
  }
}

}
