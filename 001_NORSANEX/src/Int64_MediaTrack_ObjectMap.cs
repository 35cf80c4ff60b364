/*
 * Derives an object-map wrapper from Int64_MediaTrack_Map_ObjectDictionary, keeping its own handle
 * while the base holds an upcast pointer to the same native object. Dispose deletes through the
 * derived native call and clears the shared ownership flag, so the base Dispose only zeroes its
 * handle.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class Int64_MediaTrack_ObjectMap : Int64_MediaTrack_Map_ObjectDictionary {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer may differ from cPtr, so the base stores the converted one and this class
  /// keeps cPtr for its own calls.
  /// </summary>
  internal Int64_MediaTrack_ObjectMap(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.Int64_MediaTrack_ObjectMap_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Int64_MediaTrack_ObjectMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Int64_MediaTrack_ObjectMap() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Int64_MediaTrack_ObjectMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native object map that this wrapper owns.
  /// </summary>
  public Int64_MediaTrack_ObjectMap() : this(NORSANEXToolKitPINVOKE.new_Int64_MediaTrack_ObjectMap(), true) {
  }

}

}
