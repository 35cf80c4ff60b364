using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Controls;
using System.Windows.Threading;
using BetterDP;
using NORSANEX;
using CydaTra.Helpers;
using CydaTra.UICustom.DialogBox;

namespace CydaTra.Shared
{
	/// <summary>
	/// Lists the backup locations known for a device and any folder the user adds, and reports each
	/// selection to Delegate. While updating, the drives' mount state and free space are re-read
	/// every second, so a location becomes selectable as soon as its drive is plugged in.
	/// </summary>
	public partial class ChooseBackupLocationViewController : UserControl
	{
		readonly DispatcherTimer UpdateTimer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(1) };

		static ChooseBackupLocationViewController()
		{
			DP.InitializeProperties(typeof(ChooseBackupLocationViewController));
		}

		public ChooseBackupLocationViewController()
		{
			Items = new ObservableCollection<LegacyBackupLocationItem>();
			OtherLabel = L10N.Localize("Choose_UserConfirmation");
			UpdateTimer.Tick += (o, e) => Refresh();
			InitializeComponent();
		}

		public ChooseBackupLocationDelegate Delegate { get; set; }

		/// <summary>
		/// The device's current backup root; it is listed and selected first.
		/// </summary>
		public string DefaultPath { get; set; }

		public string DeviceName { get; set; }

		/// <summary>
		/// Bytes the backup needs; 0 means unknown, and then any mounted location can be chosen.
		/// </summary>
		public ulong RequiredSpace { get; set; }

		public string SelectedPath => (LocationsListBox.SelectedItem as LegacyBackupLocationItem)?.Path;

		[DP] public ObservableCollection<LegacyBackupLocationItem> Items { get => this.Get<ObservableCollection<LegacyBackupLocationItem>>(); set => this.Set(value); }
		[DP] public string InfoLabel { get => this.Get<string>(); set => this.Set(value); }
		[DP] public string OtherLabel { get => this.Get<string>(); set => this.Set(value); }

		/// <summary>
		/// Fills the list from the backup manager off the UI thread, then starts updating.
		/// </summary>
		public void LoadBackupLocationItems()
		{
			Items.Clear();
			InfoLabel = L10N.Localize("ChooseBackupLocation_Info", new Dictionary<string, string> { { "devicename", DeviceName ?? "" }, { "locationname", DefaultPath == null ? "" : Paths.DisplayNameForBackupPath(DefaultPath) } });
			var defaultPath = DefaultPath ?? "";
			Task.Run(() =>
			{
				var locations = BackupManager.getInstance()?.getBackupLocationsForDevice(defaultPath);
				Dispatcher.BeginInvoke(new Action(() =>
				{
					if (locations != null)
						foreach (KeyValuePair<string, string> location in locations)
							Items.Add(new LegacyBackupLocationItem(location));
					LocationsListBox.SelectedItem = Items.FirstOrDefault(o => o.Path == defaultPath);
					StartUpdating();
				}));
			});
		}

		public void StartUpdating()
		{
			UpdateTimer.Start();
			ReportSelection();
		}

		public void StopUpdating()
		{
			UpdateTimer.Stop();
		}

		void Refresh()
		{
			foreach (var item in Items)
				item.UpdateInfo();
			ReportSelection();
		}

		/// <summary>
		/// A location is selectable when its drive is mounted and has room for the backup.
		/// </summary>
		void ReportSelection()
		{
			var item = LocationsListBox.SelectedItem as LegacyBackupLocationItem;
			var selectable = item != null && item.Mounted && (RequiredSpace == 0 || (ulong)item.Info.AvailableFreeSpace >= RequiredSpace);
			Delegate?.ControllerDidChooseLocation(this, selectable ? item.Path : null, selectable && Paths.IsVolumeRootBackupFolder(item.Path));
		}

		void LocationsListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			ReportSelection();
		}

		void ChooseOther_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			var path = DialogBoxWindow.ShowFolderBrowserDialog();
			if (path == null || path.Length == 0)
				return;
			var item = Items.FirstOrDefault(o => o.Path == path);
			if (item == null)
			{
				item = new LegacyBackupLocationItem(path);
				Items.Add(item);
			}
			LocationsListBox.SelectedItem = item;
		}
	}
}
