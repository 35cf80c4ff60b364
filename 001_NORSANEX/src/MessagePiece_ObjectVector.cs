using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class MessagePiece_ObjectVector : ObjectVectorBase<MessagePiece>, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MessagePiece_ObjectVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MessagePiece_ObjectVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MessagePiece_ObjectVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_MessagePiece_ObjectVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ulong NotFound {
    get {
      return NORSANEXToolKitPINVOKE.MessagePiece_ObjectVector_NotFound_get();
    } 
  }

  public MessagePiece_ObjectVector() : this(NORSANEXToolKitPINVOKE.new_MessagePiece_ObjectVector__SWIG_0(), true) {
  }

  public MessagePiece_ObjectVector(IEnumerable<MessagePiece> l) : this() {
      foreach (MessagePiece o in l) {
        this.addObject(o);
      }
  }

  public MessagePiece_ObjectVector(MessagePiece_ObjectVector objectVector) : this(NORSANEXToolKitPINVOKE.new_MessagePiece_ObjectVector__SWIG_1(MessagePiece_ObjectVector.getCPtr(objectVector)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public override ulong count() {
    return NORSANEXToolKitPINVOKE.MessagePiece_ObjectVector_count(swigCPtr);
  }

  public bool containsObject(MessagePiece o) {
    return NORSANEXToolKitPINVOKE.MessagePiece_ObjectVector_containsObject(swigCPtr, MessagePiece.getCPtr(o));
  }

  public ulong indexOfObject(MessagePiece o) {
    return NORSANEXToolKitPINVOKE.MessagePiece_ObjectVector_indexOfObject(swigCPtr, MessagePiece.getCPtr(o));
  }

  public UInt64_Vector indexesOfObject(MessagePiece o) {
    return new UInt64_Vector(NORSANEXToolKitPINVOKE.MessagePiece_ObjectVector_indexesOfObject(swigCPtr, MessagePiece.getCPtr(o)), true);
  }

  public override MessagePiece objectAtIndex(ulong pos) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.MessagePiece_ObjectVector_objectAtIndex(swigCPtr, pos);
    return (cPtr == IntPtr.Zero) ? null : new MessagePiece(cPtr, false);
  }

  public MessagePiece firstObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.MessagePiece_ObjectVector_firstObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new MessagePiece(cPtr, false);
  }

  public MessagePiece lastObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.MessagePiece_ObjectVector_lastObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new MessagePiece(cPtr, false);
  }

  public override void addObject(MessagePiece o) {
    NORSANEXToolKitPINVOKE.MessagePiece_ObjectVector_addObject(swigCPtr, MessagePiece.getCPtr(o));
  }

  public void removeObjectAtIndex(ulong i) {
    NORSANEXToolKitPINVOKE.MessagePiece_ObjectVector_removeObjectAtIndex(swigCPtr, i);
  }

  public void insertObjectAtIndex(MessagePiece o, ulong i) {
    NORSANEXToolKitPINVOKE.MessagePiece_ObjectVector_insertObjectAtIndex(swigCPtr, MessagePiece.getCPtr(o), i);
  }

  public void replaceObjectAtIndex(MessagePiece o, ulong i) {
    NORSANEXToolKitPINVOKE.MessagePiece_ObjectVector_replaceObjectAtIndex(swigCPtr, MessagePiece.getCPtr(o), i);
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.MessagePiece_ObjectVector_removeAllObjects(swigCPtr);
  }

  public void resize(ulong size) {
    NORSANEXToolKitPINVOKE.MessagePiece_ObjectVector_resize(swigCPtr, size);
  }
}

}
