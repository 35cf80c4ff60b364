namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_CF__UUID {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_CF__UUID(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CF__UUID() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_CF__UUID obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
