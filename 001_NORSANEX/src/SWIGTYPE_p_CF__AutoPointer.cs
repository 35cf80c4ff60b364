namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_CF__AutoPointer {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_CF__AutoPointer(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CF__AutoPointer() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_CF__AutoPointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
