namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class DatasetOperation : LegacyOperation {
  private HandleRef swigCPtr;

  internal DatasetOperation(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.DatasetOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DatasetOperation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DatasetOperation() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_DatasetOperation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual void start() {
    NORSANEXToolKitPINVOKE.DatasetOperation_start(swigCPtr);
  }

  public override void stop() {
    NORSANEXToolKitPINVOKE.DatasetOperation_stop(swigCPtr);
  }

}

}
