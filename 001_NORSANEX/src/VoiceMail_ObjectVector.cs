using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class VoiceMail_ObjectVector : ObjectVectorBase<VoiceMail>, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal VoiceMail_ObjectVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VoiceMail_ObjectVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VoiceMail_ObjectVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_VoiceMail_ObjectVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ulong NotFound {
    get {
      return NORSANEXToolKitPINVOKE.VoiceMail_ObjectVector_NotFound_get();
    } 
  }

  public VoiceMail_ObjectVector() : this(NORSANEXToolKitPINVOKE.new_VoiceMail_ObjectVector__SWIG_0(), true) {
  }

  public VoiceMail_ObjectVector(IEnumerable<VoiceMail> l) : this() {
      foreach (VoiceMail o in l) {
        this.addObject(o);
      }
  }

  public VoiceMail_ObjectVector(VoiceMail_ObjectVector objectVector) : this(NORSANEXToolKitPINVOKE.new_VoiceMail_ObjectVector__SWIG_1(VoiceMail_ObjectVector.getCPtr(objectVector)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public override ulong count() {
    return NORSANEXToolKitPINVOKE.VoiceMail_ObjectVector_count(swigCPtr);
  }

  public bool containsObject(VoiceMail o) {
    return NORSANEXToolKitPINVOKE.VoiceMail_ObjectVector_containsObject(swigCPtr, VoiceMail.getCPtr(o));
  }

  public ulong indexOfObject(VoiceMail o) {
    return NORSANEXToolKitPINVOKE.VoiceMail_ObjectVector_indexOfObject(swigCPtr, VoiceMail.getCPtr(o));
  }

  public UInt64_Vector indexesOfObject(VoiceMail o) {
    return new UInt64_Vector(NORSANEXToolKitPINVOKE.VoiceMail_ObjectVector_indexesOfObject(swigCPtr, VoiceMail.getCPtr(o)), true);
  }

  public override VoiceMail objectAtIndex(ulong pos) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.VoiceMail_ObjectVector_objectAtIndex(swigCPtr, pos);
    return (cPtr == IntPtr.Zero) ? null : new VoiceMail(cPtr, false);
  }

  public VoiceMail firstObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.VoiceMail_ObjectVector_firstObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new VoiceMail(cPtr, false);
  }

  public VoiceMail lastObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.VoiceMail_ObjectVector_lastObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new VoiceMail(cPtr, false);
  }

  public override void addObject(VoiceMail o) {
    NORSANEXToolKitPINVOKE.VoiceMail_ObjectVector_addObject(swigCPtr, VoiceMail.getCPtr(o));
  }

  public void removeObjectAtIndex(ulong i) {
    NORSANEXToolKitPINVOKE.VoiceMail_ObjectVector_removeObjectAtIndex(swigCPtr, i);
  }

  public void insertObjectAtIndex(VoiceMail o, ulong i) {
    NORSANEXToolKitPINVOKE.VoiceMail_ObjectVector_insertObjectAtIndex(swigCPtr, VoiceMail.getCPtr(o), i);
  }

  public void replaceObjectAtIndex(VoiceMail o, ulong i) {
    NORSANEXToolKitPINVOKE.VoiceMail_ObjectVector_replaceObjectAtIndex(swigCPtr, VoiceMail.getCPtr(o), i);
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.VoiceMail_ObjectVector_removeAllObjects(swigCPtr);
  }

  public void resize(ulong size) {
    NORSANEXToolKitPINVOKE.VoiceMail_ObjectVector_resize(swigCPtr, size);
  }
}

}
