/*
 * Holds an opaque native pointer that other wrappers pass back to native code. It takes no
 * ownership, so this class never releases the memory behind it.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_unsigned_long_long {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_unsigned_long_long(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  protected SWIGTYPE_p_unsigned_long_long() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_unsigned_long_long obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
