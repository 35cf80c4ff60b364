/*
 * Sets up the restore-to-devices wizard for a device, adding its pages in order: target selection,
 * customization, find-my-iPhone check, confirmation and progress.
 */
using My = NORSANEX;
using CydaTra.Wizards.Backup;
using ViewKit;

namespace CydaTra.Wizards.Restore
{
	public class RestoreWizardWindowController : WizardWindowController
	{
		public RestoreWizardWindowController(My.Device device) : base(L10N.Localize("RestoreToDevices(Backup)_UserAction"), device)
		{
			AddController(new RestoreWizardTargetDeviceViewController());
			AddController(new RestoreWizardCustomizeViewController());
			AddController(new RestoreWizardFindMyiPhoneViewController());
			AddController(new RestoreWizardConfirmationViewController());
			AddController(new RestoreWizardProgressViewController());
		}
	}
}
