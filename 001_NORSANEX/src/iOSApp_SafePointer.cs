/*
 * Wraps a native smart pointer to an app object and holds its own ownership flag, since it derives
 * from no wrapper base. Instances come from an empty native pointer, an app, another safe pointer
 * or an auto-pointer. Its accessors hand out app wrappers that do not own the object.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class iOSApp_SafePointer : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so derived wrappers can clear it. While true, Dispose deletes the native smart
  /// pointer.
  /// </summary>
  protected bool swigCMemOwn;

  internal iOSApp_SafePointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(iOSApp_SafePointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~iOSApp_SafePointer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_iOSApp_SafePointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public iOSApp_SafePointer() : this(NORSANEXToolKitPINVOKE.new_iOSApp_SafePointer__SWIG_0(), true) {
  }

  public iOSApp_SafePointer(iOSApp o) : this(NORSANEXToolKitPINVOKE.new_iOSApp_SafePointer__SWIG_1(iOSApp.getCPtr(o)), true) {
  }

  /// <summary>
  /// After the native copy, any exception recorded on the native side is rethrown from the
  /// constructor.
  /// </summary>
  public iOSApp_SafePointer(iOSApp_SafePointer o) : this(NORSANEXToolKitPINVOKE.new_iOSApp_SafePointer__SWIG_2(iOSApp_SafePointer.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public iOSApp_SafePointer(SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t o) : this(NORSANEXToolKitPINVOKE.new_iOSApp_SafePointer__SWIG_3(SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The app wrapper is created with ownership false, so disposing it never deletes the object this
  /// pointer holds.
  /// </summary>
  public iOSApp __ref__() {
    iOSApp ret = new iOSApp(NORSANEXToolKitPINVOKE.iOSApp_SafePointer___ref__(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Wraps the pointer without ownership, like __ref__, but a zero native pointer yields null
  /// instead of a wrapper.
  /// </summary>
  public iOSApp unsafePointer() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSApp_SafePointer_unsafePointer(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new iOSApp(cPtr, false);
  }

  public bool isNull() {
    bool ret = NORSANEXToolKitPINVOKE.iOSApp_SafePointer_isNull(swigCPtr);
    return ret;
  }

  public bool isNotNull() {
    bool ret = NORSANEXToolKitPINVOKE.iOSApp_SafePointer_isNotNull(swigCPtr);
    return ret;
  }

}

}
