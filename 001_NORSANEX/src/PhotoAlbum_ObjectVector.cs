/*
 * Managed wrapper for a native vector of photo albums. It is created empty or filled from any
 * PhotoAlbum sequence, and its ownership and disposal work as in Photo and PhotoAlbum.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class PhotoAlbum_ObjectVector : PhotoAlbum_Vector_ObjectSequence {
  private HandleRef swigCPtr;

  internal PhotoAlbum_ObjectVector(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.PhotoAlbum_ObjectVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PhotoAlbum_ObjectVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PhotoAlbum_ObjectVector() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_PhotoAlbum_ObjectVector(swigCPtr); 
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates the empty native vector first through this(), then appends each album in enumeration
  /// order with addObject. An empty sequence leaves the vector empty, and a null one throws when
  /// the foreach starts.
  /// </summary>
  public PhotoAlbum_ObjectVector(System.Collections.Generic.IEnumerable<PhotoAlbum> l) : this() {
    foreach (PhotoAlbum element in l) {
      this.addObject(element);
    }
  }

  public PhotoAlbum_ObjectVector() : this(NORSANEXToolKitPINVOKE.new_PhotoAlbum_ObjectVector(), true) {
  }

}

}
