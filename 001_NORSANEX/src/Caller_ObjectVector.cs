using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class Caller_ObjectVector : ObjectVectorBase<Caller>, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Caller_ObjectVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Caller_ObjectVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Caller_ObjectVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Caller_ObjectVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ulong NotFound {
    get {
      return NORSANEXToolKitPINVOKE.Caller_ObjectVector_NotFound_get();
    } 
  }

  public Caller_ObjectVector() : this(NORSANEXToolKitPINVOKE.new_Caller_ObjectVector__SWIG_0(), true) {
  }

  public Caller_ObjectVector(IEnumerable<Caller> l) : this() {
      foreach (Caller o in l) {
        this.addObject(o);
      }
  }

  public Caller_ObjectVector(Caller_ObjectVector objectVector) : this(NORSANEXToolKitPINVOKE.new_Caller_ObjectVector__SWIG_1(Caller_ObjectVector.getCPtr(objectVector)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public override ulong count() {
    return NORSANEXToolKitPINVOKE.Caller_ObjectVector_count(swigCPtr);
  }

  public bool containsObject(Caller o) {
    return NORSANEXToolKitPINVOKE.Caller_ObjectVector_containsObject(swigCPtr, Caller.getCPtr(o));
  }

  public ulong indexOfObject(Caller o) {
    return NORSANEXToolKitPINVOKE.Caller_ObjectVector_indexOfObject(swigCPtr, Caller.getCPtr(o));
  }

  public UInt64_Vector indexesOfObject(Caller o) {
    return new UInt64_Vector(NORSANEXToolKitPINVOKE.Caller_ObjectVector_indexesOfObject(swigCPtr, Caller.getCPtr(o)), true);
  }

  public override Caller objectAtIndex(ulong pos) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Caller_ObjectVector_objectAtIndex(swigCPtr, pos);
    return (cPtr == IntPtr.Zero) ? null : new Caller(cPtr, false);
  }

  public Caller firstObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Caller_ObjectVector_firstObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Caller(cPtr, false);
  }

  public Caller lastObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Caller_ObjectVector_lastObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Caller(cPtr, false);
  }

  public override void addObject(Caller o) {
    NORSANEXToolKitPINVOKE.Caller_ObjectVector_addObject(swigCPtr, Caller.getCPtr(o));
  }

  public void removeObjectAtIndex(ulong i) {
    NORSANEXToolKitPINVOKE.Caller_ObjectVector_removeObjectAtIndex(swigCPtr, i);
  }

  public void insertObjectAtIndex(Caller o, ulong i) {
    NORSANEXToolKitPINVOKE.Caller_ObjectVector_insertObjectAtIndex(swigCPtr, Caller.getCPtr(o), i);
  }

  public void replaceObjectAtIndex(Caller o, ulong i) {
    NORSANEXToolKitPINVOKE.Caller_ObjectVector_replaceObjectAtIndex(swigCPtr, Caller.getCPtr(o), i);
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.Caller_ObjectVector_removeAllObjects(swigCPtr);
  }

  public void resize(ulong size) {
    NORSANEXToolKitPINVOKE.Caller_ObjectVector_resize(swigCPtr, size);
  }
}

}
