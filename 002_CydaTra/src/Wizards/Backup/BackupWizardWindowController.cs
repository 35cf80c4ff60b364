/*
 * Builds the backup wizard or, when no wizard is needed and behavior is Auto, starts the backup at
 * once with no window. That case throws from the constructor and CreateController turns it into
 * null, so callers must handle a null controller. A wizard is needed when the device was not
 * backed up on this computer, or its backup is missing or older than version 3, for example
 * version 2.
 */
using System;
using NORSANEX;
using CydaTra;

namespace CydaTra.Wizards.Backup;

public class BackupWizardWindowController : WizardWindowController
{
	public enum Behavior
	{
		Auto,
		ForceWizard
	}

	public static BackupWizardWindowController? CreateController(Device device, Behavior behavior = Behavior.Auto)
	{
		try
		{
			return new BackupWizardWindowController(device, behavior);
		}
		catch
		{
			return null;
		}
	}

	private BackupWizardWindowController(Device device, Behavior behavior)
		: base(L10N.Localize("Backup_UserAction"), device, requiresConnection: false)
	{
		bool needsWizard = NeedsToRunAsWizard();
		if (!needsWizard && behavior == Behavior.Auto)
		{
			iOSDevice?.backup(512u, "", skipDeviceCheck: false, VersionedBackupInfo.VersionedBackupReason.UserRequestedBackup, updateLastBackupDate: false).unsafePointer()?.runASync();
			throw new Exception();
		}
		if (needsWizard)
		{
			AddController(new OptionsWizardViewController(L10N.Localize("Backup_UserAction"), DeviceSettingsViewController.Kind.Backup));
		}
		AddController(new BackupWizardProgressViewController());
	}

	public bool NeedsToRunAsWizard()
	{
		NORSANEX.Backup backup = iOSDevice?.getBackup().unsafePointer();
		if (iOSDevice != null && !iOSDevice.backedUpOnThisComputer())
		{
			return true;
		}
		if (backup == null || backup.cydaTraBackupVersion() < 3)
		{
			return true;
		}
		return false;
	}
}
