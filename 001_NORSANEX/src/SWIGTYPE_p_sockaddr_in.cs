namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_sockaddr_in {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_sockaddr_in(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_sockaddr_in() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_sockaddr_in obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
