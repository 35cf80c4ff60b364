/*
 * Wraps a native analytics object behind a managed handle and forwards screen and event tracking
 * calls to the native layer through NORSANEXToolKitPINVOKE. getInstance hands out a wrapper that
 * does not own its native memory, so disposing that wrapper never deletes the native object. After
 * every tracking call, an exception recorded by the native side is rethrown in managed code.
 */
namespace NORSANEX
{

public class GoogleAnalytics : CoreObject {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer upcast to CoreObject, while swigCPtr keeps the original
  /// pointer for this class's own native calls.
  /// </summary>
  internal GoogleAnalytics(System.IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.GoogleAnalytics_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(GoogleAnalytics obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~GoogleAnalytics() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means Dispose already ran, so a second call skips the native delete.
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete so a repeated Dispose cannot delete the same
          // native object twice.
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_GoogleAnalytics(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static string ErrorDomain {
    get {
      string ret = NORSANEXToolKitPINVOKE.GoogleAnalytics_ErrorDomain_get();
      return ret;
    } 
  }

  public static GoogleAnalytics getInstance() {
    System.IntPtr cPtr = NORSANEXToolKitPINVOKE.GoogleAnalytics_getInstance();
    // Ownership is false: the native instance is shared, and disposing this wrapper only clears
    // its handle.
    GoogleAnalytics ret = (cPtr == System.IntPtr.Zero) ? null : new GoogleAnalytics(cPtr, false);
    return ret;
  }

  public void trackAppScreen(string trackingID, string appName, string appVersion, string appID, string appInstallerID, string screenName, bool startSession, bool endSession) {
    NORSANEXToolKitPINVOKE.GoogleAnalytics_trackAppScreen__SWIG_0(swigCPtr, trackingID, appName, appVersion, appID, appInstallerID, screenName, startSession, endSession);
    // Native failures are recorded rather than thrown across the boundary, so each call checks for
    // one and raises it here.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void trackAppScreen(string trackingID, string appName, string appVersion, string appID, string appInstallerID, string screenName, bool startSession) {
    NORSANEXToolKitPINVOKE.GoogleAnalytics_trackAppScreen__SWIG_1(swigCPtr, trackingID, appName, appVersion, appID, appInstallerID, screenName, startSession);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void trackAppScreen(string trackingID, string appName, string appVersion, string appID, string appInstallerID, string screenName) {
    NORSANEXToolKitPINVOKE.GoogleAnalytics_trackAppScreen__SWIG_2(swigCPtr, trackingID, appName, appVersion, appID, appInstallerID, screenName);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void trackEvent(string trackingID, string category, string action, string label, long value) {
    NORSANEXToolKitPINVOKE.GoogleAnalytics_trackEvent__SWIG_0(swigCPtr, trackingID, category, action, label, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void trackEvent(string trackingID, string category, string action, string label) {
    NORSANEXToolKitPINVOKE.GoogleAnalytics_trackEvent__SWIG_1(swigCPtr, trackingID, category, action, label);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
