namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A Core Foundation value held by the native side; the CF classes below read it as one type.
/// </summary>
public class CFType : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CFType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CFType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFType() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_CFType(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public bool IsValid() {
    return NORSANEXToolKitPINVOKE.CFType_IsValid(swigCPtr);
  }

}

}
