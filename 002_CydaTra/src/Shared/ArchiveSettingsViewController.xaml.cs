using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using BetterDP;
using NORSANEX;

namespace CydaTra.Shared
{
	/// <summary>
	/// Edits the backup archiving settings of one device: archiving on or off, automatic deletion
	/// of old archives after a period, and notification before deleting. Setting iOSDevice loads
	/// them; WriteSettings stores them on the device.
	/// </summary>
	public partial class ArchiveSettingsViewController : UserControl
	{
		static ArchiveSettingsViewController()
		{
			DP.InitializeProperties(typeof(ArchiveSettingsViewController));
		}

		public ArchiveSettingsViewController()
		{
			// The same periods DeviceSettingsArchivingViewController offers.
			BackupKeepDays = new List<BackupKeepDaysItem>
			{
				new BackupKeepDaysItem(L10N.Localize("TwoWeeks(Last)_Label"), 15),
				new BackupKeepDaysItem(L10N.Localize("OneMonth(Last)_Label"), 31),
				new BackupKeepDaysItem(L10N.Localize("TwoMonths(Last)_Label"), 62),
				new BackupKeepDaysItem(L10N.Localize("ThreeMonths(Last)_Label"), 92),
				new BackupKeepDaysItem(L10N.Localize("SixMonths(Last)_Label"), 183),
				new BackupKeepDaysItem(L10N.Localize("OneYear(Last)_Label"), 365)
			};
			InitializeComponent();
		}

		iOSDevice _iOSDevice;
		public iOSDevice iOSDevice
		{
			get => _iOSDevice;
			set
			{
				_iOSDevice = value;
				if (value == null)
					return;
				var dictionary = new Dictionary<string, string> { { "devicename", value.displayName() } };
				ArchivalLabel = L10N.Localize("BackupArchivalEnabled_Info", dictionary);
				CleanLabel = L10N.Localize("KeepArchivedBackupsForHowLong_Info", dictionary);
				NotifyLabel = L10N.Localize("NotifyBeforeCleaningSummary_Info", dictionary);
				EnableArchival = value.backupArchivalEnabled();
				EnableClean = value.backupAutomaticCleaningEnabled();
				EnableNotify = value.backupNotifyBeforeCleaning();
				SelectedKeepBackup = BackupKeepDays.FirstOrDefault(o => o.Days == value.backupKeepMinDays());
			}
		}

		/// <summary>
		/// With no period selected the stored one is kept.
		/// </summary>
		public void WriteSettings()
		{
			var device = iOSDevice;
			if (device == null)
				return;
			device.backupArchivalEnabled(EnableArchival);
			device.backupAutomaticCleaningEnabled(EnableClean);
			device.backupNotifyBeforeCleaning(EnableNotify);
			if (SelectedKeepBackup?.Days is ushort days)
				device.backupKeepMinDays(days);
			device.saveDeviceInfo();
		}

		public List<BackupKeepDaysItem> BackupKeepDays { get; }

		[DP] public string ArchivalLabel { get => this.Get<string>(); set => this.Set(value); }
		[DP] public string CleanLabel { get => this.Get<string>(); set => this.Set(value); }
		[DP] public string NotifyLabel { get => this.Get<string>(); set => this.Set(value); }
		[DP] public bool EnableArchival { get => this.Get<bool>(); set => this.Set(value); }
		[DP] public bool EnableClean { get => this.Get<bool>(); set => this.Set(value); }
		[DP] public bool EnableNotify { get => this.Get<bool>(); set => this.Set(value); }
		[DP] public BackupKeepDaysItem SelectedKeepBackup { get => this.Get<BackupKeepDaysItem>(); set => this.Set(value); }
	}
}
