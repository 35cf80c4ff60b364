namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class MessageBase_SafePointer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public static implicit operator MessageBase(MessageBase_SafePointer o) {
      return o.unsafePointer();
  }
  
  internal MessageBase_SafePointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MessageBase_SafePointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MessageBase_SafePointer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_MessageBase_SafePointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public MessageBase_SafePointer() : this(NORSANEXToolKitPINVOKE.new_MessageBase_SafePointer__SWIG_0(), true) {
  }

  public MessageBase_SafePointer(MessageBase o) : this(NORSANEXToolKitPINVOKE.new_MessageBase_SafePointer__SWIG_1(MessageBase.getCPtr(o)), true) {
  }

  public MessageBase_SafePointer(MessageBase_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_MessageBase_SafePointer__SWIG_2(MessageBase_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public MessageBase __ref__() {
    return new MessageBase(NORSANEXToolKitPINVOKE.MessageBase_SafePointer___ref__(swigCPtr), false);
  }

  public MessageBase unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.MessageBase_SafePointer_unsafePointer(swigCPtr);
    MessageBase ret = (cPtr == IntPtr.Zero) ? null : new MessageBase(cPtr, false);
    return ret;
  }

  public bool isNull() {
    bool ret = NORSANEXToolKitPINVOKE.MessageBase_SafePointer_isNull(swigCPtr);
    return ret;
  }

  public bool isNotNull() {
    bool ret = NORSANEXToolKitPINVOKE.MessageBase_SafePointer_isNotNull(swigCPtr);
    return ret;
  }

}

}
