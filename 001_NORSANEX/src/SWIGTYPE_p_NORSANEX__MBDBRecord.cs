/*
 * Holds a native pointer as an opaque HandleRef that managed code can only hand back to native
 * calls, never read.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_NORSANEX__MBDBRecord {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_NORSANEX__MBDBRecord(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_NORSANEX__MBDBRecord() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_NORSANEX__MBDBRecord obj) {
    // A null wrapper yields a zero pointer, so native code receives null instead of a managed
    // exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
