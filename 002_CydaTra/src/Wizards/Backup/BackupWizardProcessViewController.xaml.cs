/*
 * Runs the backup as the wizard's progress step, starting one asynchronous backup operation the
 * first time the page becomes active with a device. The constructor's reason is passed to the
 * backup, and Dispose forwards to the base only on its first call.
 */
using System.Windows;
using NORSANEX;
using CydaTra;

namespace CydaTra.Wizards.Backup;

public class BackupWizardProgressViewController : WizardWindowProgressViewController
{
	public BackupWizardProgressViewController(VersionedBackupInfo.VersionedBackupReason backupReason = VersionedBackupInfo.VersionedBackupReason.UserRequestedBackup)
	{
		_BackupReason = backupReason;
		InitializeComponent();
	}

	private VersionedBackupInfo.VersionedBackupReason _BackupReason { get; set; }

	public override void WillBecomeActive()
	{
	}

	public override void DidBecomeActive()
	{
		base.DidBecomeActive();
		// A set Operation means the backup has already started, so reactivation does not start a
		// second one.
		if (Operation != null || Wizard?.iOSDevice == null)
		{
			return;
		}
		Operation operation = Wizard?.iOSDevice?.backup(512u, "", skipDeviceCheck: false, _BackupReason).unsafePointer();
		if (operation != null)
		{
			Operation = operation;
			operation.runASync();
		}
	}

	public override bool ShouldBeSkipped()
	{
		return false;
	}

	private bool Disposed { get; set; }

	~BackupWizardProgressViewController()
	{
		Dispose(disposing: false);
	}

	protected override void Dispose(bool disposing)
	{
		if (!Disposed)
		{
			Disposed = true;
			base.Dispose(disposing);
		}
	}
}
