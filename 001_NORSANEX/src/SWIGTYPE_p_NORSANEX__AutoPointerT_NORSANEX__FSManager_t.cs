/*
 * Holds an opaque native address as a HandleRef so it can be passed back to native calls. Nothing
 * here reads through the address or releases it.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class SWIGTYPE_p_NORSANEX__AutoPointerT_NORSANEX__FSManager_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_NORSANEX__AutoPointerT_NORSANEX__FSManager_t(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_NORSANEX__AutoPointerT_NORSANEX__FSManager_t() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper yields a zero-pointer handle, so native code receives null instead of the call
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_NORSANEX__AutoPointerT_NORSANEX__FSManager_t obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
