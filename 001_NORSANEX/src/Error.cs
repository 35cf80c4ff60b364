/*
 * Holds a native error record made of a domain string, a numeric code, a message and a silent
 * flag, all reached through the pointer in swigCPtr. Constructors and setInfo each come in a long
 * form and an Error.Code form. The Code forms cast to long and call the same native entry points,
 * so both forms store the same value. success, failure and reset are decided natively, and Dispose
 * deletes the record only when this wrapper owns it.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class Error : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper alive for the length of each native call that uses the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so derived wrappers can read or clear it. Dispose clears it before deleting, so this
  /// wrapper deletes the native record at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal Error(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Error obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Error() {
    Dispose();
  }

  /// <summary>
  /// Virtual so a subclass can release its own state and then chain here. This class has no base
  /// Dispose to call. The lock and the clear-before-delete order keep a finalizer call and an
  /// explicit call from both deleting.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Error(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Error() : this(NORSANEXToolKitPINVOKE.new_Error__SWIG_0(), true) {
  }

  /// <summary>
  /// Checks for a pending native exception after construction, so a failure creating the record
  /// surfaces as a managed exception.
  /// </summary>
  public Error(string domain, long code, string message) : this(NORSANEXToolKitPINVOKE.new_Error__SWIG_1(domain, code, message), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public Error(string domain, long code) : this(NORSANEXToolKitPINVOKE.new_Error__SWIG_2(domain, code), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Casting to long reuses new_Error__SWIG_1, the same entry point the long overload calls, so
  /// Success arrives as 0.
  /// </summary>
  public Error(string domain, Error.Code code, string message) : this(NORSANEXToolKitPINVOKE.new_Error__SWIG_1(domain, (long)code, message), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public Error(string domain, Error.Code code) : this(NORSANEXToolKitPINVOKE.new_Error__SWIG_2(domain, (long)code), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// o goes through getCPtr, so a null o reaches native code as a zero pointer.
  /// </summary>
  public Error(Error o) : this(NORSANEXToolKitPINVOKE.new_Error__SWIG_5(Error.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public long code() {
    return NORSANEXToolKitPINVOKE.Error_code__SWIG_0(swigCPtr);
  }

  public bool silent() {
    return NORSANEXToolKitPINVOKE.Error_silent__SWIG_0(swigCPtr);
  }

  public string domain() {
    return NORSANEXToolKitPINVOKE.Error_domain__SWIG_0(swigCPtr);
  }

  public string message() {
    return NORSANEXToolKitPINVOKE.Error_message__SWIG_0(swigCPtr);
  }

  public void code(long value) {
    NORSANEXToolKitPINVOKE.Error_code__SWIG_1(swigCPtr, value);
  }

  /// <summary>
  /// Converts the enum to long and writes through the same native setter as code(long).
  /// </summary>
  public void code(Error.Code value) {
    NORSANEXToolKitPINVOKE.Error_code__SWIG_1(swigCPtr, (long)value);
  }

  public void silent(bool value) {
    NORSANEXToolKitPINVOKE.Error_silent__SWIG_1(swigCPtr, value);
  }

  public void domain(string value) {
    NORSANEXToolKitPINVOKE.Error_domain__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void message(string value) {
    NORSANEXToolKitPINVOKE.Error_message__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Evaluated natively on each call against the record's current state; nothing is cached here.
  /// </summary>
  public bool success() {
    return NORSANEXToolKitPINVOKE.Error_success(swigCPtr);
  }

  public bool failure() {
    return NORSANEXToolKitPINVOKE.Error_failure(swigCPtr);
  }

  public void reset() {
    NORSANEXToolKitPINVOKE.Error_reset(swigCPtr);
  }

  public void setInfo(string domain, long code, string message) {
    NORSANEXToolKitPINVOKE.Error_setInfo__SWIG_0(swigCPtr, domain, code, message);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInfo(string domain, long code) {
    NORSANEXToolKitPINVOKE.Error_setInfo__SWIG_1(swigCPtr, domain, code);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInfo(string domain, Error.Code code, string message) {
    NORSANEXToolKitPINVOKE.Error_setInfo__SWIG_0(swigCPtr, domain, (long)code, message);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInfo(string domain, Error.Code code) {
    NORSANEXToolKitPINVOKE.Error_setInfo__SWIG_1(swigCPtr, domain, (long)code);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Backed by long so codes keep the full 64-bit range. Unknown is long.MaxValue. Other codes can
  /// be set through the long overloads or by casting a long to Code.
  /// </summary>
  public enum Code : long {
    Success = (long)0L,
    Unknown = (long)9223372036854775807L
  }
}

}
