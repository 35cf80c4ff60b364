/*
 * Adds a MediaTrack sequence type on top of MediaTrack_Vector_ObjectSequence with its own native
 * handle. The default constructor creates a native object that this wrapper owns, and the list
 * constructor fills it from any IEnumerable<MediaTrack> through addObject.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class MediaTrack_ObjectVector : MediaTrack_Vector_ObjectSequence {
  private HandleRef swigCPtr;

  internal MediaTrack_ObjectVector(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.MediaTrack_ObjectVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MediaTrack_ObjectVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MediaTrack_ObjectVector() {
    Dispose();
  }

  /// <summary>
  /// Frees this class's native object if owned, clearing swigCMemOwn first, then lets the base
  /// dispose its own handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_MediaTrack_ObjectVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates an empty owning vector through this(), then adds items in enumeration order. A null l
  /// throws NullReferenceException at the foreach, after the native vector already exists.
  /// </summary>
  public MediaTrack_ObjectVector(IEnumerable<MediaTrack> l) : this() {
    foreach (MediaTrack item in l) {
      addObject(item);
    }
  }

  public MediaTrack_ObjectVector() : this(NORSANEXToolKitPINVOKE.new_MediaTrack_ObjectVector(), true) {
  }

}

}
