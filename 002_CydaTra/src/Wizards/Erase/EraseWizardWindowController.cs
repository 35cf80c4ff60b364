using NORSANEX;

namespace CydaTra.Wizards.Erase;

/// <summary>
/// Erases all content and settings of a device: a confirmation step, then the erase itself.
/// </summary>
public class EraseWizardWindowController : WizardWindowController
{
	public EraseWizardWindowController(Device device)
		: base(L10N.Localize("EraseAllContent_UserAction"), device, true)
	{
		AddController(new EraseWizardConfirmViewController());
		AddController(new EraseWizardProgressViewController());
	}
}
