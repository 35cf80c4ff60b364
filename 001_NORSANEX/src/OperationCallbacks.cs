namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Registers managed callbacks for the life events of one operation, or of every operation.
/// </summary>
public class OperationCallbacks : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal OperationCallbacks(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OperationCallbacks obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OperationCallbacks() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_OperationCallbacks(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static void onStart(OperationCallbackDelegate callback) {
    NORSANEXToolKitPINVOKE.OperationCallbacks_onStart(callback);
  }

  public static UUID onProgress(Operation operation, OperationCallbackDelegate callback) {
    return new UUID(NORSANEXToolKitPINVOKE.OperationCallbacks_onProgress(Operation.getCPtr(operation), callback), true);
  }

  public static UUID onFinish(Operation operation, OperationCallbackDelegate callback) {
    return new UUID(NORSANEXToolKitPINVOKE.OperationCallbacks_onFinish(Operation.getCPtr(operation), callback), true);
  }

  public static UUID onCancel(Operation operation, OperationCallbackDelegate callback) {
    return new UUID(NORSANEXToolKitPINVOKE.OperationCallbacks_onCancel(Operation.getCPtr(operation), callback), true);
  }

  public static UUID onPause(Operation operation, OperationCallbackDelegate callback) {
    return new UUID(NORSANEXToolKitPINVOKE.OperationCallbacks_onPause(Operation.getCPtr(operation), callback), true);
  }

  public static UUID onResume(Operation operation, OperationCallbackDelegate callback) {
    return new UUID(NORSANEXToolKitPINVOKE.OperationCallbacks_onResume(Operation.getCPtr(operation), callback), true);
  }

  public static void removeOnProgress(Operation operation, UUID uuid) {
    NORSANEXToolKitPINVOKE.OperationCallbacks_removeOnProgress(Operation.getCPtr(operation), UUID.getCPtr(uuid));
  }

  public static void removeOnFinish(Operation operation, UUID uuid) {
    NORSANEXToolKitPINVOKE.OperationCallbacks_removeOnFinish(Operation.getCPtr(operation), UUID.getCPtr(uuid));
  }

  public static void removeOnCancel(Operation operation, UUID uuid) {
    NORSANEXToolKitPINVOKE.OperationCallbacks_removeOnCancel(Operation.getCPtr(operation), UUID.getCPtr(uuid));
  }

}

}
