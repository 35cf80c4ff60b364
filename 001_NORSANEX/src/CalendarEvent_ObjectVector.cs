/*
 * Derived wrapper over a native CalendarEvent object vector, whose handle is upcast for the
 * CalendarEvent_Vector_ObjectSequence base while the derived handle is kept here. Dispose frees
 * the derived native object first and then lets the base clear its own handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace NORSANEX {

public class CalendarEvent_ObjectVector : CalendarEvent_Vector_ObjectSequence {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, while this class keeps the original pointer for its own
  /// native calls.
  /// </summary>
  internal CalendarEvent_ObjectVector(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.CalendarEvent_ObjectVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CalendarEvent_ObjectVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CalendarEvent_ObjectVector() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is inherited and is set false before base.Dispose runs, so the native object
        // is deleted through the derived call.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_CalendarEvent_ObjectVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

    /// <summary>
    /// Fills a new owned native vector by adding each item in order.
    /// </summary>
    public CalendarEvent_ObjectVector(IEnumerable<CalendarEvent> l) : this() {
      foreach (CalendarEvent item in l)
        this.addObject(item);
    }

  public CalendarEvent_ObjectVector() : this(NORSANEXToolKitPINVOKE.new_CalendarEvent_ObjectVector(), true) {
  }
}
}
