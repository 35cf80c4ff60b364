/*
 * Subclass of the PhotoAlbum object dictionary that keeps its own handle to the derived native
 * object. The base class is given the upcast pointer, so inherited members act on the same native
 * map.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class Int64_PhotoAlbum_ObjectMap : Int64_PhotoAlbum_Map_ObjectDictionary {
  /// <summary>
  /// This private field hides the base class's own handle. The two can hold different pointers for
  /// the same native object.
  /// </summary>
  private HandleRef swigCPtr;

  internal Int64_PhotoAlbum_ObjectMap(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.Int64_PhotoAlbum_ObjectMap_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Int64_PhotoAlbum_ObjectMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Int64_PhotoAlbum_ObjectMap() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Int64_PhotoAlbum_ObjectMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The ownership flag was already cleared above, so base.Dispose only zeroes the base handle
      // and does not delete the object a second time.
      base.Dispose();
    }
  }

  public Int64_PhotoAlbum_ObjectMap() : this(NORSANEXToolKitPINVOKE.new_Int64_PhotoAlbum_ObjectMap(), true) {
  }

}

}
