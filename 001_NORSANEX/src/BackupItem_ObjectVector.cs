using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class BackupItem_ObjectVector : ObjectVectorBase<BackupItem>, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal BackupItem_ObjectVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BackupItem_ObjectVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BackupItem_ObjectVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_BackupItem_ObjectVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ulong NotFound {
    get {
      return NORSANEXToolKitPINVOKE.BackupItem_ObjectVector_NotFound_get();
    } 
  }

  public BackupItem_ObjectVector() : this(NORSANEXToolKitPINVOKE.new_BackupItem_ObjectVector__SWIG_0(), true) {
  }

  public BackupItem_ObjectVector(IEnumerable<BackupItem> l) : this() {
      foreach (BackupItem o in l) {
        this.addObject(o);
      }
  }

  public BackupItem_ObjectVector(BackupItem_ObjectVector objectVector) : this(NORSANEXToolKitPINVOKE.new_BackupItem_ObjectVector__SWIG_1(BackupItem_ObjectVector.getCPtr(objectVector)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public override ulong count() {
    return NORSANEXToolKitPINVOKE.BackupItem_ObjectVector_count(swigCPtr);
  }

  public bool containsObject(BackupItem o) {
    return NORSANEXToolKitPINVOKE.BackupItem_ObjectVector_containsObject(swigCPtr, BackupItem.getCPtr(o));
  }

  public ulong indexOfObject(BackupItem o) {
    return NORSANEXToolKitPINVOKE.BackupItem_ObjectVector_indexOfObject(swigCPtr, BackupItem.getCPtr(o));
  }

  public UInt64_Vector indexesOfObject(BackupItem o) {
    return new UInt64_Vector(NORSANEXToolKitPINVOKE.BackupItem_ObjectVector_indexesOfObject(swigCPtr, BackupItem.getCPtr(o)), true);
  }

  public override BackupItem objectAtIndex(ulong pos) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.BackupItem_ObjectVector_objectAtIndex(swigCPtr, pos);
    return (cPtr == IntPtr.Zero) ? null : new BackupItem(cPtr, false);
  }

  public BackupItem firstObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.BackupItem_ObjectVector_firstObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new BackupItem(cPtr, false);
  }

  public BackupItem lastObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.BackupItem_ObjectVector_lastObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new BackupItem(cPtr, false);
  }

  public override void addObject(BackupItem o) {
    NORSANEXToolKitPINVOKE.BackupItem_ObjectVector_addObject(swigCPtr, BackupItem.getCPtr(o));
  }

  public void removeObjectAtIndex(ulong i) {
    NORSANEXToolKitPINVOKE.BackupItem_ObjectVector_removeObjectAtIndex(swigCPtr, i);
  }

  public void insertObjectAtIndex(BackupItem o, ulong i) {
    NORSANEXToolKitPINVOKE.BackupItem_ObjectVector_insertObjectAtIndex(swigCPtr, BackupItem.getCPtr(o), i);
  }

  public void replaceObjectAtIndex(BackupItem o, ulong i) {
    NORSANEXToolKitPINVOKE.BackupItem_ObjectVector_replaceObjectAtIndex(swigCPtr, BackupItem.getCPtr(o), i);
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.BackupItem_ObjectVector_removeAllObjects(swigCPtr);
  }

  public void resize(ulong size) {
    NORSANEXToolKitPINVOKE.BackupItem_ObjectVector_resize(swigCPtr, size);
  }
}

}
