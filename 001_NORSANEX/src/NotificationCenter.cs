/*
 * Wraps a native notification center where observers register for notifications by name.
 * defaultCenter wraps a native instance without taking ownership, so disposing that wrapper leaves
 * the native center alive, while the public constructor creates and owns a separate center. start,
 * stop and isRunning forward directly to the native center. addObserver and removeObserver rethrow
 * any exception the native call left pending.
 */
namespace NORSANEX {

 using System;
using System.Runtime.InteropServices;

public class NotificationCenter : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal NotificationCenter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(NotificationCenter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NotificationCenter() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_NotificationCenter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static string DefaultCenterShuttingDown {
    get {
      return NORSANEXToolKitPINVOKE.NotificationCenter_DefaultCenterShuttingDown_get();
    } 
  }

  public static NotificationCenter defaultCenter() {
    // Each call builds a new wrapper around the native pointer. Passing false keeps Dispose from
    // deleting it.
    NotificationCenter ret = new NotificationCenter(NORSANEXToolKitPINVOKE.NotificationCenter_defaultCenter(), false);
    return ret;
  }

  public NotificationCenter() : this(NORSANEXToolKitPINVOKE.new_NotificationCenter(), true) {
  }

  /// <summary>
  /// Only the observer's native pointer is passed. The managed Observer has to stay reachable while
  /// it is registered, because its finalizer deletes a native observer it owns.
  /// </summary>
  public void addObserver(Observer observer, string name) {
    NORSANEXToolKitPINVOKE.NotificationCenter_addObserver(swigCPtr, Observer.getCPtr(observer), name);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeObserver(Observer observer, string name) {
    NORSANEXToolKitPINVOKE.NotificationCenter_removeObserver(swigCPtr, Observer.getCPtr(observer), name);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void start() {
    NORSANEXToolKitPINVOKE.NotificationCenter_start(swigCPtr);
  }

  public void stop() {
    NORSANEXToolKitPINVOKE.NotificationCenter_stop(swigCPtr);
  }

  public bool isRunning() {
    bool ret = NORSANEXToolKitPINVOKE.NotificationCenter_isRunning(swigCPtr);
    return ret;
  }

}

}
