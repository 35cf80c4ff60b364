/*
 * Wraps a native object that holds a string and derives from CoreObject. The constructor hands the
 * base an upcast pointer while this class keeps its own, and Dispose releases this class's handle
 * before calling base.Dispose.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class String_GenericObject : CoreObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by String_GenericObject_SWIGUpcast, while this class
  /// keeps the original.
  /// </summary>
  internal String_GenericObject(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.String_GenericObject_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(String_GenericObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~String_GenericObject() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is declared in CoreObject and is cleared here before base.Dispose runs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_String_GenericObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public String_GenericObject() : this(NORSANEXToolKitPINVOKE.new_String_GenericObject__SWIG_0(), true) {
  }

  public String_GenericObject(string o) : this(NORSANEXToolKitPINVOKE.new_String_GenericObject__SWIG_1(o), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native string with ownership false; copy returns a managed string instead.
  /// </summary>
  public SWIGTYPE_p_std__string get() {
    return new SWIGTYPE_p_std__string(NORSANEXToolKitPINVOKE.String_GenericObject_get(swigCPtr), false);
  }

  public string copy() {
    return NORSANEXToolKitPINVOKE.String_GenericObject_copy(swigCPtr);
  }

}

}
