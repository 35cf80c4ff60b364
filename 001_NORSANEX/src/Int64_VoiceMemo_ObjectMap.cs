/*
 * Wraps a derived native map that keeps its own pointer while handing the base class an upcast
 * pointer, so both levels call native code on the same object.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class Int64_VoiceMemo_ObjectMap : Int64_VoiceMemo_Map_ObjectDictionary {
  private HandleRef swigCPtr;

  internal Int64_VoiceMemo_ObjectMap(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.Int64_VoiceMemo_ObjectMap_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Int64_VoiceMemo_ObjectMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Int64_VoiceMemo_ObjectMap() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the shared ownership flag first means base.Dispose only zeroes its handle, so
        // the object is deleted once, through the derived delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Int64_VoiceMemo_ObjectMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Int64_VoiceMemo_ObjectMap() : this(NORSANEXToolKitPINVOKE.new_Int64_VoiceMemo_ObjectMap(), true) {
  }

}

}
