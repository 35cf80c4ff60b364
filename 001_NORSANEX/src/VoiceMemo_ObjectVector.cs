using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class VoiceMemo_ObjectVector : ObjectVectorBase<VoiceMemo>, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal VoiceMemo_ObjectVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VoiceMemo_ObjectVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VoiceMemo_ObjectVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_VoiceMemo_ObjectVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ulong NotFound {
    get {
      return NORSANEXToolKitPINVOKE.VoiceMemo_ObjectVector_NotFound_get();
    } 
  }

  public VoiceMemo_ObjectVector() : this(NORSANEXToolKitPINVOKE.new_VoiceMemo_ObjectVector__SWIG_0(), true) {
  }

  public VoiceMemo_ObjectVector(IEnumerable<VoiceMemo> l) : this() {
      foreach (VoiceMemo o in l) {
        this.addObject(o);
      }
  }

  public VoiceMemo_ObjectVector(VoiceMemo_ObjectVector objectVector) : this(NORSANEXToolKitPINVOKE.new_VoiceMemo_ObjectVector__SWIG_1(VoiceMemo_ObjectVector.getCPtr(objectVector)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public override ulong count() {
    return NORSANEXToolKitPINVOKE.VoiceMemo_ObjectVector_count(swigCPtr);
  }

  public bool containsObject(VoiceMemo o) {
    return NORSANEXToolKitPINVOKE.VoiceMemo_ObjectVector_containsObject(swigCPtr, VoiceMemo.getCPtr(o));
  }

  public ulong indexOfObject(VoiceMemo o) {
    return NORSANEXToolKitPINVOKE.VoiceMemo_ObjectVector_indexOfObject(swigCPtr, VoiceMemo.getCPtr(o));
  }

  public UInt64_Vector indexesOfObject(VoiceMemo o) {
    return new UInt64_Vector(NORSANEXToolKitPINVOKE.VoiceMemo_ObjectVector_indexesOfObject(swigCPtr, VoiceMemo.getCPtr(o)), true);
  }

  public override VoiceMemo objectAtIndex(ulong pos) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.VoiceMemo_ObjectVector_objectAtIndex(swigCPtr, pos);
    return (cPtr == IntPtr.Zero) ? null : new VoiceMemo(cPtr, false);
  }

  public VoiceMemo firstObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.VoiceMemo_ObjectVector_firstObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new VoiceMemo(cPtr, false);
  }

  public VoiceMemo lastObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.VoiceMemo_ObjectVector_lastObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new VoiceMemo(cPtr, false);
  }

  public override void addObject(VoiceMemo o) {
    NORSANEXToolKitPINVOKE.VoiceMemo_ObjectVector_addObject(swigCPtr, VoiceMemo.getCPtr(o));
  }

  public void removeObjectAtIndex(ulong i) {
    NORSANEXToolKitPINVOKE.VoiceMemo_ObjectVector_removeObjectAtIndex(swigCPtr, i);
  }

  public void insertObjectAtIndex(VoiceMemo o, ulong i) {
    NORSANEXToolKitPINVOKE.VoiceMemo_ObjectVector_insertObjectAtIndex(swigCPtr, VoiceMemo.getCPtr(o), i);
  }

  public void replaceObjectAtIndex(VoiceMemo o, ulong i) {
    NORSANEXToolKitPINVOKE.VoiceMemo_ObjectVector_replaceObjectAtIndex(swigCPtr, VoiceMemo.getCPtr(o), i);
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.VoiceMemo_ObjectVector_removeAllObjects(swigCPtr);
  }

  public void resize(ulong size) {
    NORSANEXToolKitPINVOKE.VoiceMemo_ObjectVector_resize(swigCPtr, size);
  }
}

}
