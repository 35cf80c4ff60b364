namespace NORSANEX {

using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Vector of playlists built on an object sequence base. The base gets the upcast pointer and
/// shares the ownership flag.
/// </summary>
public class MediaPlaylist_ObjectVector : MediaPlaylist_Vector_ObjectSequence {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal MediaPlaylist_ObjectVector(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.MediaPlaylist_ObjectVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(MediaPlaylist_ObjectVector obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MediaPlaylist_ObjectVector() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // The owned native vector is freed once. Then the base disposes its own state.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NORSANEXToolKitPINVOKE.delete_MediaPlaylist_ObjectVector(swigCPtr);
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public MediaPlaylist_ObjectVector(IEnumerable<MediaPlaylist> l) : this() {
    // Elements are added in the order the enumerable yields them.
    foreach (MediaPlaylist element in l) {
       addObject(element);
    }
  }

  public MediaPlaylist_ObjectVector() : this(NORSANEXToolKitPINVOKE.new_MediaPlaylist_ObjectVector(), true) {
  }

}

}
