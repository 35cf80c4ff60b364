 /*
  * Wraps a native device object that offers pairing operations. A static factory can build an
  * owned wrapper from an untyped device pointer, and the public constructor creates and owns a
  * fresh native instance. pair and activate report native success as booleans, and cancelPairing
  * forwards without a result. The static notification callback forwards its arguments to native
  * code and then rethrows any exception the native side recorded.
  */
 using System;
 using System.Runtime.InteropServices;
 
 namespace NORSANEX {
 
 public class iOSPairingDevice : iOSDevice {
   private HandleRef swigCPtr;
 
   /// <summary>
   /// The upcast pointer goes to the base device wrapper, and the raw pointer stays here for
   /// pairing calls.
   /// </summary>
   internal iOSPairingDevice(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.iOSPairingDevice_SWIGUpcast(cPtr), cMemoryOwn) {
     swigCPtr = new HandleRef(this, cPtr);
   }
 
   internal static HandleRef getCPtr(iOSPairingDevice obj) {
     return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
   }
 
   ~iOSPairingDevice() {
     Dispose();
   }
 
   public override void Dispose() {
     lock(this) {
       if(swigCPtr.Handle != IntPtr.Zero) {
         if (swigCMemOwn) {
           swigCMemOwn = false;
           NORSANEXToolKitPINVOKE.delete_iOSPairingDevice(swigCPtr);
         }
         swigCPtr = new HandleRef(null, IntPtr.Zero);
       }
       GC.SuppressFinalize(this);
       base.Dispose();
     }
   }

  public static SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__iOSPairingDevice_t createiOSPairingDeviceFromAMDevice(SWIGTYPE_p_void amDevice) {
    // The result is a safe-pointer wrapper created with ownership, so it handles the release of
    // the new native device.
    return new SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__iOSPairingDevice_t(NORSANEXToolKitPINVOKE.iOSPairingDevice_createiOSPairingDeviceFromAMDevice(SWIGTYPE_p_void.getCPtr(amDevice)), true);
  }

  public bool pair() {
    return NORSANEXToolKitPINVOKE.iOSPairingDevice_pair(swigCPtr);
  }

  public bool activate() {
    return NORSANEXToolKitPINVOKE.iOSPairingDevice_activate(swigCPtr);
  }

  public void cancelPairing() {
    NORSANEXToolKitPINVOKE.iOSPairingDevice_cancelPairing(swigCPtr);
  }

  public static void cuNotificationCallback(SWIGTYPE_p_void device, SWIGTYPE_p_AMCUPINResponseCallback responseCallback) {
    NORSANEXToolKitPINVOKE.iOSPairingDevice_cuNotificationCallback(SWIGTYPE_p_void.getCPtr(device), SWIGTYPE_p_AMCUPINResponseCallback.getCPtr(responseCallback));
    // Native code cannot throw into managed frames, so an error it records is raised here, after
    // the call returns.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a fresh native object and marks it as owned, so Dispose or the finalizer deletes it.
  /// </summary>
  public iOSPairingDevice() : this(NORSANEXToolKitPINVOKE.new_iOSPairingDevice(), true) {
  }

}

}
