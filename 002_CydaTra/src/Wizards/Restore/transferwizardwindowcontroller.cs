/*
 * Sets up the transfer wizard from the restore pages plus an encryption page before confirmation;
 * those pages check for TransferWizardWindowController to choose cloning and the transfer texts.
 */
using My = NORSANEX;
using CydaTra.Wizards.Backup;
using ViewKit;

namespace CydaTra.Wizards.Restore
{
	public class TransferWizardWindowController : WizardWindowController
	{
		public TransferWizardWindowController(My.Device device) : base(L10N.Localize("TransferToAnotherDevice_UserAction"), device, true)
		{
			AddController(new RestoreWizardTargetDeviceViewController());
			AddController(new RestoreWizardCustomizeViewController());
			AddController(new RestoreWizardFindMyiPhoneViewController());
			AddController(new BackupWizardEncryptionViewController());
			AddController(new RestoreWizardConfirmationViewController());
			AddController(new RestoreWizardProgressViewController());
		}
	}
}
