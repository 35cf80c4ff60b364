namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class CalendarManager : ModernDatasetManager {
  private HandleRef swigCPtr;

  internal CalendarManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.CalendarManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CalendarManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CalendarManager() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_CalendarManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Operation_AutoPointer copyToComputer(CalendarEvent_ObjectVector items, string path) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.CalendarManager_copyToComputer(swigCPtr, CalendarEvent_ObjectVector.getCPtr(items), path), true);
  }

  public Operation_AutoPointer exportAsCalendarEventsCSV(CalendarEvent_ObjectVector items, string path) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.CalendarManager_exportAsCalendarEventsCSV(swigCPtr, CalendarEvent_ObjectVector.getCPtr(items), path), true);
  }

  public Operation_AutoPointer exportAsCalendarEventsXLS(CalendarEvent_ObjectVector items, string path) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.CalendarManager_exportAsCalendarEventsXLS(swigCPtr, CalendarEvent_ObjectVector.getCPtr(items), path), true);
  }

}

}
