/*
 * Holds a native pointer in a HandleRef so interop calls can pass it on, with a null wrapper
 * standing for a zero pointer.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__mapT_std__string_int_std__lessT_std__string_t_t {
  private HandleRef swigCPtr;

  /// <summary>
  /// Pairing the pointer with this wrapper keeps the wrapper alive during a native call.
  /// </summary>
  internal SWIGTYPE_p_std__mapT_std__string_int_std__lessT_std__string_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_std__string_int_std__lessT_std__string_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null obj yields a zero pointer rather than throwing.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_std__string_int_std__lessT_std__string_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
