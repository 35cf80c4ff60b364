using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class Calendar_ObjectVector : ObjectVectorBase<Calendar>, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Calendar_ObjectVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Calendar_ObjectVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Calendar_ObjectVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Calendar_ObjectVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ulong NotFound {
    get {
      return NORSANEXToolKitPINVOKE.Calendar_ObjectVector_NotFound_get();
    } 
  }

  public Calendar_ObjectVector() : this(NORSANEXToolKitPINVOKE.new_Calendar_ObjectVector__SWIG_0(), true) {
  }

  public Calendar_ObjectVector(IEnumerable<Calendar> l) : this() {
      foreach (Calendar o in l) {
        this.addObject(o);
      }
  }

  public Calendar_ObjectVector(Calendar_ObjectVector objectVector) : this(NORSANEXToolKitPINVOKE.new_Calendar_ObjectVector__SWIG_1(Calendar_ObjectVector.getCPtr(objectVector)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public override ulong count() {
    return NORSANEXToolKitPINVOKE.Calendar_ObjectVector_count(swigCPtr);
  }

  public bool containsObject(Calendar o) {
    return NORSANEXToolKitPINVOKE.Calendar_ObjectVector_containsObject(swigCPtr, Calendar.getCPtr(o));
  }

  public ulong indexOfObject(Calendar o) {
    return NORSANEXToolKitPINVOKE.Calendar_ObjectVector_indexOfObject(swigCPtr, Calendar.getCPtr(o));
  }

  public UInt64_Vector indexesOfObject(Calendar o) {
    return new UInt64_Vector(NORSANEXToolKitPINVOKE.Calendar_ObjectVector_indexesOfObject(swigCPtr, Calendar.getCPtr(o)), true);
  }

  public override Calendar objectAtIndex(ulong pos) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Calendar_ObjectVector_objectAtIndex(swigCPtr, pos);
    return (cPtr == IntPtr.Zero) ? null : new Calendar(cPtr, false);
  }

  public Calendar firstObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Calendar_ObjectVector_firstObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Calendar(cPtr, false);
  }

  public Calendar lastObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Calendar_ObjectVector_lastObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Calendar(cPtr, false);
  }

  public override void addObject(Calendar o) {
    NORSANEXToolKitPINVOKE.Calendar_ObjectVector_addObject(swigCPtr, Calendar.getCPtr(o));
  }

  public void removeObjectAtIndex(ulong i) {
    NORSANEXToolKitPINVOKE.Calendar_ObjectVector_removeObjectAtIndex(swigCPtr, i);
  }

  public void insertObjectAtIndex(Calendar o, ulong i) {
    NORSANEXToolKitPINVOKE.Calendar_ObjectVector_insertObjectAtIndex(swigCPtr, Calendar.getCPtr(o), i);
  }

  public void replaceObjectAtIndex(Calendar o, ulong i) {
    NORSANEXToolKitPINVOKE.Calendar_ObjectVector_replaceObjectAtIndex(swigCPtr, Calendar.getCPtr(o), i);
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.Calendar_ObjectVector_removeAllObjects(swigCPtr);
  }

  public void resize(ulong size) {
    NORSANEXToolKitPINVOKE.Calendar_ObjectVector_resize(swigCPtr, size);
  }
}

}
