namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__mapT_long_long_NORSANEX__Call_p_std__lessT_long_long_t_t__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__mapT_long_long_NORSANEX__Call_p_std__lessT_long_long_t_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_long_long_NORSANEX__Call_p_std__lessT_long_long_t_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_long_long_NORSANEX__Call_p_std__lessT_long_long_t_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
