/*
 * Wraps a native manager that starts services by domain and reports the device and the services
 * already running. Every startService overload wraps the native result in an owned wrapper and
 * then rethrows any pending native exception. Errors can therefore surface as managed exceptions
 * as well as through the optional error parameter. The error domain and the error codes are read
 * from native, with the codes read once at type initialization. Disposal mirrors Service: the
 * native manager is deleted if owned, the handle is zeroed, and then CoreObject cleanup runs.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {
public class ServiceManager : CoreObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the converted pointer, while this class keeps the original pointer for
  /// ServiceManager calls.
  /// </summary>
  internal ServiceManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.ServiceManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ServiceManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public iOSDevice_SafePointer iOSDevice() {
    // The device wrapper is created with ownership, so each call yields an object the caller
    // should dispose.
    return new iOSDevice_SafePointer(NORSANEXToolKitPINVOKE.ServiceManager_iOSDevice(swigCPtr), true);
  }

  public Service_ObjectVector runningServices() {
    // Each call returns a new owned vector wrapper.
    return new Service_ObjectVector(NORSANEXToolKitPINVOKE.ServiceManager_runningServices(swigCPtr), true);
  }

  public static string ErrorDomain {
    get {
      // The domain is read from native on every access rather than cached.
      return NORSANEXToolKitPINVOKE.ServiceManager_ErrorDomain_get();
    } 
  }

  /// <summary>
  /// This is the longest overload. The shorter ones drop trailing arguments from the right, and
  /// each calls its own native entry point.
  /// </summary>
  public SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__Service_t startService(string domain, SWIGTYPE_p_void options, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error, bool sendNotificationStatusChanged, bool silent) {
    SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__Service_t ret = new SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__Service_t(NORSANEXToolKitPINVOKE.ServiceManager_startService__SWIG_0(swigCPtr, domain, SWIGTYPE_p_void.getCPtr(options), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error), sendNotificationStatusChanged, silent), true);
    // The wrapper already exists when this check runs, so if an exception is pending it is thrown
    // and the wrapper is never returned.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__Service_t startService(string domain, SWIGTYPE_p_void options, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error, bool sendNotificationStatusChanged) {
    SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__Service_t ret = new SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__Service_t(NORSANEXToolKitPINVOKE.ServiceManager_startService__SWIG_1(swigCPtr, domain, SWIGTYPE_p_void.getCPtr(options), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error), sendNotificationStatusChanged), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__Service_t startService(string domain, SWIGTYPE_p_void options, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__Service_t ret = new SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__Service_t(NORSANEXToolKitPINVOKE.ServiceManager_startService__SWIG_2(swigCPtr, domain, SWIGTYPE_p_void.getCPtr(options), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passing null for options sends a zero pointer, because getCPtr maps null to a zero handle.
  /// </summary>
  public SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__Service_t startService(string domain, SWIGTYPE_p_void options) {
    SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__Service_t ret = new SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__Service_t(NORSANEXToolKitPINVOKE.ServiceManager_startService__SWIG_3(swigCPtr, domain, SWIGTYPE_p_void.getCPtr(options)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__Service_t startService(string domain) {
    SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__Service_t ret = new SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__Service_t(NORSANEXToolKitPINVOKE.ServiceManager_startService__SWIG_4(swigCPtr, domain), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_std__mapT_std__string_int_std__lessT_std__string_t_t runningServicesCount() {
    // Each call returns a new owned wrapper around the native map.
    return new SWIGTYPE_p_std__mapT_std__string_int_std__lessT_std__string_t_t(NORSANEXToolKitPINVOKE.ServiceManager_runningServicesCount(swigCPtr), true);
  }

  /// <summary>
  /// Every error code is fetched from native once, during type initialization, so the numeric
  /// values are not fixed in this code.
  /// </summary>
  public static readonly int ErrorCodeDeviceIsLocked = NORSANEXToolKitPINVOKE.ServiceManager_ErrorCodeDeviceIsLocked_get();
  public static readonly int ErrorCodeCannotStartService = NORSANEXToolKitPINVOKE.ServiceManager_ErrorCodeCannotStartService_get();
  public static readonly int ErrorCodeServiceConnectionUnavailable = NORSANEXToolKitPINVOKE.ServiceManager_ErrorCodeServiceConnectionUnavailable_get();
  public static readonly int ErrorCodeTooManyServicesRunning = NORSANEXToolKitPINVOKE.ServiceManager_ErrorCodeTooManyServicesRunning_get();
  public static readonly int ErrorCodeCannotSendMessage = NORSANEXToolKitPINVOKE.ServiceManager_ErrorCodeCannotSendMessage_get();
  public static readonly int ErrorCodeCannotReceiveMessage = NORSANEXToolKitPINVOKE.ServiceManager_ErrorCodeCannotReceiveMessage_get();
  public static readonly int ErrorCodeCannotGetSocket = NORSANEXToolKitPINVOKE.ServiceManager_ErrorCodeCannotGetSocket_get();
  public static readonly int ErrorCodeDeviceLinkInvalidVersion = NORSANEXToolKitPINVOKE.ServiceManager_ErrorCodeDeviceLinkInvalidVersion_get();
  public static readonly int ErrorCodeDeviceLinkInvalidResponse = NORSANEXToolKitPINVOKE.ServiceManager_ErrorCodeDeviceLinkInvalidResponse_get();
  ~ServiceManager() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // As in the other wrappers, only an owned handle triggers delete_ServiceManager, and the
      // zeroed handle makes repeated calls skip this block.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_ServiceManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // CoreObject cleanup runs last.
      base.Dispose();
    }
  }

}

}
