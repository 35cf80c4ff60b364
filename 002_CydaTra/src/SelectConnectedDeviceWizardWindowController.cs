/*
 * Wraps SelectConnectedDeviceWizardViewController in a wizard window, built from a UINotification
 * (title from UIInfo, else empty) or a HomeDiscoverItem, and forwards pairing-screen requests to
 * the current page, returning false when that page does not handle them.
 */
using NORSANEX;
using CydaTra.Wizards;

namespace CydaTra
{
  public class SelectConnectedDeviceWizardWindowController : WizardWindowController, IPairingScreenHandler
  {
    public SelectConnectedDeviceWizardWindowController(UINotification notification)
      : base(notification.UIInfo.ValueOrNull("Title")?.StringValue ?? "", null, false)
    {
      this.AddController(new SelectConnectedDeviceWizardViewController(notification));
    }
    public SelectConnectedDeviceWizardWindowController(HomeDiscoverItem discover)
      : base(discover.Title, null, false)
    {
      this.AddController(new SelectConnectedDeviceWizardViewController(discover));
    }

    public bool ShowPairingScreen(GenericScreenItem item) => (this.CurrentController as IPairingScreenHandler)?.ShowPairingScreen(item) ?? false;
    public bool RemovePairingScreen(GenericScreenItem item) => (this.CurrentController as IPairingScreenHandler)?.RemovePairingScreen(item) ?? false;
  }
}
