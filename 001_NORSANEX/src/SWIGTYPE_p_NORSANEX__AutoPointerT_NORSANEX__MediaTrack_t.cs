/*
 * Wraps a native address that .NET code cannot inspect. It only carries that address between
 * native calls and has no code that frees the memory.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class SWIGTYPE_p_NORSANEX__AutoPointerT_NORSANEX__MediaTrack_t {
  private HandleRef swigCPtr;

  /// <summary>
  /// The HandleRef names this wrapper as its owner, which keeps the wrapper alive while a native
  /// call is using the pointer.
  /// </summary>
  internal SWIGTYPE_p_NORSANEX__AutoPointerT_NORSANEX__MediaTrack_t(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_NORSANEX__AutoPointerT_NORSANEX__MediaTrack_t() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_NORSANEX__AutoPointerT_NORSANEX__MediaTrack_t obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
