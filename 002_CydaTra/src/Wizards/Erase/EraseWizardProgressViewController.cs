using NORSANEX;

namespace CydaTra.Wizards.Erase;

/// <summary>
/// Erases the device when shown and follows the erase.
/// </summary>
public class EraseWizardProgressViewController : WizardWindowProgressViewController
{
	public override void DidBecomeActive()
	{
		base.DidBecomeActive();
		// Shown a second time, the page keeps following the erase already started.
		if (Operation != null || Wizard?.iOSDevice is not iOSDevice device)
		{
			return;
		}
		Title = L10N.Localize("EraseAllContent_UserAction");
		Operation operation = device.erase().unsafePointer();
		Operation = operation;
		operation?.runASync();
	}
}
