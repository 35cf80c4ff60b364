/*
 * Holds an opaque native pointer as a HandleRef; nothing here reads or releases what it points to.
 */
namespace NORSANEX  {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__functionT_std__string_fNORSANEX__Core__DateTime_const_RF_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__functionT_std__string_fNORSANEX__Core__DateTime_const_RF_t(IntPtr cPtr, bool futureUse) {
    // Passing this as the wrapper keeps the object reachable while a native call is using the
    // handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The protected constructor starts with a zero pointer.
  /// </summary>
  protected SWIGTYPE_p_std__functionT_std__string_fNORSANEX__Core__DateTime_const_RF_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__functionT_std__string_fNORSANEX__Core__DateTime_const_RF_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
