/*
 * Wraps a native derived map whose base part is reached through an upcast pointer handed to
 * String_Backup_Map_ObjectDictionary, while this class keeps the original pointer for its own
 * delete. Dispose deletes through that pointer first and clears the inherited ownership flag, so
 * the base Dispose that follows only resets its own handle.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class String_Backup_ObjectMap : String_Backup_Map_ObjectDictionary {
  private HandleRef swigCPtr;

  internal String_Backup_ObjectMap(global::System.IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.String_Backup_ObjectMap_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(String_Backup_ObjectMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~String_Backup_ObjectMap() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_String_Backup_ObjectMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public String_Backup_ObjectMap() : this(NORSANEXToolKitPINVOKE.new_String_Backup_ObjectMap(), true) {
  }

}

}
