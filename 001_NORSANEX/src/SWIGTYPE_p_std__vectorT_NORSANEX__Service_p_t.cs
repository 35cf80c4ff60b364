/*
 * Holds an opaque native pointer in a HandleRef that internal code reads back through the static
 * getter.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__vectorT_NORSANEX__Service_p_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__Service_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Subclasses start with a zero pointer and no owning object.
  /// </summary>
  protected SWIGTYPE_p_std__vectorT_NORSANEX__Service_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__Service_p_t obj) {
    // Passing null gives a zero handle, never an exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
