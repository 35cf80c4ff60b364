/*
 * Two wrapper classes each hold a native address in a HandleRef and never free it. getCPtr hands
 * that handle to interop calls and uses a zero pointer when the wrapper itself is null.
 */
namespace NORSANEX {
  using System;
  using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__vectorT_NORSANEX__MediaPlaylist_p_t__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__MediaPlaylist_p_t__iterator(IntPtr cPtr, bool futureUse) {
    // Pairing the address with this wrapper keeps the wrapper reachable while the handle is passed
    // to a native call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__MediaPlaylist_p_t__iterator() {
    // The parameterless form yields a wrapper whose address is zero.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__MediaPlaylist_p_t__iterator obj) {
    // A null wrapper becomes a zero pointer rather than a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__iterator(IntPtr cPtr, bool futureUse) {
    // Works the same as the class above, for its own address type.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
