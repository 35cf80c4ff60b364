/*
 * Carries an opaque native pointer in a HandleRef for passing back to native code. Nothing here
 * frees that pointer, and a null wrapper is passed on as a zero handle.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__vectorT_NORSANEX__VoiceMail_p_t__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__VoiceMail_p_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  protected SWIGTYPE_p_std__vectorT_NORSANEX__VoiceMail_p_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__VoiceMail_p_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
