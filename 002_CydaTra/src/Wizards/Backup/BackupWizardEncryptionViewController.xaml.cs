/*
 * Shows whether a device's backups will be encrypted and lets the user change or remove the backup
 * password, advancing the wizard once encryption is on. While active it listens for device info
 * and status notifications. Each notification is run on the UI dispatcher and, if it concerns the
 * wizard's device, clears the waiting state and either refreshes the text or re-enables the right
 * button. The page is skipped outright when encryption is already on or the device has archives.
 * The three private dependency properties hold the UI state.
 */
using System.Windows;
using NORSANEX;
using NORSANEX.Notifications;
using CydaTra;

namespace CydaTra.Wizards.Backup;

public partial class BackupWizardEncryptionViewController : WizardWindowDelegate
{
	private static DependencyProperty __WaitingProperty = DependencyProperty.Register("_Waiting", typeof(bool), typeof(BackupWizardEncryptionViewController), new PropertyMetadata(false));

	private static DependencyProperty __IsEncryptedProperty = DependencyProperty.Register("_IsEncrypted", typeof(bool), typeof(BackupWizardEncryptionViewController), new PropertyMetadata(false));

	private static DependencyProperty __InfoLabelProperty = DependencyProperty.Register("_InfoLabel", typeof(string), typeof(BackupWizardEncryptionViewController), new PropertyMetadata(""));

	private GenericObserver _observer;

	private bool _Waiting
	{
		get
		{
			return (bool)GetValue(__WaitingProperty);
		}
		set
		{
			SetValue(__WaitingProperty, value);
		}
	}

	private bool _IsEncrypted
	{
		get
		{
			return (bool)GetValue(__IsEncryptedProperty);
		}
		set
		{
			SetValue(__IsEncryptedProperty, value);
		}
	}

	private string _InfoLabel
	{
		get
		{
			return (string)GetValue(__InfoLabelProperty);
		}
		set
		{
			SetValue(__InfoLabelProperty, value);
		}
	}

	public BackupWizardEncryptionViewController()
	{
		// The observer exists before any subscription. DidBecomeActive adds the subscriptions and
		// WillResignActive removes them all, so no refresh arrives while the page is inactive.
		_observer = new GenericObserver(_DispatchNotif);
		InitializeComponent();
	}

	public override BehaviorStyle Behavior => BehaviorStyle.Normal;

	public override void DidBecomeActive()
	{
		if (Wizard != null)
		{
			Title = L10N.Localize("BackupEncryption(Noun)_Title");
			Wizard.RightButtonText = Wizard.NextButtonTitleWithPossibleAction(L10N.Localize("Backup_UserAction"));
			_UpdateInfo();
			_observer.Add(Device.NotificationDeviceInfosRefresh);
			_observer.Add(DeviceManager.NotificationDeviceStatusChanged);
		}
	}

	public override void WillResignActive()
	{
		_observer.RemoveAllNotifications();
	}

	public override bool ShouldBeSkipped()
	{
		return Wizard?.iOSDevice?.getBackup().unsafePointer()?.willBeEncrypted() == true || Wizard?.iOSDevice?.hasArchives() == true;
	}

	public override string HelpURL()
	{
		return "https://vendor.example/guides/backup-options?utm_medium=app#backup-encryption";
	}

	private void _UpdateInfo()
	{
		if (Wizard != null && !(Wizard.iOSDevice == null))
		{
			_IsEncrypted = Wizard.iOSDevice.getBackup().unsafePointer()?.willBeEncrypted() ?? false;
			if (_IsEncrypted)
			{
				_InfoLabel = L10N.Localize("BackupEncryptionIsEnabled_Info", "devicename", Wizard.iOSDevice.displayName());
			}
			else
			{
				_InfoLabel = L10N.Localize("BackupEncryptionEnable_Info", "devicename", Wizard.iOSDevice.displayName());
			}
			Wizard.RightButtonEnabled = true;
		}
	}

	private void _DispatchNotif(Notification notif)
	{
		// Invoke runs the refresh on the application's UI thread and blocks the notifying thread
		// until it finishes, since dependency properties must be set on their owner's thread.
		Application.Current.Dispatcher.Invoke(delegate
		{
			_DeviceRefresh(notif);
		});
	}

	private void _DeviceRefresh(Notification notification)
	{
		if (notification == null || Wizard == null || Wizard.iOSDevice == null)
		{
			return;
		}
		Device device = notification.Sender as Device;
		// The device is taken from the sender, or else from the notification's info dictionary
		// under the device key.
		if (device == null && notification.Infos.ContainsKey(DeviceManager.NotificationInfoKeyDevice))
		{
			device = notification.Infos[DeviceManager.NotificationInfoKeyDevice] as Device;
		}
		if (!(device == null) && device.uid() == Wizard.iOSDevice.uid())
		{
			_Waiting = false;
			// Only a changed encryption state rebuilds the label; otherwise just the button is
			// re-enabled.
			if ((Wizard.iOSDevice.getBackup().unsafePointer()?.willBeEncrypted() ?? false) != _IsEncrypted)
			{
				_UpdateInfo();
			}
			else
			{
				Wizard.RightButtonEnabled = true;
			}
			// Once encryption is on, the page leaves the wizard for good: it moves next and
			// removes itself, just as ShouldBeSkipped would skip it.
			if (Wizard.iOSDevice.getBackup().unsafePointer()?.willBeEncrypted() ?? false)
			{
				Wizard?.Next();
				Wizard?.RemoveController(this);
			}
		}
	}

	/// <summary>
	/// The right button stays disabled until a matching device notification enables it
	/// again.
	/// </summary>
	private void _ChangePassword(object sender, RoutedEventArgs e)
	{
		if (Wizard != null && Wizard.iOSDevice != null)
		{
			_Waiting = true;
			Wizard.RightButtonEnabled = false;
			Wizard.iOSDevice.changeBackupPasswordASync();
		}
	}

	private void _RemovePassword(object sender, RoutedEventArgs e)
	{
		if (Wizard != null && Wizard.iOSDevice != null)
		{
			_Waiting = true;
			Wizard.RightButtonEnabled = false;
			Wizard.iOSDevice.removeBackupPasswordASync();
		}
	}
}
