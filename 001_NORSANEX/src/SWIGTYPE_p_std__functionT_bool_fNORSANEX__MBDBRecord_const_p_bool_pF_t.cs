/*
 * Keeps an unmanaged pointer inside a HandleRef so other code can pass it back out, and never
 * reads, frees or calls through it.
 */
namespace NORSANEX {

public class SWIGTYPE_p_std__functionT_bool_fNORSANEX__MBDBRecord_const_p_bool_pF_t {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// futureUse is ignored, and the HandleRef ties the pointer to this wrapper.
  /// </summary>
  internal SWIGTYPE_p_std__functionT_bool_fNORSANEX__MBDBRecord_const_p_bool_pF_t(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Subclasses start with a zero pointer.
  /// </summary>
  protected SWIGTYPE_p_std__functionT_bool_fNORSANEX__MBDBRecord_const_p_bool_pF_t() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper yields a zero-pointer HandleRef instead of throwing.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_std__functionT_bool_fNORSANEX__MBDBRecord_const_p_bool_pF_t obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
