/*
 * Holds an opaque native pointer with no operations of its own, and getCPtr hands its handle to
 * native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class SWIGTYPE_p_AMRestoreProgressCallback {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_AMRestoreProgressCallback(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_AMRestoreProgressCallback() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_AMRestoreProgressCallback obj) {
    // A null object maps to a zero pointer, the same handle the protected constructor stores.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
