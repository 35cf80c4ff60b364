/*
 * Gives the iOSBackupDevice object dictionary its own native type. The base wrapper receives the
 * pointer converted by String_iOSBackupDevice_ObjectMap_SWIGUpcast, and swigCPtr keeps the
 * original. Dispose deletes through the derived native call and clears the shared ownership flag.
 * The base.Dispose call that follows then only zeroes the base handle rather than deleting a
 * second time.
 */
namespace NORSANEX {
using System;
using System.Runtime.InteropServices;

public class String_iOSBackupDevice_ObjectMap : String_iOSBackupDevice_Map_ObjectDictionary {
  private HandleRef swigCPtr;

  internal String_iOSBackupDevice_ObjectMap(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.String_iOSBackupDevice_ObjectMap_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(String_iOSBackupDevice_ObjectMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~String_iOSBackupDevice_ObjectMap() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_String_iOSBackupDevice_ObjectMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public String_iOSBackupDevice_ObjectMap() : this(NORSANEXToolKitPINVOKE.new_String_iOSBackupDevice_ObjectMap(), true) {
  }

}

}
