/*
 * Builds the restore wizard by registering five pages in order: choosing a backup, customizing,
 * the find-device check, confirmation, and progress.
 */
namespace CydaTra.Wizards.Restore
{
	class RestoreBackupWizardWindowController : WizardWindowController
	{
		public RestoreBackupWizardWindowController(NORSANEX.Device device)
		: base(L10N.Localize("RestoreABackup_UserAction"), device, true)
		{
			AddController(new RestoreWizardChooseBackupViewController());
			AddController(new RestoreWizardCustomizeViewController());
			AddController(new RestoreWizardFindMyiPhoneViewController());
			AddController(new RestoreWizardConfirmationViewController());
			AddController(new RestoreWizardProgressViewController());
		}
	}
}
