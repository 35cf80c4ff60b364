using System.Threading;
using NORSANEX;

namespace CydaTra.Wizards.DetectSpyware;

/// <summary>
/// The licence step of the spyware wizard: it checks the licence for the scan as soon as it is
/// shown, moves on to the scan only when the check lets it proceed, and closes the wizard
/// otherwise.
/// </summary>
public partial class DetectSpywareLicenseWizardViewController : WizardWindowDelegate
{
	public DetectSpywareLicenseWizardViewController()
	{
		InitializeComponent();
	}

	public override void DidBecomeActive()
	{
		base.DidBecomeActive();
		if (Wizard is not { } wizard)
		{
			return;
		}
		Title = L10N.Localize("License(Noun)_Label");
		wizard.RightButtonEnabled = false;
		var device = wizard.Device;
		// As in the update wizard, the check runs off the UI thread and answers on this page's
		// dispatcher; an answer that comes after the user left this page is ignored.
		new Thread(() =>
		{
			LicensingHelper.VerifyLicenseAndShowTrialScreen(device, "DetectSpyware", 0, Dispatcher, status =>
			{
				if (Wizard?.CurrentController != this)
				{
					return;
				}
				if (status == LicensingHelper.LicenseStatus.Valid)
				{
					Wizard?.Next();
				}
				else
				{
					Wizard?.Close();
				}
			});
		}).Start();
	}
}
