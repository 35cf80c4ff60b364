using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class Call_ObjectVector : ObjectVectorBase<Call>, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Call_ObjectVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Call_ObjectVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Call_ObjectVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Call_ObjectVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ulong NotFound {
    get {
      return NORSANEXToolKitPINVOKE.Call_ObjectVector_NotFound_get();
    } 
  }

  public Call_ObjectVector() : this(NORSANEXToolKitPINVOKE.new_Call_ObjectVector__SWIG_0(), true) {
  }

  public Call_ObjectVector(IEnumerable<Call> l) : this() {
      foreach (Call o in l) {
        this.addObject(o);
      }
  }

  public Call_ObjectVector(Call_ObjectVector objectVector) : this(NORSANEXToolKitPINVOKE.new_Call_ObjectVector__SWIG_1(Call_ObjectVector.getCPtr(objectVector)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public override ulong count() {
    return NORSANEXToolKitPINVOKE.Call_ObjectVector_count(swigCPtr);
  }

  public bool containsObject(Call o) {
    return NORSANEXToolKitPINVOKE.Call_ObjectVector_containsObject(swigCPtr, Call.getCPtr(o));
  }

  public ulong indexOfObject(Call o) {
    return NORSANEXToolKitPINVOKE.Call_ObjectVector_indexOfObject(swigCPtr, Call.getCPtr(o));
  }

  public UInt64_Vector indexesOfObject(Call o) {
    return new UInt64_Vector(NORSANEXToolKitPINVOKE.Call_ObjectVector_indexesOfObject(swigCPtr, Call.getCPtr(o)), true);
  }

  public override Call objectAtIndex(ulong pos) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Call_ObjectVector_objectAtIndex(swigCPtr, pos);
    return (cPtr == IntPtr.Zero) ? null : new Call(cPtr, false);
  }

  public Call firstObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Call_ObjectVector_firstObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Call(cPtr, false);
  }

  public Call lastObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Call_ObjectVector_lastObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Call(cPtr, false);
  }

  public override void addObject(Call o) {
    NORSANEXToolKitPINVOKE.Call_ObjectVector_addObject(swigCPtr, Call.getCPtr(o));
  }

  public void removeObjectAtIndex(ulong i) {
    NORSANEXToolKitPINVOKE.Call_ObjectVector_removeObjectAtIndex(swigCPtr, i);
  }

  public void insertObjectAtIndex(Call o, ulong i) {
    NORSANEXToolKitPINVOKE.Call_ObjectVector_insertObjectAtIndex(swigCPtr, Call.getCPtr(o), i);
  }

  public void replaceObjectAtIndex(Call o, ulong i) {
    NORSANEXToolKitPINVOKE.Call_ObjectVector_replaceObjectAtIndex(swigCPtr, Call.getCPtr(o), i);
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.Call_ObjectVector_removeAllObjects(swigCPtr);
  }

  public void resize(ulong size) {
    NORSANEXToolKitPINVOKE.Call_ObjectVector_resize(swigCPtr, size);
  }
}

}
