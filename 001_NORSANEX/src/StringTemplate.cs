/*
 * Wraps a native string template object and also exposes static replace helpers that take a label
 * with either one key/value pair or a String_String_Map and return the string the native side
 * produces. An instance holds a label set at construction or through label(string), and replace()
 * with no arguments returns the native result for it. Constructors, the static helpers and the
 * label setter rethrow pending native exceptions. Dispose deletes the native object once, only
 * when it is owned.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class StringTemplate : global::System.IDisposable {
  /// <summary>
  /// Native handle, zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native template.
  /// </summary>
  protected bool swigCMemOwn;

  internal StringTemplate(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null template maps to a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(StringTemplate obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StringTemplate() {
    Dispose();
  }

  /// <summary>
  /// Clears ownership before deleting and zeroes the handle, so later calls do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_StringTemplate(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static string replace(string label, string key, string value) {
    string ret = NORSANEXToolKitPINVOKE.StringTemplate_replace__SWIG_0(label, key, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// vars goes across as a native map handle, so a null map is sent as a zero pointer.
  /// </summary>
  public static string replace(string label, String_String_Map vars) {
    string ret = NORSANEXToolKitPINVOKE.StringTemplate_replace__SWIG_1(label, String_String_Map.getCPtr(vars));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringTemplate() : this(NORSANEXToolKitPINVOKE.new_StringTemplate__SWIG_0(), true) {
  }

  public StringTemplate(string label) : this(NORSANEXToolKitPINVOKE.new_StringTemplate__SWIG_1(label), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies another template natively; a native error is rethrown.
  /// </summary>
  public StringTemplate(StringTemplate o) : this(NORSANEXToolKitPINVOKE.new_StringTemplate__SWIG_2(StringTemplate.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on this instance's label; unlike the static overloads it has no pending-exception check.
  /// </summary>
  public string replace() {
    string ret = NORSANEXToolKitPINVOKE.StringTemplate_replace__SWIG_2(swigCPtr);
    return ret;
  }

  public string label() {
    string ret = NORSANEXToolKitPINVOKE.StringTemplate_label__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The setter checks for a pending exception, while the getter above does not.
  /// </summary>
  public void label(string label) {
    NORSANEXToolKitPINVOKE.StringTemplate_label__SWIG_1(swigCPtr, label);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
