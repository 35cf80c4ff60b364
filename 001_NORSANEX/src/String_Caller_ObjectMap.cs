/*
 * Subclasses String_Caller_Map_ObjectDictionary over one native object, giving the base the
 * pointer from String_Caller_ObjectMap_SWIGUpcast and keeping the original here.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class String_Caller_ObjectMap : String_Caller_Map_ObjectDictionary {
  private HandleRef swigCPtr;

  internal String_Caller_ObjectMap(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.String_Caller_ObjectMap_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(String_Caller_ObjectMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~String_Caller_ObjectMap() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The delete uses the derived entry point and clears the shared ownership flag first.
        // base.Dispose then only zeroes the base handle instead of deleting again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_String_Caller_ObjectMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public String_Caller_ObjectMap() : this(NORSANEXToolKitPINVOKE.new_String_Caller_ObjectMap(), true) {
  }

}

}
