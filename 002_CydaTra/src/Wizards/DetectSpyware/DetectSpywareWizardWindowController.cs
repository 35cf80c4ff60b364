/*
 * Assembles the spyware-check wizard from four steps in the order added. The third base argument,
 * named requiresConnection in the backup wizard, is true only for USB devices.
 */
using NORSANEX;
using CydaTra;

namespace CydaTra.Wizards.DetectSpyware;

public class DetectSpywareWizardWindowController : WizardWindowController
{
	public DetectSpywareWizardWindowController(Device device)
		: base(L10N.Localize("DetectSpyware_Title"), device, device.kind() == Device.Kind.USBDevice)
	{
		AddController(new DetectSpywareWizardInfoViewController());
		AddController(new DetectSpywareWizardViewController());
		AddController(new DetectSpywareLicenseWizardViewController());
		AddController(new DetectSpywareProgressViewController());
		HelpURL = "https://vendor.example/guides/detect-pegasus-and-other-spyware-on-iphone?utm_medium=app";
	}
}
