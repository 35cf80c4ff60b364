/*
 * Wraps a native vector of ButtonData objects, with an empty constructor and one that fills the
 * vector from any sequence. The base class receives the upcast native pointer and the same
 * ownership flag. Dispose deletes the native vector through this type, then calls the base Dispose
 * with the flag already cleared, so the base skips its own delete.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class ButtonData_ObjectVector : ButtonData_Vector_ObjectSequence {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal ButtonData_ObjectVector(global::System.IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.ButtonData_ObjectVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static new global::System.Runtime.InteropServices.HandleRef getCPtr(ButtonData_ObjectVector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ButtonData_ObjectVector() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NORSANEXToolKitPINVOKE.delete_ButtonData_ObjectVector(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Starts from an empty owned vector through this(), then appends each element in enumeration
  /// order with addObject. A null sequence makes foreach throw.
  /// </summary>
  public ButtonData_ObjectVector(IEnumerable<ButtonData> l) : this() {
      foreach (ButtonData buttonData in l) {
        this.addObject(buttonData);
      }
  }

  public ButtonData_ObjectVector () : this(NORSANEXToolKitPINVOKE.new_ButtonData_ObjectVector(), true) {
  }

}

}
