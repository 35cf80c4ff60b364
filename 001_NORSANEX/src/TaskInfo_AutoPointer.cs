/*
 * Owns a native holder that can point at a TaskInfo object. It can be built empty, from a
 * TaskInfo, or from another holder of either kind. Accessors return TaskInfo wrappers made with
 * ownership false, so disposing them leaves the target alone. Only this holder's own Dispose
 * deletes its native instance, and it does so at most once.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class TaskInfo_AutoPointer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TaskInfo_AutoPointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TaskInfo_AutoPointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TaskInfo_AutoPointer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_TaskInfo_AutoPointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public TaskInfo_AutoPointer() : this(NORSANEXToolKitPINVOKE.new_TaskInfo_AutoPointer__SWIG_0(), true) {
  }

  public TaskInfo_AutoPointer(TaskInfo o) : this(NORSANEXToolKitPINVOKE.new_TaskInfo_AutoPointer__SWIG_1(TaskInfo.getCPtr(o)), true) {
  }

  public TaskInfo_AutoPointer(TaskInfo_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_TaskInfo_AutoPointer__SWIG_2(TaskInfo_AutoPointer.getCPtr(o)), true) {
    // Rethrows any error the native copy left pending as a .NET exception. The TaskInfo overload
    // above makes no such check.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public TaskInfo_AutoPointer(TaskInfo_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_TaskInfo_AutoPointer__SWIG_3(TaskInfo_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// There is no zero check here, so an empty holder still yields a TaskInfo wrapper. Use
  /// unsafePointer or isNull when the holder may be empty.
  /// </summary>
  public TaskInfo __ref__() {
    return new TaskInfo(NORSANEXToolKitPINVOKE.TaskInfo_AutoPointer___ref__(swigCPtr), false);
  }

  public TaskInfo unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.TaskInfo_AutoPointer_unsafePointer(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new TaskInfo(cPtr, false);
  }

  public bool isNull() {
    return NORSANEXToolKitPINVOKE.TaskInfo_AutoPointer_isNull(swigCPtr);
  }

  public bool isNotNull() {
    return NORSANEXToolKitPINVOKE.TaskInfo_AutoPointer_isNotNull(swigCPtr);
  }

}

}
