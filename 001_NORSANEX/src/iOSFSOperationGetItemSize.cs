/*
 * Wraps the native operation that measures one item's size. Its start override calls a size entry
 * point. size reads the current native value as an unsigned 64-bit count. Dispose deletes through
 * this class's entry point, then chains to iOSFSOperation.Dispose.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class iOSFSOperationGetItemSize : iOSFSOperation {
  private HandleRef swigCPtr;

  internal iOSFSOperationGetItemSize(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.iOSFSOperationGetItemSize_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(iOSFSOperationGetItemSize obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~iOSFSOperationGetItemSize() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_iOSFSOperationGetItemSize(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ulong size() {
    // Each call queries native code again; the wrapper stores no copy.
    return NORSANEXToolKitPINVOKE.iOSFSOperationGetItemSize_size(swigCPtr);
  }

  public override void start() {
    NORSANEXToolKitPINVOKE.iOSFSOperationGetItemSize_start(swigCPtr);
  }

}

}
