/*
 * Keeps an opaque native pointer only so it can be passed back to native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class SWIGTYPE_p_boost__filesystem__fstream {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_boost__filesystem__fstream(IntPtr cPtr, bool futureUse) {
    // Passing this as the wrapper keeps the object from being collected while a native call uses
    // the handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_boost__filesystem__fstream() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_boost__filesystem__fstream obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
