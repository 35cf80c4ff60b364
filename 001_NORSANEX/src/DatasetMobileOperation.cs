/*
 * Wraps a native mobile dataset operation built on DatasetOperation. It adds device accessors and
 * overrides start and stop with native calls. It uses the same two-pointer layout and Dispose
 * chaining as the other wrappers.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class DatasetMobileOperation : DatasetOperation {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to DatasetOperation, and the original is kept for this class's calls.
  /// </summary>
  internal DatasetMobileOperation(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.DatasetMobileOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DatasetMobileOperation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DatasetMobileOperation() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is the inherited ownership flag. It is cleared before the delete so the base
        // does not delete the object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_DatasetMobileOperation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static string ErrorDomain {
    get {
      string ret = NORSANEXToolKitPINVOKE.DatasetMobileOperation_ErrorDomain_get();
      return ret;
    } 
  }

  /// <summary>
  /// Each accessor returns a new SafePointer wrapper created with ownership true.
  /// </summary>
  public Device_SafePointer device() {
    Device_SafePointer ret = new Device_SafePointer(NORSANEXToolKitPINVOKE.DatasetMobileOperation_device(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__iPodDevice_t iPodDevice() {
    SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__iPodDevice_t ret = new SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__iPodDevice_t(NORSANEXToolKitPINVOKE.DatasetMobileOperation_iPodDevice(swigCPtr), true);
    return ret;
  }

  public iOSDevice_SafePointer iOSDevice() {
    iOSDevice_SafePointer ret = new iOSDevice_SafePointer(NORSANEXToolKitPINVOKE.DatasetMobileOperation_iOSDevice(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Overrides the base start and stop so that calls made through a DatasetOperation reference
  /// reach this type's native start and stop.
  /// </summary>
  public override void start() {
    NORSANEXToolKitPINVOKE.DatasetMobileOperation_start(swigCPtr);
  }

  public override void stop() {
    NORSANEXToolKitPINVOKE.DatasetMobileOperation_stop(swigCPtr);
  }

}
}
