using System;
using System.Runtime.InteropServices;

namespace NORSANEX
{

public class Int64_Call_ObjectMap : Int64_Call_Map_ObjectDictionary {
  private HandleRef swigCPtr;

  internal Int64_Call_ObjectMap(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.Int64_Call_ObjectMap_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Int64_Call_ObjectMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Int64_Call_ObjectMap() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NORSANEXToolKitPINVOKE.delete_Int64_Call_ObjectMap(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Int64_Call_ObjectMap() : this(NORSANEXToolKitPINVOKE.new_Int64_Call_ObjectMap(), true) {
  }

}

}
