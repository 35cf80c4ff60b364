/*
 * Extends the MediaPlaylist object dictionary with its own native type. The base class gets the
 * upcast pointer, and this class keeps the original pointer for getCPtr and delete.
 */
namespace NORSANEX {
using System;
using System.Runtime.InteropServices;

public class Int64_MediaPlaylist_ObjectMap : Int64_MediaPlaylist_Map_ObjectDictionary {
  private HandleRef swigCPtr;

  internal Int64_MediaPlaylist_ObjectMap(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.Int64_MediaPlaylist_ObjectMap_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Int64_MediaPlaylist_ObjectMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Int64_MediaPlaylist_ObjectMap() {
    Dispose();
  }

  /// <summary>
  /// Deletes the derived native object and clears swigCMemOwn first, so the base Dispose only
  /// resets its own handle instead of deleting again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Int64_MediaPlaylist_ObjectMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Int64_MediaPlaylist_ObjectMap() : this(NORSANEXToolKitPINVOKE.new_Int64_MediaPlaylist_ObjectMap(), true) {
  }

}

}
