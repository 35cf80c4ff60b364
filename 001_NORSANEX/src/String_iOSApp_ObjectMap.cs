/*
 * Specialises the iOSApp object dictionary as its own native type. The base wrapper gets the
 * pointer converted by String_iOSApp_ObjectMap_SWIGUpcast, while swigCPtr here keeps the original.
 * Dispose deletes through the derived native call first. After that, base.Dispose only clears its
 * handle because the shared ownership flag is already false.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class String_iOSApp_ObjectMap : String_iOSApp_Map_ObjectDictionary {
  private HandleRef swigCPtr;

  internal String_iOSApp_ObjectMap(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.String_iOSApp_ObjectMap_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(String_iOSApp_ObjectMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~String_iOSApp_ObjectMap() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_String_iOSApp_ObjectMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public String_iOSApp_ObjectMap() : this(NORSANEXToolKitPINVOKE.new_String_iOSApp_ObjectMap(), true) {
  }

}

}
