using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class Backup_ObjectVector : ObjectVectorBase<Backup>, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Backup_ObjectVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Backup_ObjectVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Backup_ObjectVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Backup_ObjectVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ulong NotFound {
    get {
      return NORSANEXToolKitPINVOKE.Backup_ObjectVector_NotFound_get();
    } 
  }

  public Backup_ObjectVector() : this(NORSANEXToolKitPINVOKE.new_Backup_ObjectVector__SWIG_0(), true) {
  }

  public Backup_ObjectVector(IEnumerable<Backup> l) : this() {
      foreach (Backup o in l) {
        this.addObject(o);
      }
  }

  public Backup_ObjectVector(Backup_ObjectVector objectVector) : this(NORSANEXToolKitPINVOKE.new_Backup_ObjectVector__SWIG_1(Backup_ObjectVector.getCPtr(objectVector)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public override ulong count() {
    return NORSANEXToolKitPINVOKE.Backup_ObjectVector_count(swigCPtr);
  }

  public bool containsObject(Backup o) {
    return NORSANEXToolKitPINVOKE.Backup_ObjectVector_containsObject(swigCPtr, Backup.getCPtr(o));
  }

  public ulong indexOfObject(Backup o) {
    return NORSANEXToolKitPINVOKE.Backup_ObjectVector_indexOfObject(swigCPtr, Backup.getCPtr(o));
  }

  public UInt64_Vector indexesOfObject(Backup o) {
    return new UInt64_Vector(NORSANEXToolKitPINVOKE.Backup_ObjectVector_indexesOfObject(swigCPtr, Backup.getCPtr(o)), true);
  }

  public override Backup objectAtIndex(ulong pos) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Backup_ObjectVector_objectAtIndex(swigCPtr, pos);
    return (cPtr == IntPtr.Zero) ? null : new Backup(cPtr, false);
  }

  public Backup firstObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Backup_ObjectVector_firstObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Backup(cPtr, false);
  }

  public Backup lastObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Backup_ObjectVector_lastObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Backup(cPtr, false);
  }

  public override void addObject(Backup o) {
    NORSANEXToolKitPINVOKE.Backup_ObjectVector_addObject(swigCPtr, Backup.getCPtr(o));
  }

  public void removeObjectAtIndex(ulong i) {
    NORSANEXToolKitPINVOKE.Backup_ObjectVector_removeObjectAtIndex(swigCPtr, i);
  }

  public void insertObjectAtIndex(Backup o, ulong i) {
    NORSANEXToolKitPINVOKE.Backup_ObjectVector_insertObjectAtIndex(swigCPtr, Backup.getCPtr(o), i);
  }

  public void replaceObjectAtIndex(Backup o, ulong i) {
    NORSANEXToolKitPINVOKE.Backup_ObjectVector_replaceObjectAtIndex(swigCPtr, Backup.getCPtr(o), i);
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.Backup_ObjectVector_removeAllObjects(swigCPtr);
  }

  public void resize(ulong size) {
    NORSANEXToolKitPINVOKE.Backup_ObjectVector_resize(swigCPtr, size);
  }
}

}
