/*
 * Keeps a native pointer in a HandleRef that native calls can receive through getCPtr. The class
 * has no members for reading the target or releasing it.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class SWIGTYPE_p_NORSANEX__SafePointerT_NORSANEX__iOSAppDownloadManager_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_NORSANEX__SafePointerT_NORSANEX__iOSAppDownloadManager_t(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_NORSANEX__SafePointerT_NORSANEX__iOSAppDownloadManager_t() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  /// <summary>
  /// Returns the stored handle, or a zero-address handle when obj is null, so callers never
  /// dereference a null wrapper.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_NORSANEX__SafePointerT_NORSANEX__iOSAppDownloadManager_t obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
