/*
 * Wraps the native operation that reports device storage figures and the device model. Its start
 * override calls a device-info entry point in place of the generic one. The getters read their
 * values straight from native code on every call and cache nothing. Dispose deletes through the
 * device-info entry point, then chains to iOSFSOperation.Dispose.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class iOSFSOperationGetDeviceInfo : iOSFSOperation {
  /// <summary>
  /// Holds this class's own pointer, which the base classes track separately as an upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  internal iOSFSOperationGetDeviceInfo(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.iOSFSOperationGetDeviceInfo_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(iOSFSOperationGetDeviceInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~iOSFSOperationGetDeviceInfo() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_iOSFSOperationGetDeviceInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ulong fsTotalBytes() {
    // Returns whatever native code holds on each call, so a value can change between calls.
    return NORSANEXToolKitPINVOKE.iOSFSOperationGetDeviceInfo_fsTotalBytes(swigCPtr);
  }

  public ulong fsFreeBytes() {
    return NORSANEXToolKitPINVOKE.iOSFSOperationGetDeviceInfo_fsFreeBytes(swigCPtr);
  }

  public ulong fsBlockSize() {
    return NORSANEXToolKitPINVOKE.iOSFSOperationGetDeviceInfo_fsBlockSize(swigCPtr);
  }

  public string deviceModel() {
    return NORSANEXToolKitPINVOKE.iOSFSOperationGetDeviceInfo_deviceModel(swigCPtr);
  }

  public override void start() {
    // Overrides the virtual start, so a call through an iOSFSOperation reference also reaches this
    // entry point.
    NORSANEXToolKitPINVOKE.iOSFSOperationGetDeviceInfo_start(swigCPtr);
  }

}

}
