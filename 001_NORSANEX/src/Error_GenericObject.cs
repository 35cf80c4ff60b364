/*
 * Holds a native Error through P/Invoke calls, built either empty or from an existing Error. It
 * hands the Error out in two ways: get() returns a view that does not free its pointer, while
 * copy() returns an Error that owns its pointer and deletes it when disposed.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class Error_GenericObject : CoreObject {
  private HandleRef swigCPtr;

  internal Error_GenericObject(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.Error_GenericObject_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Error_GenericObject obj) {
    return ((obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr);
  }

  ~Error_GenericObject() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Error_GenericObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Error_GenericObject() : this(NORSANEXToolKitPINVOKE.new_Error_GenericObject__SWIG_0(), true) {
  }

  public Error_GenericObject(Error o) : this(NORSANEXToolKitPINVOKE.new_Error_GenericObject__SWIG_1(Error.getCPtr(o)), true) {
    // The native constructor records an exception instead of throwing across the boundary, so it
    // is rethrown here right after construction.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public Error get() {
    // Ownership is false, so disposing the returned Error never frees this object's native data.
    // Use copy() when the Error must stand alone.
    Error ret = new Error(NORSANEXToolKitPINVOKE.Error_GenericObject_get(swigCPtr), false);
    return ret;
  }

  public Error copy() {
    Error ret = new Error(NORSANEXToolKitPINVOKE.Error_GenericObject_copy(swigCPtr), true);
    return ret;
  }

}

}
