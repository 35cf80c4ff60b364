/*
 * Connect screen for a WiFi device; it sets its texts and an iPad or iPhone attention image on
 * load.
 */
namespace CydaTra
{
    public class ConnectScreenWiFiViewController : ConnectScreenViewController
    {
        protected override void ViewDidLoad()
        {
            base.ViewDidLoad();
            Title = L10N.Localize("ConnectWiFiDevice_Title", "devicename", Device?.displayName() ?? "");
            Subtitle = L10N.Localize("ConnectWiFiDevice_Info");
            // A null Device yields null, and ?? turns that into false, so the iPhone image is
            // used.
            ImageName = Device?.productType().Contains("iPad") ?? false ? "WizardAttention-iPad" : "WizardAttention-iPhone"; 
        }
    }
}
