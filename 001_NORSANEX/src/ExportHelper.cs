/*
 * Collects contact details in a native helper and renders them as delimited CSV text or as notes,
 * all through P/Invoke calls on one owned handle. Callers create the helper, call Add for each
 * detail, optionally passing another helper as the unclassified argument, and then read asCSV or
 * asNotes. The static format works on a single field and needs no instance.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class ExportHelper : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// This is true only when this object created the native helper. Dispose clears it before
  /// deleting, so a repeated Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal ExportHelper(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ExportHelper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ExportHelper() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_ExportHelper(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public void Add(SWIGTYPE_p_ContactDetail detail, bool addKind, ExportHelper unclassified) {
    // If unclassified is null, getCPtr passes a zero handle to the native call.
    NORSANEXToolKitPINVOKE.ExportHelper_Add__SWIG_0(swigCPtr, SWIGTYPE_p_ContactDetail.getCPtr(detail), addKind, ExportHelper.getCPtr(unclassified));
  }

  public void Add(SWIGTYPE_p_ContactDetail detail, bool addKind) {
    NORSANEXToolKitPINVOKE.ExportHelper_Add__SWIG_1(swigCPtr, SWIGTYPE_p_ContactDetail.getCPtr(detail), addKind);
  }

  public string asCSV(string delimiter) {
    string ret = NORSANEXToolKitPINVOKE.ExportHelper_asCSV(swigCPtr, delimiter);
    // The native side can flag an error instead of returning one. The pending exception is checked
    // and thrown before the string is returned.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string asNotes() {
    string ret = NORSANEXToolKitPINVOKE.ExportHelper_asNotes(swigCPtr);
    return ret;
  }

  public static string format(string field, string delimiter) {
    string ret = NORSANEXToolKitPINVOKE.ExportHelper_format(field, delimiter);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ExportHelper() : this(NORSANEXToolKitPINVOKE.new_ExportHelper(), true) {
  }

}

}
