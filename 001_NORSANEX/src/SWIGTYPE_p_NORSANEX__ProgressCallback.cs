/*
 * Holds an opaque native pointer as a HandleRef and gives it back only through getCPtr for use in
 * native calls.
 */
namespace NORSANEX  {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_NORSANEX__ProgressCallback {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_NORSANEX__ProgressCallback(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_NORSANEX__ProgressCallback() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper yields a zero pointer rather than an exception, so callers can pass null
  /// through to native code.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_NORSANEX__ProgressCallback obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
