namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The licence and trial checks of the native side. Every answer comes from there; nothing here
/// decides a licence on its own.
/// </summary>
public class LicensingHelper : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LicensingHelper(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LicensingHelper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LicensingHelper() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_LicensingHelper(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public enum LicenseStatus {
    Valid,
    TrialLimitReached,
    Cancelled,
    Error
  }

  /// <summary>
  /// Asks the native side whether the job on count items of the dataset may go on; when the trial
  /// limit is reached it shows the trial screen first. The check runs off the calling thread and
  /// completion gets the status on the dispatcher, or on the worker thread without one.
  /// </summary>
  public static void VerifyLicenseAndShowTrialScreen(Device device, string dataset, int count, System.Windows.Threading.Dispatcher dispatcher, Action<LicenseStatus> completion) {
    System.Threading.Tasks.Task.Run(() => {
      LicenseStatus status = (LicenseStatus)NORSANEXToolKitPINVOKE.LicensingHelper_VerifyLicenseAndShowTrialScreen(Device.getCPtr(device), dataset, count);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) {
        NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        status = LicenseStatus.Error;
      }
      if (dispatcher == null)
        completion?.Invoke(status);
      else
        dispatcher.Invoke(() => completion?.Invoke(status));
    });
  }

  public static void ActivateWithLicenseCode(string licenseCode, string checkoutID, string orderJSON, bool showThankYouScreen, bool silent) {
    NORSANEXToolKitPINVOKE.LicensingHelper_ActivateWithLicenseCode(licenseCode, checkoutID, orderJSON, showThankYouScreen, silent);
  }

  public static void DeactivateLicense() {
    NORSANEXToolKitPINVOKE.LicensingHelper_DeactivateLicense();
  }

  public static void CancelSubscription() {
    NORSANEXToolKitPINVOKE.LicensingHelper_CancelSubscription();
  }

  public static void UpdateSubscriptionPaymentMethod() {
    NORSANEXToolKitPINVOKE.LicensingHelper_UpdateSubscriptionPaymentMethod();
  }

  public static void SendManageLicenseLinkViaEmail() {
    NORSANEXToolKitPINVOKE.LicensingHelper_SendManageLicenseLinkViaEmail();
  }

  public static void ViewSubscriptionInfo() {
    NORSANEXToolKitPINVOKE.LicensingHelper_ViewSubscriptionInfo();
  }

  public static void ShowLicenseLinkedDevices() {
    NORSANEXToolKitPINVOKE.LicensingHelper_ShowLicenseLinkedDevices();
  }

  public static bool IsJSONOrderValid(string orderJSON) {
    return NORSANEXToolKitPINVOKE.LicensingHelper_IsJSONOrderValid(orderJSON);
  }

  public static CFDictionary GetLicenseLinkedDevicesWithDetails(out Error error) {
    IntPtr errorPtr;
    IntPtr cPtr = NORSANEXToolKitPINVOKE.LicensingHelper_GetLicenseLinkedDevicesWithDetails(out errorPtr);
    error = (errorPtr == IntPtr.Zero) ? null : new Error(errorPtr, true);
    return (cPtr == IntPtr.Zero) ? null : new CFDictionary(cPtr, true);
  }

  #region CPP inline members

  public static Uri GetStoreURLForBrowser(string licenseCode, bool forBrowser) {
    return UriOrNull(NORSANEXToolKitPINVOKE.LicensingHelper_GetStoreURLForBrowser(licenseCode, forBrowser));
  }

  public static Uri ThankYouPageURL(string orderJSON, string checkoutID, string licenseCode) {
    return UriOrNull(NORSANEXToolKitPINVOKE.LicensingHelper_ThankYouPageURL(orderJSON, checkoutID, licenseCode));
  }

  public static Uri GetAccountURL() {
    return UriOrNull(NORSANEXToolKitPINVOKE.LicensingHelper_GetAccountURL());
  }

  static Uri UriOrNull(string url) {
    Uri uri;
    return Uri.TryCreate(url, UriKind.Absolute, out uri) ? uri : null;
  }

  #endregion

}

}
