/*
 * Shows the saved backup folders in a WPF list and keeps a bindable backup summary for one device.
 * When the control loads, a worker task asks the backup manager for the locations. The items are
 * then built on the UI thread, the default one is picked and a bubbling routed event is raised.
 * Unloading clears the list so the next load starts fresh. While ItemsLoaded is true, a one-second
 * timer rechecks each location's drive readiness. A trace listener drops known binding messages
 * and breaks into the debugger on every other WriteLine; BackupData copies a device's backup
 * figures into bindable properties or resets them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Media;
using BetterDP;
using NORSANEX;
using static CydaTra.UICustom.DialogBox.DialogBoxWindow;

namespace CydaTra
{
	public partial class BackupLocationViewController: UserControl
	{
		/// <summary>
		/// Null when built with the parameterless constructor; it then chooses the preferences list
		/// over the per-device list on load.
		/// </summary>
		private readonly iOSDevice Device;
		/// <summary>
		/// Runs only while ItemsLoaded is true; see DidChangeDependencyProperty.
		/// </summary>
		private readonly System.Timers.Timer UpdateTimer;

		/// <summary>
		/// Bubbles, so handlers on any ancestor element receive it after the default item is
		/// recomputed.
		/// </summary>
		public static readonly RoutedEvent OnDefaultBackupLocationChangedEvent = EventManager.RegisterRoutedEvent("OnDefaultBackupLocationChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(BackupLocationViewController));

        [DP] public BackupLocationItem DefaultBackupLocationItem { get { return this.Get<BackupLocationItem>(); } set { this.Set(value); } }
		[DP] public BackupLocationItem SelectedItem { get { return this.Get<BackupLocationItem>(); } set { this.Set(value); } }
		/// <summary>
		/// Goes true only after a load has filled the collection and false on clear, so it gates
		/// both reloading and the timer.
		/// </summary>
		[DP(DefaultValue = false)] public bool ItemsLoaded { get { return this.Get<bool>(); } set { this.Set(value); } }
		[DP] public ViewKit.DynamicCollection<BackupLocationItem> Collection { get { return this.Get<ViewKit.DynamicCollection<BackupLocationItem>>(); } set { this.Set(value); } }

		[DP] public ICommand SetDefaultCommand { get { return this.Get<ICommand>(); } set { this.Set(value); } }
		[DP] public ICommand RevealCommand { get { return this.Get<ICommand>(); } set { this.Set(value); } }
		[DP] public ICommand RemoveCommand { get { return this.Get<ICommand>(); } set { this.Set(value); } }

        /// <summary>
        /// Registers the [DP] properties once for the type, before any instance reads or writes
        /// them.
        /// </summary>
        static BackupLocationViewController()
        {
	        DP.InitializeProperties(typeof(BackupLocationViewController));
        }

        public event RoutedEventHandler OnDefaultBackupLocationChanged
        {
	        add { AddHandler(OnDefaultBackupLocationChangedEvent, value); }
	        remove { RemoveHandler(OnDefaultBackupLocationChangedEvent, value); }
        }

		void RaiseOnDefaultBackupLocationChangedEvent()
		{
			RoutedEventArgs newEventArgs = new RoutedEventArgs(OnDefaultBackupLocationChangedEvent);
			RaiseEvent(newEventArgs);
		}

		public BackupLocationViewController()
		{
			// Sorts by DefaultSortOrder, highest first, and then by path A to Z when the order is
			// equal.
			Collection = new ViewKit.DynamicCollection<BackupLocationItem>(){ ListView = this.ListView, Layout = ViewKit.DynamicViewController.Layouts.table};
			Collection.View.SortDescriptions.Add(new SortDescription(nameof(BackupLocationItem.DefaultSortOrder), ListSortDirection.Descending));
			Collection.View.SortDescriptions.Add(new SortDescription(nameof(BackupLocationItem.Path), ListSortDirection.Ascending));

			// Elapsed fires on a thread-pool thread, which is why TimerEvent hands the work to the
			// dispatcher.
			UpdateTimer = new System.Timers.Timer(1000);
			UpdateTimer.Elapsed += TimerEvent;

			// Lifetime
			this.Initialized += this.ViewInitialized;
			this.Loaded += this.ViewWillAppear;
			this.Unloaded += this.ViewDidDisappear;

			InitializeComponent();
			// The list exists only now; the collection shows its items there.
			Collection.ListView = ListView;
		}

        /// <summary>
        /// Chains to the parameterless constructor so the collection, timer and lifetime handlers
        /// exist before Device is stored.
        /// </summary>
        public BackupLocationViewController(iOSDevice device)
            : this()
        {
	        this.Device = device;
        }

		private void ViewInitialized(object sender, EventArgs e)
		{
			// Unsubscribes first so the commands are created only once.
			this.Initialized -= this.ViewInitialized;

			// Commands
			this.RemoveCommand = new ViewKit.RelayCommand((o) => { RemoveSelectedItem(); }, (o) => { return true; });
			this.RevealCommand = new ViewKit.RelayCommand((o) => { RevealSelectedItem(); }, (o) => { return true; });
		}

		/// <summary>
		/// Picks the per-device or preferences load depending on whether a device was supplied.
		/// </summary>
		private void ViewWillAppear(System.Object sender, System.EventArgs e)
		{
			if (Device != null)
				LoadBackupLocationItems(Device);
			else
				LoadBackupLocationItems();
		 }

		 /// <summary>
		 /// Clearing resets ItemsLoaded, which stops the timer and lets the next Loaded event
		 /// reload from the manager.
		 /// </summary>
		 private void ViewDidDisappear(System.Object sender, System.EventArgs e)
		 {
			 ClearBackupLocationItems();
		 }

		// Update load status, timer status
        protected virtual void DidChangeDependencyProperty(string name, object value)
        {
	        // The else pairs with the inner if, so for ItemsLoaded a true value starts the timer
	        // and anything else stops it; other property names do nothing.
	        if (name == nameof(ItemsLoaded))
		        if (value is bool loaded && ItemsLoaded == true)
			        UpdateTimer.Start();
		        else
			        UpdateTimer.Stop();
        }

		private void LoadBackupLocationItems(iOSDevice device)
		{
			// Set before the ItemsLoaded guard, so the device menu is applied on every appearance,
			// even when items are already loaded.
			this.ListView.ContextMenu = this.TryFindResource("DeviceSettingsContextMenu") as ContextMenu;         // use special device contextmenu

			if (ItemsLoaded == true)
				return;
			// The manager query runs off the UI thread; every collection and property change is
			// marshalled back through the dispatcher.
			new Task(() =>
			{
				String_String_Map locations = BackupManager.getInstance()?.getBackupLocationsForDevice(device.backupRootPath());
				this.Dispatcher.BeginInvoke(new Action(() =>
				{
					// On a null map nothing is added and ItemsLoaded stays false, so the timer
					// stays off and the next Loaded retries.
					if (locations != null)
					{
 						foreach (KeyValuePair<string, string> kvo in locations)
						{
							// Entries whose item reports failure are skipped rather than shown.
							BackupLocationItem item = new BackupLocationItem(kvo, out var success);
							if (success) Collection.Add(item);
						}

						DefaultBackupLocationItem = GetDefaultBackupLocationItem();
						RaiseOnDefaultBackupLocationChangedEvent();
						// Preselects the location that holds this device's backups and scrolls it
						// into view, matching by exact path string.
						var deviceItem = this.Collection.AllItems().FirstOrDefault(o => o.Path == device.backupRootPath());
						if (deviceItem != null)
						{
							this.ListView.SelectedItem = deviceItem;
							this.ListView.ScrollToSelection(ListViewScrollPolicy.Top);
						}

						// Set last so the timer only starts once the collection is complete.
						ItemsLoaded = true;
					}
				}), new object[] {});
			}).Start();
		}

		/// <summary>
		/// Unlike the device load, the default, the event and ItemsLoaded are updated even when the
		/// manager returns no map.
		/// </summary>
		private void LoadBackupLocationItems()
		{
			this.ListView.ContextMenu = this.TryFindResource("PreferencesContextMenu") as ContextMenu;

			if (ItemsLoaded == true)
				return;
			new Task(() =>
			{
				String_String_Map locations = BackupManager.getInstance()?.getBackupLocations();
				this.Dispatcher.BeginInvoke(new Action(() =>
				{
					if (locations != null)
	 				{
						foreach (KeyValuePair<string, string> kvo in locations)
	 					{
							BackupLocationItem item = new BackupLocationItem(kvo, out var success);
							if(success)	Collection.Add(item);
							}
					}

	 				DefaultBackupLocationItem = GetDefaultBackupLocationItem();
					RaiseOnDefaultBackupLocationChangedEvent();

					ItemsLoaded = true;
	 			}), new object[] { });
			}).Start();
		}

		private void ClearBackupLocationItems()
		{
			this.Collection.Clear();
			this.DefaultBackupLocationItem = null;
			ItemsLoaded = false;
		 }

		/// <summary>
		/// Hops to the UI thread because the items are bound to the list.
		/// </summary>
		private void TimerEvent(object sender, EventArgs e)
		{
			this.Dispatcher.BeginInvoke(new Action(() =>
			{
				RefreshDrivesStatus();
			}), new object[] { });
		}

        // find drives that changed status and update status
		private void RefreshDrivesStatus()
		{
			// Calls UpdateInfo only for items whose current Info readiness differs from their
			// recorded IsAvailable, so unchanged drives cost one comparison per tick.
			foreach (BackupLocationItem item in this.Collection.AllItems())
			{
				if (item.Info.IsReady != item.IsAvailable)
					item.UpdateInfo();
			}
		}

		// add location (iMazing.Backups is added automatically)
		public void AddLocationFromOpenPanel(Action<BackupLocationItem> onAdded = null)
		{
			// A null path means the dialog was cancelled. Without a device, the dialog gets no
			// start folder.
			string path = ShowFolderBrowserDialog(Device?.backupPath());
			if (path == null)
				return;
			// A drive root gets a fixed subfolder appended: "D:\" parses to the segments "/" and
			// "D:/" (two), but "D:\Backups" has three and is kept as chosen.
			if (new Uri(path).Segments.Length == 2)
				path = Path.Combine(path, "iMazing.Backups");
			if (BackupManager.checkWritePermissionsAtPath(path, true) == false)
				return;
			// Exact-string match: choosing a folder that is already listed only selects it.
			var item = this.Collection.AllItems().FirstOrDefault(o => o.Path == path);
			if (item != null)
				this.ListView.SelectedItem = item;
			else
			{
				var newItem = new BackupLocationItem(path, out var success);
				if (success)
				{
					Collection.Add(newItem);
					this.ListView.SelectedItem = newItem;
					onAdded?.Invoke(newItem);
				}
				else
				{
					ShowDialogBoxError(L10N.Localize("BackupLocationNotCompatible_Title"), L10N.Localize("BackupLocationNotCompatible_Info"));
				}

			}
			// Runs in every path past the permission check, including the error dialog case.
			this.ListView.ScrollToSelection(ListViewScrollPolicy.Top);
		}

		// change default
		public void SetDefaultBackupLocationItemTo(BackupLocationItem item)
		{
			if (item == null)
				return;
			// Clears the flag on every other item, so at most this one stays default.
			this.Collection.AllItems().ForEach(o => { o.IsDefault = o == item; });
			// Read back from the collection, so an item that is not listed leaves no default.
			DefaultBackupLocationItem = GetDefaultBackupLocationItem();
			RaiseOnDefaultBackupLocationChangedEvent();
		 }

		public void SetDefaultBackupLocationItemToDefault()
		{
			// Marks the item whose path equals the manager's default root; no event is raised
			// here.
			this.Collection.AllItems().ForEach(o => { o.IsDefault = o.Path == BackupManager.iMazingBackupDefaultRootPath(); });
			DefaultBackupLocationItem = GetDefaultBackupLocationItem();
		}

		// remove item from list
		public void RemoveSelectedItem()
		{
			BackupLocationItem item = this.ListView.SelectedItem as BackupLocationItem;
			if (item == null)
				return;
			// Removed from the view first; the manager's removal then runs asynchronously.
			this.Collection.Remove(item);
			BackupManager.getInstance()?.removeBackupLocationASync(item.Path);
		}

		// open folder on disk
		public void RevealSelectedItem()
		{
			BackupLocationItem item = this.ListView.SelectedItem as BackupLocationItem;
			if (item == null)
				return;
			try
			{
				// Passing a folder path lets the shell open it; failures are only logged.
				Process.Start(item.Path);
			}
			catch (Exception ex)
			{
				NORSANEX.Debug.Log("Error while opening folder " + item.Path + ": " + ex.ToString());
			}
		}

		// list view selection -> SelectedItem
		private void ListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// Any selection that is not a BackupLocationItem becomes null through the as cast.
			BackupLocationItem item = this.ListView.SelectedItem as BackupLocationItem;
			if (item == null)
				item = null;	// clear if null
			this.SelectedItem = item;
		}

		// find default item
		private BackupLocationItem GetDefaultBackupLocationItem()
		{
			// Null when no item is flagged.
			return this.Collection.AllItems().FirstOrDefault(o => o.IsDefault);
		}
	}


	// MARK: DebugTraceListener

	public class DebugTraceListener: TraceListener
	{
		/// <summary>
		/// Partial writes are ignored; only whole lines are filtered.
		/// </summary>
		public override void Write(string message)
		{
		}

		public override void WriteLine(string message)
		{
            // Each check drops a known binding message by substring; a message that matches none
            // falls through to the break.
            if (message?.Contains("ListBoxItem") == true && (message?.Contains("HorizontalContentAlignment") == true || message?.Contains("VerticalContentAlignment") == true))
                return;

            if (message?.Contains("ListViewItem") == true && (message?.Contains("HorizontalContentAlignment") == true || message?.Contains("VerticalContentAlignment") == true))
                return;

            if (message?.Contains("TreeViewItem") == true && (message?.Contains("HorizontalContentAlignment") == true || message?.Contains("VerticalContentAlignment") == true))
                return;

            if (message?.Contains("MenuItem") == true && (message?.Contains("HorizontalContentAlignment") == true || message?.Contains("VerticalContentAlignment") == true))
                return;

            if (message?.Contains("ViewKit.IControl") == true && message?.Contains("ContentPresenter") == true)
                return;

			if (message?.Contains("AncestorType='ViewKit.ListView'") == true &&  message?.Contains("BindingExpression:Path=AlternatingRows") == true)
                return;

			if (message?.Contains("AncestorType='ViewKit.IControl'") == true && message?.Contains("target element is 'HighlightTableRowView'") == true)
                return;

			if (message?.Contains("blueprint.AccessibilityOptions") == true)
				return;

	        if (message?.Contains("BindingExpression:(no path); DataItem=null; target element is 'VisualBrush'") == true)
		        return;

            if (message?.Contains("'Groups' property not found on 'object' ''ContactGroup") == true || message?.Contains("BindingExpression:Path=ContactImageNamed;") == true)
		        return;

            if (message?.Contains("AncestorType='IMazing.Datasets.Photos.PhotoDetailView'") == true  || message?.Contains("AncestorType='IMazing.Datasets.Photos.PhotoViewController'") == true || message?.Contains("BindingExpression:Path=ItemMaxWidth") == true)
				return;

			// A null message also lands here, since each null-conditional check yields false.
			Debugger.Break();
		}
	}

	// MARK: BackupData.cs

	public class BackupData: DependencyObject
	{
		// MARK: DP Properties

		[DP(DefaultValue="")] public string BackupVolumeName { get { return this.Get<string>(); } set { this.Set(value); } }
		[DP] public string BackupPath { get { return this.Get<string>(); } set { this.Set(value); } }
		[DP] public bool IsEncrypted { get { return this.Get<bool>(); } set { this.Set(value); } }
		[DP] public uint NumSnapshots { get { return this.Get<uint>(); } set { this.Set(value); } }
		[DP] public ulong TotalSize { get { return this.Get<ulong>(); } set { this.Set(value); } }
		[DP] public string Udid { get { return this.Get<string>(); } set { this.Set(value); } }
		[DP] public string Serial { get { return this.Get<string>(); } set { this.Set(value); } }
		[DP] public string OsName { get { return this.Get<string>(); } set { this.Set(value); } }
		[DP] public bool IscydaTraBackupLocation { get { return this.Get<bool>(); } set { this.Set(value); } }
		[DP] public bool IsiTunesBackupLocation { get { return this.Get<bool>(); } set { this.Set(value); } }
		/// <summary>
		/// Used to group backups by location; see GroupingData equality.
		/// </summary>
		[DP] public GroupingData Grouping { get { return this.Get<GroupingData>(); } set { this.Set(value); } }

		static BackupData()
		{
			DP.InitializeProperties(typeof(BackupData));
		}

		public class GroupingData
		{
			public string Location { get; private set; }
			public string RootPath { get; private set; }
			public string Tooltip { get; private set; }

			/// <summary>
			/// Partial backups are grouped together regardless of their path.
			/// </summary>
			private readonly bool IsPartialBackup;

			public GroupingData(string name, string path, bool isPartialBackup)
			{
				this.Location = name;
				this.RootPath = path;
				this.IsPartialBackup = isPartialBackup;
				// Partial backups show no tooltip; others show their root path.
				this.Tooltip = IsPartialBackup ? null : RootPath;
			}

			// MARK: Equality

			public override bool Equals(object obj)
			{
				if (!(obj is GroupingData ed))
					return false;
				// Two partial groupings are equal whatever their paths.
				if (this.IsPartialBackup && ed.IsPartialBackup)
					return true;
				// Otherwise paths compare case-insensitively, so "D:\Backups" equals "d:\backups",
				// even when only one side is partial.
				return this.RootPath.Equals(ed.RootPath, StringComparison.CurrentCultureIgnoreCase);
			}
		}

		// MARK: Lifecycle

		public BackupData()
		{
		}

		/// <summary>
		/// Restores the same values the properties start with, including the empty volume name.
		/// </summary>
		private void Reset()
		{
			this.BackupVolumeName = "";
			this.BackupPath = null;
			this.IsEncrypted = false;
			this.NumSnapshots = 0;
			this.TotalSize = 0;
			this.Udid = null;
			this.Serial = null;
			this.OsName = null;
			this.IscydaTraBackupLocation = false;
			this.IsiTunesBackupLocation = false;
			this.Grouping = null;
		}

		// Lifecycle
		public void Refresh(DeviceItem item)
		{
			// A device item without an iOSDevice clears every field instead of leaving stale
			// values.
			if (!(item.Device is iOSDevice device))
			{
				this.Reset();
				return;
			}

			this.BackupVolumeName = device.backupVolumeName();
			this.BackupPath = device.backupPath();
			this.IsEncrypted = device.backupEncrypted();
			this.NumSnapshots = device.totalBackups();
			this.TotalSize = device.totalBackupSize();
			this.Udid = device.udid();
			this.Serial = device.serialNumber();
			this.OsName = device.osName() + " " + device.osVersion().getString();
			// Plain string equality, so paths differing only in case or trailing separator do not
			// count as the default location.
			this.IscydaTraBackupLocation = device.backupRootPath() == BackupManager.defaultBackupRootPath();
			this.IsiTunesBackupLocation = device.backupRootPath() == BackupManager.iTunesBackupRootPath();
			
			// A device without a backup, or a null result from unsafePointer, counts as not
			// partial.
			this.Grouping = new GroupingData(device.backupVolumeName(), device.backupRootPath(), device.getBackup()?.unsafePointer()?.isPartialBackup() ?? false);
		 }
	}
}
