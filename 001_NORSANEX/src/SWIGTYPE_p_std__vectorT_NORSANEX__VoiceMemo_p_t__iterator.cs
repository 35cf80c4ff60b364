/*
 * Holds an opaque native pointer for handing back to native calls, with no ownership, finalizer or
 * Dispose.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__vectorT_NORSANEX__VoiceMemo_p_t__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__VoiceMemo_p_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  protected SWIGTYPE_p_std__vectorT_NORSANEX__VoiceMemo_p_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__VoiceMemo_p_t__iterator obj) {
    // A null wrapper becomes a zero handle, so callers can pass null without checking it first.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
