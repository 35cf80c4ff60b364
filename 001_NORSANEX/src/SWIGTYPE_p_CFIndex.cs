namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_CFIndex {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_CFIndex(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFIndex() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_CFIndex obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
