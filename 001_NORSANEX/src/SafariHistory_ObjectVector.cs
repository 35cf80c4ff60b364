/*
 * A SafariHistory_Vector_ObjectSequence subclass that can be filled from any
 * IEnumerable<SafariHistory>. It keeps its own handle beside the base's upcast one and follows the
 * same owning Dispose pattern, chaining to the base after deleting its native object.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class SafariHistory_ObjectVector : SafariHistory_Vector_ObjectSequence {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by SafariHistory_ObjectVector_SWIGUpcast, and this class
  /// keeps the original.
  /// </summary>
  internal SafariHistory_ObjectVector(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.SafariHistory_ObjectVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SafariHistory_ObjectVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SafariHistory_ObjectVector() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_SafariHistory_ObjectVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Starts from an empty owned native vector and appends each item in enumeration order through
  /// addObject. A null l makes the foreach throw NullReferenceException.
  /// </summary>
  public SafariHistory_ObjectVector(System.Collections.Generic.IEnumerable<SafariHistory> l) : this() {
    foreach (SafariHistory o in l)
      this.addObject(o);
  }

  public SafariHistory_ObjectVector() : this(NORSANEXToolKitPINVOKE.new_SafariHistory_ObjectVector(), true) {
  }

}

}
