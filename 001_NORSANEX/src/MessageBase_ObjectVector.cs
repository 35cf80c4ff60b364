using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class MessageBase_ObjectVector : ObjectVectorBase<MessageBase>, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MessageBase_ObjectVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MessageBase_ObjectVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MessageBase_ObjectVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_MessageBase_ObjectVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ulong NotFound {
    get {
      return NORSANEXToolKitPINVOKE.MessageBase_ObjectVector_NotFound_get();
    } 
  }

  public MessageBase_ObjectVector() : this(NORSANEXToolKitPINVOKE.new_MessageBase_ObjectVector__SWIG_0(), true) {
  }

  public MessageBase_ObjectVector(IEnumerable<MessageBase> l) : this() {
      foreach (MessageBase o in l) {
        this.addObject(o);
      }
  }

  public MessageBase_ObjectVector(MessageBase_ObjectVector objectVector) : this(NORSANEXToolKitPINVOKE.new_MessageBase_ObjectVector__SWIG_1(MessageBase_ObjectVector.getCPtr(objectVector)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public override ulong count() {
    return NORSANEXToolKitPINVOKE.MessageBase_ObjectVector_count(swigCPtr);
  }

  public bool containsObject(MessageBase o) {
    return NORSANEXToolKitPINVOKE.MessageBase_ObjectVector_containsObject(swigCPtr, MessageBase.getCPtr(o));
  }

  public ulong indexOfObject(MessageBase o) {
    return NORSANEXToolKitPINVOKE.MessageBase_ObjectVector_indexOfObject(swigCPtr, MessageBase.getCPtr(o));
  }

  public UInt64_Vector indexesOfObject(MessageBase o) {
    return new UInt64_Vector(NORSANEXToolKitPINVOKE.MessageBase_ObjectVector_indexesOfObject(swigCPtr, MessageBase.getCPtr(o)), true);
  }

  public override MessageBase objectAtIndex(ulong pos) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.MessageBase_ObjectVector_objectAtIndex(swigCPtr, pos);
    return (cPtr == IntPtr.Zero) ? null : new MessageBase(cPtr, false);
  }

  public MessageBase firstObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.MessageBase_ObjectVector_firstObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new MessageBase(cPtr, false);
  }

  public MessageBase lastObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.MessageBase_ObjectVector_lastObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new MessageBase(cPtr, false);
  }

  public override void addObject(MessageBase o) {
    NORSANEXToolKitPINVOKE.MessageBase_ObjectVector_addObject(swigCPtr, MessageBase.getCPtr(o));
  }

  public void removeObjectAtIndex(ulong i) {
    NORSANEXToolKitPINVOKE.MessageBase_ObjectVector_removeObjectAtIndex(swigCPtr, i);
  }

  public void insertObjectAtIndex(MessageBase o, ulong i) {
    NORSANEXToolKitPINVOKE.MessageBase_ObjectVector_insertObjectAtIndex(swigCPtr, MessageBase.getCPtr(o), i);
  }

  public void replaceObjectAtIndex(MessageBase o, ulong i) {
    NORSANEXToolKitPINVOKE.MessageBase_ObjectVector_replaceObjectAtIndex(swigCPtr, MessageBase.getCPtr(o), i);
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.MessageBase_ObjectVector_removeAllObjects(swigCPtr);
  }

  public void resize(ulong size) {
    NORSANEXToolKitPINVOKE.MessageBase_ObjectVector_resize(swigCPtr, size);
  }
}

}
