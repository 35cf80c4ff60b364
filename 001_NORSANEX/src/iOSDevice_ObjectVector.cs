using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class iOSDevice_ObjectVector : iOSDevice_Vector_ObjectSequence {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal iOSDevice_ObjectVector(global::System.IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.iOSDevice_ObjectVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static new global::System.Runtime.InteropServices.HandleRef getCPtr(iOSDevice_ObjectVector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~iOSDevice_ObjectVector() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NORSANEXToolKitPINVOKE.delete_iOSDevice_ObjectVector(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public iOSDevice_ObjectVector(IEnumerable<iOSDevice> l) : this() {
      foreach (iOSDevice o in l) {
        this.addObject(o);
      }
  }

  public iOSDevice_ObjectVector () : this(NORSANEXToolKitPINVOKE.new_iOSDevice_ObjectVector(), true) {
  }

}

}
