/*
 * Wraps a native object that takes five values at construction and reads each back through its own
 * native getter. The public constructor creates the native object and owns it. The internal one
 * adopts an existing pointer and hands the ownership flag to CoreObject. Dispose deletes the
 * native object at most once, then calls the base Dispose inside the same lock.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class TaskInfo : CoreObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while this class keeps the original one, so each level
  /// passes the address its own native calls take.
  /// </summary>
  internal TaskInfo(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.TaskInfo_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TaskInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TaskInfo() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership first and zeroing the handle below keep a repeated Dispose from
          // deleting the native object again.
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_TaskInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public UInt64 frequencyInSeconds() {
    return NORSANEXToolKitPINVOKE.TaskInfo_frequencyInSeconds(swigCPtr);
  }

  public UInt16 from24Hour() {
    return NORSANEXToolKitPINVOKE.TaskInfo_from24Hour(swigCPtr);
  }

  public UInt16 to24Hour() {
    return NORSANEXToolKitPINVOKE.TaskInfo_to24Hour(swigCPtr);
  }

  public bool launchTaskWhenConnectingViaUSB() {
    return NORSANEXToolKitPINVOKE.TaskInfo_launchTaskWhenConnectingViaUSB(swigCPtr);
  }

  public UInt16 minBattery() {
    return NORSANEXToolKitPINVOKE.TaskInfo_minBattery(swigCPtr);
  }

  public TaskInfo(UInt64 frequencyInSeconds, UInt16 from24Hour, UInt16 to24Hour, bool launchTaskWhenConnectingViaUSB, UInt16 minBattery) : this(NORSANEXToolKitPINVOKE.new_TaskInfo(frequencyInSeconds, from24Hour, to24Hour, launchTaskWhenConnectingViaUSB, minBattery), true) {
  }

}

}
