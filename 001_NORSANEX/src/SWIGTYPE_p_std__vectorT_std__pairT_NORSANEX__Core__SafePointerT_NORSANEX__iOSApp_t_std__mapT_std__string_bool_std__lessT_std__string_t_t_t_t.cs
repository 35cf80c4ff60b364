/*
 * Stores an opaque native pointer so it can be returned from and passed to native calls. The
 * futureUse flag is ignored, and nothing here ever releases the pointer.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__vectorT_std__pairT_NORSANEX__Core__SafePointerT_NORSANEX__iOSApp_t_std__mapT_std__string_bool_std__lessT_std__string_t_t_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_std__pairT_NORSANEX__Core__SafePointerT_NORSANEX__iOSApp_t_std__mapT_std__string_bool_std__lessT_std__string_t_t_t_t(IntPtr cPtr, bool futureUse) {
    // HandleRef keeps this wrapper reachable while a platform invoke call that uses the handle is
    // in progress.
    swigCPtr = new HandleRef(this, cPtr);
  }
  protected SWIGTYPE_p_std__vectorT_std__pairT_NORSANEX__Core__SafePointerT_NORSANEX__iOSApp_t_std__mapT_std__string_bool_std__lessT_std__string_t_t_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_std__pairT_NORSANEX__Core__SafePointerT_NORSANEX__iOSApp_t_std__mapT_std__string_bool_std__lessT_std__string_t_t_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
