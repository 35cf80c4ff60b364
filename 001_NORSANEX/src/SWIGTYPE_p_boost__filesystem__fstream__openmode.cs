/*
 * Stores an opaque native pointer as a HandleRef, and getCPtr returns it, or a zero handle when
 * given null.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class SWIGTYPE_p_boost__filesystem__fstream__openmode {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_boost__filesystem__fstream__openmode(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_boost__filesystem__fstream__openmode() {
    // Derived classes get a zero pointer and no wrapper object, the same handle getCPtr returns
    // for null.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_boost__filesystem__fstream__openmode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
