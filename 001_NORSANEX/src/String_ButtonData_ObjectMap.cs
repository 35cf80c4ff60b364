/*
 * Subclasses String_ButtonData_Map_ObjectDictionary over the same native object, with the base
 * holding the pointer returned by String_ButtonData_ObjectMap_SWIGUpcast and this class holding
 * the original.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class String_ButtonData_ObjectMap : String_ButtonData_Map_ObjectDictionary {
  private HandleRef swigCPtr;

  internal String_ButtonData_ObjectMap(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.String_ButtonData_ObjectMap_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(String_ButtonData_ObjectMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~String_ButtonData_ObjectMap() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The native object is deleted through the derived entry point, and swigCMemOwn is cleared
        // first. The base.Dispose call below then only zeroes the base handle and does not delete
        // a second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_String_ButtonData_ObjectMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public String_ButtonData_ObjectMap() : this(NORSANEXToolKitPINVOKE.new_String_ButtonData_ObjectMap(), true) {
  }

}

}
