/*
 * Extends Int64_ContactStore_Map_ObjectDictionary while keeping a pointer to the derived native
 * object. The base receives the pointer converted by Int64_ContactStore_ObjectMap_SWIGUpcast.
 * Dispose deletes through the derived pointer when it is owned and then calls base.Dispose. The
 * base then finds swigCMemOwn false and only clears its own handle.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class Int64_ContactStore_ObjectMap : Int64_ContactStore_Map_ObjectDictionary {
  private HandleRef swigCPtr;

  internal Int64_ContactStore_ObjectMap(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.Int64_ContactStore_ObjectMap_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef getCPtr(Int64_ContactStore_ObjectMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Int64_ContactStore_ObjectMap() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before base.Dispose runs is what stops the same native object from being
  /// deleted a second time through the base pointer.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Int64_ContactStore_ObjectMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Int64_ContactStore_ObjectMap() : this(NORSANEXToolKitPINVOKE.new_Int64_ContactStore_ObjectMap(), true) {
  }

}

}
