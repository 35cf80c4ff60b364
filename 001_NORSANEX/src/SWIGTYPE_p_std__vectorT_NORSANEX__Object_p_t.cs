/*
 * Wraps an opaque native pointer in a HandleRef so internal callers can pass it back through
 * interop calls.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__vectorT_NORSANEX__Object_p_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__Object_p_t(IntPtr cPtr, bool futureUse) {
    // Pairing the pointer with this object keeps the wrapper alive while a call uses the handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__Object_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__Object_p_t obj) {
    // A null wrapper yields a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
