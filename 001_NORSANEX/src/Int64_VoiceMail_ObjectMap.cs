using System;
using System.Runtime.InteropServices;

namespace NORSANEX
{

public class Int64_VoiceMail_ObjectMap : Int64_VoiceMail_Map_ObjectDictionary {
  private HandleRef swigCPtr;

  internal Int64_VoiceMail_ObjectMap(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.Int64_VoiceMail_ObjectMap_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Int64_VoiceMail_ObjectMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Int64_VoiceMail_ObjectMap() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NORSANEXToolKitPINVOKE.delete_Int64_VoiceMail_ObjectMap(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Int64_VoiceMail_ObjectMap() : this(NORSANEXToolKitPINVOKE.new_Int64_VoiceMail_ObjectMap(), true) {
  }

}

}
