namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_FILETIME {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_FILETIME(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_FILETIME() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_FILETIME obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
