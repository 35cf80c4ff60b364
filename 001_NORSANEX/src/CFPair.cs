namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A key and value of a CFDictionary.
/// </summary>
public class CFPair : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CFPair(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CFPair obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFPair() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_CFPair(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CFType GetKey() {
    return new CFType(NORSANEXToolKitPINVOKE.CFPair_GetKey(swigCPtr), true);
  }

  public CFType GetValue() {
    return new CFType(NORSANEXToolKitPINVOKE.CFPair_GetValue(swigCPtr), true);
  }

}

}
