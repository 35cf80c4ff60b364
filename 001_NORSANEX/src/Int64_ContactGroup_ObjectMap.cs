/*
 * Extends Int64_ContactGroup_Map_ObjectDictionary while keeping its own pointer to the derived
 * native object. The base class receives the pointer converted by
 * Int64_ContactGroup_ObjectMap_SWIGUpcast. Dispose deletes through the derived pointer when it is
 * owned, then calls base.Dispose. By then the base sees swigCMemOwn as false, so it only clears
 * its own handle.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class Int64_ContactGroup_ObjectMap : Int64_ContactGroup_Map_ObjectDictionary {
  private HandleRef swigCPtr;

  internal Int64_ContactGroup_ObjectMap(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.Int64_ContactGroup_ObjectMap_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef getCPtr(Int64_ContactGroup_ObjectMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Int64_ContactGroup_ObjectMap() {
    Dispose();
  }

  /// <summary>
  /// The derived delete must run before base.Dispose, because clearing swigCMemOwn here stops the
  /// base from deleting the same object a second time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Int64_ContactGroup_ObjectMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Int64_ContactGroup_ObjectMap() : this(NORSANEXToolKitPINVOKE.new_Int64_ContactGroup_ObjectMap(), true) {
  }

}

}
