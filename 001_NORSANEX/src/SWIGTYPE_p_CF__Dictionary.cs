namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_CF__Dictionary {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_CF__Dictionary(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CF__Dictionary() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_CF__Dictionary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
