/*
 * Wraps a native address so managed code can pass it around unchanged. getCPtr gives it back to
 * native calls, and nothing here frees the memory.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class SWIGTYPE_p_std__mapT_long_long_NORSANEX__Call_p_std__lessT_long_long_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__mapT_long_long_NORSANEX__Call_p_std__lessT_long_long_t_t(global::System.IntPtr cPtr, bool futureUse) {
    // Passing this as the wrapper keeps the object reachable for the length of any native call
    // that takes the returned HandleRef.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_long_long_NORSANEX__Call_p_std__lessT_long_long_t_t() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_long_long_NORSANEX__Call_p_std__lessT_long_long_t_t obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
