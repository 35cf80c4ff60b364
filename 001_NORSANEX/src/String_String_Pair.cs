namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class String_String_Pair : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal String_String_Pair(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(String_String_Pair obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~String_String_Pair() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_String_String_Pair(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public String_String_Pair() : this(NORSANEXToolKitPINVOKE.new_String_String_Pair__SWIG_0(), true) {
  }

  public String_String_Pair(string first, string second) : this(NORSANEXToolKitPINVOKE.new_String_String_Pair__SWIG_1(first, second), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public String_String_Pair(String_String_Pair p) : this(NORSANEXToolKitPINVOKE.new_String_String_Pair__SWIG_2(String_String_Pair.getCPtr(p)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string first {
    set {
      NORSANEXToolKitPINVOKE.String_String_Pair_first_set(swigCPtr, value);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = NORSANEXToolKitPINVOKE.String_String_Pair_first_get(swigCPtr);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string second {
    set {
      NORSANEXToolKitPINVOKE.String_String_Pair_second_set(swigCPtr, value);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = NORSANEXToolKitPINVOKE.String_String_Pair_second_get(swigCPtr);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
