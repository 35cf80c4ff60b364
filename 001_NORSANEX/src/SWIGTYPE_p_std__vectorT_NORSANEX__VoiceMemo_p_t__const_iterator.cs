/*
 * Wraps an opaque native pointer as a HandleRef so it can be handed back to native calls. The
 * class owns nothing and has no finalizer, so the pointer is never released here.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__vectorT_NORSANEX__VoiceMemo_p_t__const_iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__VoiceMemo_p_t__const_iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  protected SWIGTYPE_p_std__vectorT_NORSANEX__VoiceMemo_p_t__const_iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__VoiceMemo_p_t__const_iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
