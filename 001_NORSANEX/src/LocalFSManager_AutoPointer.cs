/*
 * Wraps a native auto pointer to a LocalFSManager in a disposable .NET object, and each call goes
 * to NORSANEXToolKitPINVOKE with the stored HandleRef. Public constructors get a fresh native
 * handle from one of four native constructors and mark it as owned. The internal constructor wraps
 * an existing handle with whatever ownership the caller gives. Dispose, called directly or from
 * the finalizer, runs the native delete only for owned handles and then zeroes the handle.
 * Accessors hand back LocalFSManager wrappers that do not own their pointer, so disposing them
 * never deletes it.
 */
namespace NORSANEX {
using System;
using System.Runtime.InteropServices;

public class LocalFSManager_AutoPointer : IDisposable {
  internal HandleRef swigCPtr;
  /// <summary>
  /// True only while Dispose still has to call the native delete.
  /// </summary>
  protected bool swigCMemOwn;

  internal LocalFSManager_AutoPointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive IntPtr.Zero instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  internal static HandleRef getCPtr(LocalFSManager_AutoPointer obj) {
    if (obj != null) {
      return obj.swigCPtr;
    }
    else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~LocalFSManager_AutoPointer() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance stops two concurrent Dispose calls from both seeing a nonzero
    // handle.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated Dispose skips it.
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_LocalFSManager_AutoPointer(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public LocalFSManager_AutoPointer() : this(NORSANEXToolKitPINVOKE.new_LocalFSManager_AutoPointer__SWIG_0(), true) {
    }

  public LocalFSManager_AutoPointer(LocalFSManager o) : this(NORSANEXToolKitPINVOKE.new_LocalFSManager_AutoPointer__SWIG_1(LocalFSManager.getCPtr(o)), true) {
    }

  public LocalFSManager_AutoPointer(LocalFSManager_AutoPointer o) : this(NORSANEXToolKitPINVOKE.new_LocalFSManager_AutoPointer__SWIG_2(LocalFSManager_AutoPointer.getCPtr(o)), true) {
    // A copy that fails on the native side leaves a pending exception, which is rethrown here
    // after the constructor chain.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public LocalFSManager_AutoPointer(LocalFSManager_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_LocalFSManager_AutoPointer__SWIG_3(LocalFSManager_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public LocalFSManager __ref__() {
    return new LocalFSManager(NORSANEXToolKitPINVOKE.LocalFSManager_AutoPointer___ref__(swigCPtr), false);
  }

  public LocalFSManager unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.LocalFSManager_AutoPointer_unsafePointer(swigCPtr);
    // A zero native pointer becomes null, whereas __ref__ always builds a wrapper.
    LocalFSManager ret = (cPtr == IntPtr.Zero) ? null : new LocalFSManager(cPtr, false);
    return ret;
  }

  public bool isNull() {
    return NORSANEXToolKitPINVOKE.LocalFSManager_AutoPointer_isNull(swigCPtr);
  }

  public bool isNotNull() {
    return NORSANEXToolKitPINVOKE.LocalFSManager_AutoPointer_isNotNull(swigCPtr);
  }

}

}
