/*
 * Owns a native holder for a TaskInfo object, built empty, from a TaskInfo, or from another holder
 * of either kind. Each query is a single native call on that holder. TaskInfo objects handed out
 * are wrapped with ownership false, so their Dispose never deletes the target. Disposing this
 * holder deletes only its own native instance, once.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class TaskInfo_SafePointer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TaskInfo_SafePointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TaskInfo_SafePointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TaskInfo_SafePointer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete, so a second Dispose call finds nothing left to
          // free.
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_TaskInfo_SafePointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public TaskInfo_SafePointer() : this(NORSANEXToolKitPINVOKE.new_TaskInfo_SafePointer__SWIG_0(), true) {
  }

  public TaskInfo_SafePointer(TaskInfo o) : this(NORSANEXToolKitPINVOKE.new_TaskInfo_SafePointer__SWIG_1(TaskInfo.getCPtr(o)), true) {
  }

  public TaskInfo_SafePointer(TaskInfo_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_TaskInfo_SafePointer__SWIG_2(TaskInfo_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public TaskInfo_SafePointer(TaskInfo_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_TaskInfo_SafePointer__SWIG_3(TaskInfo_AutoPointer.getCPtr(o)), true) {
    // Pending native errors from the copy are turned into a .NET exception here, after the new
    // handle has already been stored.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public TaskInfo __ref__() {
    // Unlike unsafePointer, this path never checks for zero, so it wraps whatever pointer comes
    // back.
    return new TaskInfo(NORSANEXToolKitPINVOKE.TaskInfo_SafePointer___ref__(swigCPtr), false);
  }

  public TaskInfo unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.TaskInfo_SafePointer_unsafePointer(swigCPtr);
    // A zero pointer maps to null, which makes this the accessor to use when the holder may be
    // empty.
    return (cPtr == IntPtr.Zero) ? null : new TaskInfo(cPtr, false);
  }

  public bool isNull() {
    return NORSANEXToolKitPINVOKE.TaskInfo_SafePointer_isNull(swigCPtr);
  }

  public bool isNotNull() {
    return NORSANEXToolKitPINVOKE.TaskInfo_SafePointer_isNotNull(swigCPtr);
  }

}

}
