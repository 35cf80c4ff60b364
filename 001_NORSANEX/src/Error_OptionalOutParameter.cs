namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// An optional out Error for the calls that take one; the native side fills it when the call fails.
/// </summary>
public class Error_OptionalOutParameter : SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Error_OptionalOutParameter(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~Error_OptionalOutParameter() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Error_OptionalOutParameter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Error_OptionalOutParameter() : this(NORSANEXToolKitPINVOKE.new_Error_OptionalOutParameter(), true) {
  }

}

}
