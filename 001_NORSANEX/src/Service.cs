/*
 * Forwards operations on one native service object to the PINVOKE class: message send and receive,
 * request round trips, socket and secure I/O access, and a handshake. Most operations come in
 * overload pairs. One takes an optional out-parameter wrapper for error details, and the other
 * omits it and calls a separate native entry point. Ownership of returned objects differs. Raw
 * pointers and the service manager come back unowned, while messages, data buffers and the device
 * wrapper come back owned by the caller. Disposal deletes the native service and then runs the
 * CoreObject cleanup.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {
public class Service : CoreObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the converted pointer, and this class keeps the original pointer for Service
  /// calls.
  /// </summary>
  internal Service(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.Service_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Service obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public string domain() {
    return NORSANEXToolKitPINVOKE.Service_domain(swigCPtr);
  }

  public SWIGTYPE_p_void connection() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Service_connection(swigCPtr);
    // The result is unowned, so disposing it never deletes the native connection.
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
  }

  public ServiceManager serviceManager() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Service_serviceManager(swigCPtr);
    // The manager is wrapped without ownership, so disposing it leaves the native manager alive,
    // and each call creates a new wrapper.
    return (cPtr == IntPtr.Zero) ? null : new ServiceManager(cPtr, false);
  }

  public SafeAMDevice safeAMDevice() {
    // Each call builds a new owned SafeAMDevice, which the caller should dispose to free its
    // native object.
    return new SafeAMDevice(NORSANEXToolKitPINVOKE.Service_safeAMDevice(swigCPtr), true);
  }

  public void stop() {
    NORSANEXToolKitPINVOKE.Service_stop(swigCPtr);
  }

  public bool checkServiceConnection(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    // A null error wrapper is allowed and passes a zero pointer, because getCPtr maps null to a
    // zero handle.
    return NORSANEXToolKitPINVOKE.Service_checkServiceConnection__SWIG_0(swigCPtr, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
  }

  public bool checkServiceConnection() {
    return NORSANEXToolKitPINVOKE.Service_checkServiceConnection__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// No pending-exception check follows these calls, so the caller sees the native bool and
  /// whatever the error parameter holds.
  /// </summary>
  public bool sendMessage(SWIGTYPE_p_void cfMessage, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    return NORSANEXToolKitPINVOKE.Service_sendMessage__SWIG_0(swigCPtr, SWIGTYPE_p_void.getCPtr(cfMessage), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
  }

  public bool sendMessage(SWIGTYPE_p_void cfMessage) {
    return NORSANEXToolKitPINVOKE.Service_sendMessage__SWIG_1(swigCPtr, SWIGTYPE_p_void.getCPtr(cfMessage));
  }

  public SWIGTYPE_p_CF__AutoPointer receiveMessage(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    // Unlike the pointer accessors, a zero result is not mapped to null; a wrapper is always
    // created and owns whatever came back.
    return new SWIGTYPE_p_CF__AutoPointer(NORSANEXToolKitPINVOKE.Service_receiveMessage__SWIG_0(swigCPtr, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
  }

  public SWIGTYPE_p_CF__AutoPointer receiveMessage() {
    return new SWIGTYPE_p_CF__AutoPointer(NORSANEXToolKitPINVOKE.Service_receiveMessage__SWIG_1(swigCPtr), true);
  }

  public SWIGTYPE_p_CF__Data receive(uint length, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    // The length is passed unchanged to native, and the returned data wrapper is owned by the
    // caller.
    return new SWIGTYPE_p_CF__Data(NORSANEXToolKitPINVOKE.Service_receive__SWIG_0(swigCPtr, length, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
  }

  public SWIGTYPE_p_CF__Data receive(uint length) {
    return new SWIGTYPE_p_CF__Data(NORSANEXToolKitPINVOKE.Service_receive__SWIG_1(swigCPtr, length), true);
  }

  public SWIGTYPE_p_CF__AutoPointer sendRequest(SWIGTYPE_p_void cfMessage, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    // The reply wrapper is owned by the caller and follows the same rule as receiveMessage: no
    // mapping of zero to null.
    return new SWIGTYPE_p_CF__AutoPointer(NORSANEXToolKitPINVOKE.Service_sendRequest__SWIG_0(swigCPtr, SWIGTYPE_p_void.getCPtr(cfMessage), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
  }

  public SWIGTYPE_p_CF__AutoPointer sendRequest(SWIGTYPE_p_void cfMessage) {
    return new SWIGTYPE_p_CF__AutoPointer(NORSANEXToolKitPINVOKE.Service_sendRequest__SWIG_1(swigCPtr, SWIGTYPE_p_void.getCPtr(cfMessage)), true);
  }

  public int getSocket(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    // The native result is returned as a plain int, and no value is checked here.
    return NORSANEXToolKitPINVOKE.Service_getSocket__SWIG_0(swigCPtr, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
  }

  public int getSocket() {
    return NORSANEXToolKitPINVOKE.Service_getSocket__SWIG_1(swigCPtr);
  }

  public SWIGTYPE_p_void getSecureIOContext(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Service_getSecureIOContext__SWIG_0(swigCPtr, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
    // A zero result maps to null, and a non-null result is not owned by the caller.
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
  }

  public SWIGTYPE_p_void getSecureIOContext() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Service_getSecureIOContext__SWIG_1(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
  }

  public bool deviceLinkHandShake(int versionMajor, int versionMinor, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    // Both version numbers go to native as given, with no range check here.
    return NORSANEXToolKitPINVOKE.Service_deviceLinkHandShake__SWIG_0(swigCPtr, versionMajor, versionMinor, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
  }

  public bool deviceLinkHandShake(int versionMajor, int versionMinor) {
    return NORSANEXToolKitPINVOKE.Service_deviceLinkHandShake__SWIG_1(swigCPtr, versionMajor, versionMinor);
  }

  public SWIGTYPE_p_CF__AutoPointer deviceLinkProcessMessage(SWIGTYPE_p_void cfMessage, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    // Ownership matches sendRequest: the reply is owned and is never mapped to null.
    return new SWIGTYPE_p_CF__AutoPointer(NORSANEXToolKitPINVOKE.Service_deviceLinkProcessMessage__SWIG_0(swigCPtr, SWIGTYPE_p_void.getCPtr(cfMessage), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
  }

  public SWIGTYPE_p_CF__AutoPointer deviceLinkProcessMessage(SWIGTYPE_p_void cfMessage) {
    return new SWIGTYPE_p_CF__AutoPointer(NORSANEXToolKitPINVOKE.Service_deviceLinkProcessMessage__SWIG_1(swigCPtr, SWIGTYPE_p_void.getCPtr(cfMessage)), true);
  }

  ~Service() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // The lock and the zeroed handle make concurrent or repeated Dispose and finalizer calls
      // delete the native service at most once, and only when it is owned.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Service(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // CoreObject cleanup runs after the derived handle is cleared.
      base.Dispose();
    }
  }

}

}
