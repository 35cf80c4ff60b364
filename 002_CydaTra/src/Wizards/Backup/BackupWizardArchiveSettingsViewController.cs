/*
 * Wizard step for editing archive settings of the wizard's device. Activation passes the device to
 * the settings view and takes over both wizard buttons. Cancel returns to the previous step, while
 * Save first writes the view's settings. Both then drop this step from the wizard.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using NORSANEX.Helpers;
using CydaTra.Shared;

namespace CydaTra.Wizards.Backup
{
	// Interaction logic for BackupWizardArchiveSettingsViewController.xaml
	public partial class BackupWizardArchiveSettingsViewController : WizardWindowDelegate
	{
		public BackupWizardArchiveSettingsViewController ()
		{
			// Set before InitializeComponent so markup bindings resolve against this instance.
			DataContext = this;
			InitializeComponent ();
		}

		public override void DidBecomeActive ()
		{
			_ArchiveSettingsView.iOSDevice = Wizard.iOSDevice;
			Title = L10N.Localize ("BackupArchivalOptions_Title");
			Wizard.LeftButtonCustomAction = new Action (_LeftButtonClicked);
			Wizard.RightButtonCustomAction = new Action (_RightButtonClicked);
			Wizard.LeftButtonText = L10N.Localize ("Cancel_UserAction");
			Wizard.RightButtonText = L10N.Localize ("Save_UserConfirmation");
		}

		public override string HelpURL ()
		{
			return "https://help.example/guides/backup-options#archival-otions";
		}

		void _LeftButtonClicked ()
		{
			Wizard.Previous ();
			Wizard.RemoveController (this);
		}

		void _RightButtonClicked ()
		{
			// Runs before leaving, while the view still holds the edited values.
			_ArchiveSettingsView.WriteSettings();

			// Move back to backup after saving settings
			Wizard.Previous();
			if (Wizard != null) Wizard.RemoveController (this);
		}

	}
}
