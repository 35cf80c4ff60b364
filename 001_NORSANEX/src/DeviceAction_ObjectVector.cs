using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class DeviceAction_ObjectVector : ObjectVectorBase<DeviceAction>, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DeviceAction_ObjectVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DeviceAction_ObjectVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DeviceAction_ObjectVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_DeviceAction_ObjectVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ulong NotFound {
    get {
      return NORSANEXToolKitPINVOKE.DeviceAction_ObjectVector_NotFound_get();
    } 
  }

  public DeviceAction_ObjectVector() : this(NORSANEXToolKitPINVOKE.new_DeviceAction_ObjectVector__SWIG_0(), true) {
  }

  public DeviceAction_ObjectVector(IEnumerable<DeviceAction> l) : this() {
      foreach (DeviceAction o in l) {
        this.addObject(o);
      }
  }

  public DeviceAction_ObjectVector(DeviceAction_ObjectVector objectVector) : this(NORSANEXToolKitPINVOKE.new_DeviceAction_ObjectVector__SWIG_1(DeviceAction_ObjectVector.getCPtr(objectVector)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public override ulong count() {
    return NORSANEXToolKitPINVOKE.DeviceAction_ObjectVector_count(swigCPtr);
  }

  public bool containsObject(DeviceAction o) {
    return NORSANEXToolKitPINVOKE.DeviceAction_ObjectVector_containsObject(swigCPtr, DeviceAction.getCPtr(o));
  }

  public ulong indexOfObject(DeviceAction o) {
    return NORSANEXToolKitPINVOKE.DeviceAction_ObjectVector_indexOfObject(swigCPtr, DeviceAction.getCPtr(o));
  }

  public UInt64_Vector indexesOfObject(DeviceAction o) {
    return new UInt64_Vector(NORSANEXToolKitPINVOKE.DeviceAction_ObjectVector_indexesOfObject(swigCPtr, DeviceAction.getCPtr(o)), true);
  }

  public override DeviceAction objectAtIndex(ulong pos) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.DeviceAction_ObjectVector_objectAtIndex(swigCPtr, pos);
    return (cPtr == IntPtr.Zero) ? null : new DeviceAction(cPtr, false);
  }

  public DeviceAction firstObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.DeviceAction_ObjectVector_firstObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new DeviceAction(cPtr, false);
  }

  public DeviceAction lastObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.DeviceAction_ObjectVector_lastObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new DeviceAction(cPtr, false);
  }

  public override void addObject(DeviceAction o) {
    NORSANEXToolKitPINVOKE.DeviceAction_ObjectVector_addObject(swigCPtr, DeviceAction.getCPtr(o));
  }

  public void removeObjectAtIndex(ulong i) {
    NORSANEXToolKitPINVOKE.DeviceAction_ObjectVector_removeObjectAtIndex(swigCPtr, i);
  }

  public void insertObjectAtIndex(DeviceAction o, ulong i) {
    NORSANEXToolKitPINVOKE.DeviceAction_ObjectVector_insertObjectAtIndex(swigCPtr, DeviceAction.getCPtr(o), i);
  }

  public void replaceObjectAtIndex(DeviceAction o, ulong i) {
    NORSANEXToolKitPINVOKE.DeviceAction_ObjectVector_replaceObjectAtIndex(swigCPtr, DeviceAction.getCPtr(o), i);
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.DeviceAction_ObjectVector_removeAllObjects(swigCPtr);
  }

  public void resize(ulong size) {
    NORSANEXToolKitPINVOKE.DeviceAction_ObjectVector_resize(swigCPtr, size);
  }
}

}
