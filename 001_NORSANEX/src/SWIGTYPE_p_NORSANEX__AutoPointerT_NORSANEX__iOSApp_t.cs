/*
 * Stores one native address as a HandleRef so the managed side can hand the same pointer back to
 * native code later.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class SWIGTYPE_p_NORSANEX__AutoPointerT_NORSANEX__iOSApp_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_NORSANEX__AutoPointerT_NORSANEX__iOSApp_t(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Builds a wrapper with no owner and a zero address, so getCPtr on it passes a null pointer.
  /// </summary>
  protected SWIGTYPE_p_NORSANEX__AutoPointerT_NORSANEX__iOSApp_t() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_NORSANEX__AutoPointerT_NORSANEX__iOSApp_t obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
