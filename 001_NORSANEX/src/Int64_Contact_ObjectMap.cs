/*
 * Adds a concrete native object-map type on top of Int64_Contact_Map_ObjectDictionary and keeps
 * two handles: its own pointer and the upcast pointer given to the base.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX
{

public class Int64_Contact_ObjectMap : Int64_Contact_Map_ObjectDictionary {
  private HandleRef swigCPtr;

  /// <summary>
  /// SWIGUpcast converts the pointer before the base stores it. This class keeps the original
  /// pointer for its own delete.
  /// </summary>
  internal Int64_Contact_ObjectMap(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.Int64_Contact_ObjectMap_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Int64_Contact_ObjectMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Int64_Contact_ObjectMap() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // swigCMemOwn is shared with the base, so clearing it here makes base.Dispose skip its
      // delete and only clear its handle.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NORSANEXToolKitPINVOKE.delete_Int64_Contact_ObjectMap(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Int64_Contact_ObjectMap() : this(NORSANEXToolKitPINVOKE.new_Int64_Contact_ObjectMap(), true) {
  }

}

}
