using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class SafariBookmark_ObjectVector : SafariBookmark_Vector_ObjectSequence {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SafariBookmark_ObjectVector(global::System.IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.SafariBookmark_ObjectVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static new global::System.Runtime.InteropServices.HandleRef getCPtr(SafariBookmark_ObjectVector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~SafariBookmark_ObjectVector() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NORSANEXToolKitPINVOKE.delete_SafariBookmark_ObjectVector(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public SafariBookmark_ObjectVector(IEnumerable<SafariBookmark> l) : this() {
      foreach (SafariBookmark o in l) {
        this.addObject(o);
      }
  }

  public SafariBookmark_ObjectVector () : this(NORSANEXToolKitPINVOKE.new_SafariBookmark_ObjectVector(), true) {
  }

}

}
