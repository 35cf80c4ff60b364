/*
 * Shows one device or backup as a page of action buttons, data-set buttons, and battery and
 * disk-usage status in a WPF view. The constructor subscribes to device and shortcut
 * notifications, creates the two button collections with their default views, and fills them for
 * the given Device. DidBecomeActive and matching notifications call _RefreshAllInfo, which
 * recomputes the status flags and then rebuilds every section. The Device dependency property
 * drives iOSDevice through its change callback, and the refresh methods read those two properties.
 * Clicks reach each DeviceInfoButtonItem's Action through one shared handler, and the Action calls
 * into MainWindowController; taps on the battery or disk area open popovers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using NORSANEX.Helpers;
using NORSANEX;
using NORSANEX.Storage;
using NORSANEX.UICustom.Popover;

using CydaTra.MainWindow;
using CydaTra.Shared;

namespace CydaTra.Datasets.DeviceInfo
{
	public partial class DeviceInfoViewController : MainWindowDeviceContentViewController
	{
		/// <summary>
		/// Device is the main input of the view. Its change callback copies the new value into
		/// iOSDevice, so iOSDevice follows every Device change, including a reset to null.
		/// </summary>
		public static DependencyProperty DeviceProperty = DependencyProperty.Register("Device", typeof(Device), typeof(DeviceInfoViewController),
            new PropertyMetadata(null, (d, e) =>
            {
                // The callback is static and receives the owning object as d. The cast recovers
                // the instance, and any object of another type is ignored.
                var ctrl = d as DeviceInfoViewController;
                if (ctrl == null) {
                    return;
                }
                // The as cast yields null when the new Device is not an iOSDevice. Every member
                // that reads iOSDevice therefore has to tolerate null even when Device is set.
                ctrl.iOSDevice = e.NewValue as iOSDevice;
            }));

        /// <summary>
        /// Read by the iOS-only actions, the battery refresh and the popovers. It holds null
        /// whenever Device is of another type.
        /// </summary>
        public static DependencyProperty iOSDeviceProperty = DependencyProperty.Register("iOSDevice", typeof(iOSDevice), typeof(DeviceInfoViewController), new PropertyMetadata(null));
        public static DependencyProperty DeviceNameProperty = DependencyProperty.Register("DeviceName", typeof(string), typeof(DeviceInfoViewController), new PropertyMetadata(""));
        /// <summary>
        /// Datasets and Wizards hold the button items. The two ICollectionView properties wrap them
        /// as default views and are assigned once in the constructor, so later refreshes clear and
        /// refill the collections rather than replace them.
        /// </summary>
        public static DependencyProperty DatasetsProperty   = DependencyProperty.Register("Datasets", typeof(ObservableCollection<DeviceInfoButtonItem>), typeof(DeviceInfoViewController), new PropertyMetadata(null));
        public static DependencyProperty DatasetCollectionProperty = DependencyProperty.Register("DatasetCollection", typeof(ICollectionView), typeof(DeviceInfoViewController), new PropertyMetadata(null));
        public static DependencyProperty WizardsProperty = DependencyProperty.Register("Wizards", typeof(ObservableCollection<DeviceInfoButtonItem>), typeof(DeviceInfoViewController), new PropertyMetadata(null));
        public static DependencyProperty WizardCollectionProperty = DependencyProperty.Register("WizardCollectionProperty", typeof(ICollectionView), typeof(DeviceInfoViewController), new PropertyMetadata(null));
        /// <summary>
        /// IsRealDevice keeps its false default until _RefreshAllInfo computes it. Until then the
        /// file-app, shortcut and new-shortcut items are left out of the dataset list.
        /// </summary>
        public static DependencyProperty IsRealDeviceProperty = DependencyProperty.Register("IsRealDevice", typeof(bool), typeof(DeviceInfoViewController), new PropertyMetadata(false));
        public static DependencyProperty CanChangeNameProperty = DependencyProperty.Register("CanChangeName", typeof(bool), typeof(DeviceInfoViewController), new PropertyMetadata(false));
        public static DependencyProperty WifiEnabledProperty = DependencyProperty.Register("WifiEnabled", typeof(bool), typeof(DeviceInfoViewController), new PropertyMetadata(false));
        public static DependencyProperty BackupEncryptionEnabledProperty = DependencyProperty.Register("BackupEncryptionEnabled", typeof(bool), typeof(DeviceInfoViewController), new PropertyMetadata(false));
        public static DependencyProperty iCloudBackupEnabledProperty = DependencyProperty.Register("iCloudBackupEnabled", typeof(bool), typeof(DeviceInfoViewController), new PropertyMetadata(false));
        /// <summary>
        /// The battery group is written only by _RefreshBatteryInfo. BatteryViewVisibility starts
        /// as Collapsed, so the battery area stays hidden until a refresh finds usable data.
        /// </summary>
        public static DependencyProperty HasBatteryInfoProperty  = DependencyProperty.Register("HasBatteryInfo", typeof(bool), typeof(DeviceInfoViewController), new PropertyMetadata(false));
        public static DependencyProperty BatteryIsChargingProperty = DependencyProperty.Register("BatteryIsCharging", typeof(bool), typeof(DeviceInfoViewController), new PropertyMetadata(false));
        public static DependencyProperty BatteryTextProperty     = DependencyProperty.Register("BatteryText", typeof(string), typeof(DeviceInfoViewController), new PropertyMetadata(""));
        public static DependencyProperty BatteryImageProperty    = DependencyProperty.Register("BatteryImage", typeof(System.Windows.Media.ImageSource), typeof(DeviceInfoViewController), new PropertyMetadata(null));
        public static DependencyProperty BatteryViewVisibilityProperty = DependencyProperty.Register("BatteryViewVisibility", typeof(Visibility), typeof(DeviceInfoViewController), new PropertyMetadata(System.Windows.Visibility.Collapsed));
        public static DependencyProperty BatteryHealthProperty   = DependencyProperty.Register("BatteryHealth", typeof(iOSDevice.BatteryHealth), typeof(DeviceInfoViewController), new PropertyMetadata(iOSDevice.BatteryHealth.Normal));
        public static DependencyProperty BatteryWarningProperty  = DependencyProperty.Register("BatteryWarning", typeof(bool), typeof(DeviceInfoViewController), new PropertyMetadata(false));
        /// <summary>
        /// Both disk texts are filled by _RefreshDiskUsageInfo and are reset to empty when the
        /// device reports no usable totals.
        /// </summary>
        public static DependencyProperty DiskUsageTextProperty   = DependencyProperty.Register("DiskUsageText", typeof(string), typeof(DeviceInfoViewController), new PropertyMetadata(""));
        public static DependencyProperty DiskFreeSpaceTextProperty = DependencyProperty.Register("DiskFreeSpaceText", typeof(string), typeof(DeviceInfoViewController), new PropertyMetadata(""));

		/// <summary>
		/// Wrapper over DeviceProperty. Assigning it runs the change callback above, which also
		/// updates iOSDevice.
		/// </summary>
		public Device Device {
			get { return GetValue(DeviceProperty) as Device; }
			set { SetValue(DeviceProperty, value); }
		}

        public iOSDevice iOSDevice {
            get { return GetValue(iOSDeviceProperty) as iOSDevice; }
            set { SetValue(iOSDeviceProperty, value); }
        }

		public string DeviceName {
			get { return GetValue(DeviceNameProperty) as string; }
			set { SetValue(DeviceNameProperty, value); }
		}

		public ObservableCollection<DeviceInfoButtonItem> Datasets {
			get { return GetValue(DatasetsProperty) as ObservableCollection<DeviceInfoButtonItem>; }
			set { SetValue(DatasetsProperty, value); }
		}

		/// <summary>
		/// Default collection view over Datasets, created in the constructor. Bindings that use it
		/// see the Clear and Add calls made on the underlying collection.
		/// </summary>
		public ICollectionView DatasetCollection
		{
			get { return GetValue(DatasetCollectionProperty) as ICollectionView; }
			set { SetValue(DatasetCollectionProperty, value); }
		}

		public ObservableCollection<DeviceInfoButtonItem> Wizards {
			get { return GetValue(WizardsProperty) as ObservableCollection<DeviceInfoButtonItem>; }
			set { SetValue(WizardsProperty, value); }
		}

		/// <summary>
		/// Reads and writes the property registered as WizardCollectionProperty, which is the
		/// default view over Wizards.
		/// </summary>
		public ICollectionView WizardCollection
		{
			get { return GetValue(WizardCollectionProperty) as ICollectionView; }
			set { SetValue(WizardCollectionProperty, value); }
		}

		public bool IsRealDevice {
			get { return (bool) GetValue(IsRealDeviceProperty); }
			set { SetValue(IsRealDeviceProperty, value); }
		}

		public bool CanChangeName {
			get { return (bool) GetValue(CanChangeNameProperty); }
			set { SetValue(CanChangeNameProperty, value); }
		}

		public bool WifiEnabled {
			get { return (bool) GetValue(WifiEnabledProperty); }
			set { SetValue(WifiEnabledProperty, value); }
		}

		public bool BackupEncryptionEnabled {
			get { return (bool) GetValue(BackupEncryptionEnabledProperty); }
			set { SetValue(BackupEncryptionEnabledProperty, value); }
		}

		public bool iCloudBackupEnabled {
			get { return (bool) GetValue(iCloudBackupEnabledProperty); }
			set { SetValue(iCloudBackupEnabledProperty, value); }
		}

		public bool HasBatteryInfo {
			get { return (bool) GetValue(HasBatteryInfoProperty); }
			set { SetValue(HasBatteryInfoProperty, value); }
		}

		public bool BatteryIsCharging {
			get { return (bool) GetValue(BatteryIsChargingProperty); }
			set { SetValue(BatteryIsChargingProperty, value); }
		}

		public string BatteryText {
			get { return GetValue(BatteryTextProperty) as string; }
			set { SetValue(BatteryTextProperty, value); }
		}

		public System.Windows.Media.ImageSource BatteryImage {
			get { return GetValue(BatteryImageProperty) as System.Windows.Media.ImageSource; }
			set { SetValue(BatteryImageProperty, value); }
		}

		public Visibility BatteryViewVisibility {
			get { return (Visibility) GetValue(BatteryViewVisibilityProperty); }
			set { SetValue(BatteryViewVisibilityProperty, value); }
		}

		public iOSDevice.BatteryHealth BatteryHealth {
			get { return (iOSDevice.BatteryHealth) GetValue(BatteryHealthProperty); }
			set { SetValue(BatteryHealthProperty, value); }
		}

		public bool BatteryWarning {
			get { return (bool) GetValue(BatteryWarningProperty); }
			set { SetValue(BatteryWarningProperty, value); }
		}

		public string DiskUsageText {
			get { return GetValue(DiskUsageTextProperty) as string; }
			set { SetValue(DiskUsageTextProperty, value); }
		}

		public string DiskFreeSpaceText {
			get { return GetValue(DiskFreeSpaceTextProperty) as string; }
			set { SetValue(DiskFreeSpaceTextProperty, value); }
		}

		/// <summary>
		/// Order matters here. The collections and views must exist before InitializeComponent so
		/// XAML bindings find them, and the named _DeviceDetailView only exists after
		/// InitializeComponent.
		/// </summary>
		public DeviceInfoViewController(Device device) 
			: base()
		{
			// Subscribes to three notification names. Each callback is run on the UI thread with a
			// synchronous Dispatcher.Invoke because it changes dependency properties and bound
			// collections. A shortcut change only rebuilds the dataset buttons; any other listed
			// notification goes through _RefreshDeviceInfo, which filters by device.
			_Observer = new NORSANEX.Notifications.GenericObserver((n) => {
				App.Current.Dispatcher.Invoke(new Action(() => {
					if (n.Name == ShortcutManager.NotificationShortcutsChanged)
						_RefreshDatasets();
					else
						_RefreshDeviceInfo(n);
				}));
			}, new string[] {
				Device.NotificationDeviceInfosRefresh,
				DeviceManager.NotificationDeviceStatusChanged,
				ShortcutManager.NotificationShortcutsChanged
			});
			// Both collections are created once and every later refresh clears and refills them,
			// so the default views taken from them stay valid.
			Datasets = new ObservableCollection<DeviceInfoButtonItem>();
			Wizards  = new ObservableCollection<DeviceInfoButtonItem>();
			DatasetCollection = CollectionViewSource.GetDefaultView(Datasets);
			WizardCollection  = CollectionViewSource.GetDefaultView(Wizards);

			Device = device;
			InitializeComponent();
			// Hands the same Device to the detail view; this happens even when Device is null.
			_DeviceDetailView.Device = Device;

			// With no device there is nothing to build, because both refresh methods dereference
			// Device without a null check.
			if (Device == null) {
				return;
			}

			// Builds the first button lists. IsRealDevice still holds its default false at this
			// point, so the real-device datasets appear only after _RefreshAllInfo runs on
			// activation.
			_RefreshFeatures();
			_RefreshDatasets();
		}

		/// <summary>
		/// Rebuilds the Wizards list from scratch for the current Device, which callers must ensure
		/// is not null. Items are added in display order, so the sequence of Add calls is the order
		/// the user sees.
		/// </summary>
		void _RefreshFeatures()
		{
			// Clearing first keeps repeated refreshes from stacking duplicate buttons.
			Wizards.Clear();

            // Devices of kind IOS get the device actions. Any other kind gets only the
            // backup-management actions of the else branch.
            if (Device.kind() == Device.Kind.IOS)
            {
                // iOS device features
                if ((Device.featureSet() & Device.Features.Backup) != 0)
                {
                    // Each Action lambda reads the Device or iOSDevice property when clicked, not
                    // when built, so a button acts on whatever the controller holds at that
                    // moment. These three entries appear only when the feature set includes the
                    // Backup flag.
                    var backupswizard = new DeviceInfoButtonItem(NORSANEX.Helpers.L10N.Localize("Backup_UserAction"));
                    backupswizard.Icon = Helpers.Image.ImageNamed("WizardBackupTemplate");
                    backupswizard.Action = () => { MainWindowController.ShowBackupWizard(Device); };
                    Wizards.Add(backupswizard);

                    var restorebackupswizard = new DeviceInfoButtonItem(NORSANEX.Helpers.L10N.Localize("RestoreABackup_UserAction"));
                    restorebackupswizard.Icon = Helpers.Image.ImageNamed("WizardRestoreTemplate");
                    restorebackupswizard.Action = () => { MainWindowController.ShowRestoreWizard(Device); };
                    Wizards.Add(restorebackupswizard);

                    var transferwizard = new DeviceInfoButtonItem(NORSANEX.Helpers.L10N.Localize("TransferToAnotherDevice_UserAction"));
                    transferwizard.Icon = Helpers.Image.ImageNamed("WizardCloneTemplate");
                    transferwizard.Action = () => { MainWindowController.ShowTransferWizard(Device); };
                    Wizards.Add(transferwizard);
                }

				// Manage apps
				var manageappswizard = new DeviceInfoButtonItem(NORSANEX.Helpers.L10N.Localize("ManageApps_UserAction"));
				// Items from here on are added for every IOS device regardless of feature flags,
				// and their actions pass iOSDevice rather than Device.
				manageappswizard.Icon = Helpers.Image.ImageNamed("ManageAppsTemplate");
				manageappswizard.Action = () => { MainWindowController.ShowManageAppsWizard(iOSDevice); };
				Wizards.Add(manageappswizard);

				var optionswizard = new DeviceInfoButtonItem(NORSANEX.Helpers.L10N.Localize("Options_Label"));
				optionswizard.Icon = Helpers.Image.ImageNamed("GearsTemplate");
				optionswizard.Action = () => { MainWindowController.ShowOptionsWizard(iOSDevice); };
				Wizards.Add(optionswizard);

				// Support coverage wizard
				var supportcoveragewizard = new DeviceInfoButtonItem(NORSANEX.Helpers.L10N.Localize("AppleSupportCoverage_UserAction"));
				supportcoveragewizard.Icon = Helpers.Image.ImageNamed("WizardHelpTemplate");
				supportcoveragewizard.Action = () => { MainWindowController.ShowDeviceSupportCoverage(iOSDevice); };
                Wizards.Add(supportcoveragewizard);

				var sleepwizard = new DeviceInfoButtonItem(NORSANEX.Helpers.L10N.Localize("Sleep(Computer)_UserAction"));
				sleepwizard.Icon = Helpers.Image.ImageNamed("WizardSleepTemplate");
				sleepwizard.Action = () => { MainWindowController.SleepDevice(iOSDevice); };
				Wizards.Add(sleepwizard);

				var restartwizard = new DeviceInfoButtonItem(NORSANEX.Helpers.L10N.Localize("Restart(Computer)_UserAction"));
				restartwizard.Icon = Helpers.Image.ImageNamed("WizardRestartTemplate");
				restartwizard.Action = () => { MainWindowController.RestartDevice(iOSDevice); };
				Wizards.Add(restartwizard);

				var shutdownwizard = new DeviceInfoButtonItem(NORSANEX.Helpers.L10N.Localize("ShutDown(Computer)_UserAction"));
				shutdownwizard.Icon = Helpers.Image.ImageNamed("WizardShutDownTemplate");
				shutdownwizard.Action = () => { MainWindowController.ShutdownDevice(iOSDevice); };
				Wizards.Add(shutdownwizard);

                // Raw export reuses the Backup flag, so it follows the power actions but appears
                // only for devices that support backups.
                if ((Device.featureSet() & Device.Features.Backup) != 0)
                {
					var rawdatawizard = new DeviceInfoButtonItem(NORSANEX.Helpers.L10N.Localize("ExportRawData_UserAction"));
					rawdatawizard.Icon = Helpers.Image.ImageNamed("WizardExportRawTemplate");
					rawdatawizard.Action = () => { MainWindowController.ExportDeviceRawData(iOSDevice); };
					Wizards.Add(rawdatawizard);
				}

                // The console entry is added only for the Simulator type. It reuses the variable
                // name of the raw-data item but is a separate button.
                if (Device.type() == Device.Type.Simulator)
                {
                    var rawdatawizard = new DeviceInfoButtonItem(NORSANEX.Helpers.L10N.Localize("ShowDeviceConsole_UserAction"));
                    rawdatawizard.Icon = Helpers.Image.ImageNamed("WizardConsoleTemplate");
                    rawdatawizard.Action = () => { MainWindowController.ShowDeviceConsole(iOSDevice); };
                    Wizards.Add(rawdatawizard);
                }

                var forgetwizard = new DeviceInfoButtonItem(NORSANEX.Helpers.L10N.Localize("Forget_UserAction"));
                forgetwizard.Icon = Helpers.Image.ImageNamed("WizardForgetTemplate");
                forgetwizard.Action = () => { MainWindowController.ForgetDevice(iOSDevice); };
                Wizards.Add(forgetwizard);

				// Update available
				if ((Device.featureSet() & Device.Features.IOSUpdate) != 0)
				{
					// Only devices whose features include IOSUpdate get this entry. The label is
					// localized with the available update name as the osname parameter, and
					// BadgeValue "1" puts a badge on the button.
					var updateios = new DeviceInfoButtonItem(NORSANEX.Helpers.L10N.Localize("UpdateOS_UserAction", new Dictionary<string, string> {
						{ "osname", Device.newOSUpdateAvailable() }
					}));
					updateios.Icon = Helpers.Image.ImageNamed("WizardReinstallOSTemplate");
					updateios.Action = () => { MainWindowController.ShowUpdateWizard(Device); };
					updateios.BadgeValue = "1";
                    Wizards.Add(updateios);
				}

				// Restore
				if ((Device.featureSet() & Device.Features.IOSRestore) != 0)
				{
					// Reinstall uses the current OS name instead of the update name, and its
					// action puts the device into recovery mode.
					var restoreios = new DeviceInfoButtonItem(NORSANEX.Helpers.L10N.Localize("ReinstallOS_UserAction", new Dictionary<string, string> {
						{"osname", Device.osName()}
					}));
					restoreios.Icon = Helpers.Image.ImageNamed("WizardReinstallOSTemplate");
					restoreios.Action = () => { MainWindowController.EnterDeviceInRecoveryMode(iOSDevice); };
					Wizards.Add(restoreios);
				}

				// Erase is always the last item for IOS devices, after the optional update and
				// reinstall entries.
				var obliteratewizard = new DeviceInfoButtonItem(NORSANEX.Helpers.L10N.Localize("EraseAllContent_UserAction"));
				obliteratewizard.Icon = Helpers.Image.ImageNamed("WizardEraseTemplate");
				obliteratewizard.Action = () => { MainWindowController.ObliterateDevice(iOSDevice); };
				Wizards.Add(obliteratewizard);
			}
            else
            {
                // Backup features
                var restoretodevicewizard = new DeviceInfoButtonItem(NORSANEX.Helpers.L10N.Localize("RestoreToDevices(Backup)_UserAction"));
				// For non-IOS kinds, restore passes Device as the IOS restore entry does. Export,
				// reveal, repair and delete pass iOSDevice, which is null if Device is not an
				// iOSDevice.
				restoretodevicewizard.Icon = Helpers.Image.ImageNamed("WizardRestoreTemplate");
                restoretodevicewizard.Action = () => { MainWindowController.ShowRestoreWizard(Device); };
                Wizards.Add(restoretodevicewizard);

				var exportfolderwizard = new DeviceInfoButtonItem(NORSANEX.Helpers.L10N.Localize("ExportAsFolder_UserAction"));
				exportfolderwizard.Icon = Helpers.Image.ImageNamed("ExportFolderTemplate");
				exportfolderwizard.Action = () => { MainWindowController.ExportBackupAsFolder(iOSDevice); };
				Wizards.Add(exportfolderwizard);

				var exportasimazingwizard = new DeviceInfoButtonItem(NORSANEX.Helpers.L10N.Localize("ExportAsiMazingFile_UserAction"));
				exportasimazingwizard.Icon = Helpers.Image.ImageNamed("ExportFileTemplate");
				exportasimazingwizard.Action = () => { MainWindowController.ExportBackupAsiMazingFile(iOSDevice); };
				Wizards.Add(exportasimazingwizard);

                var revealBackupWizard = new DeviceInfoButtonItem(NORSANEX.Helpers.L10N.Localize("Reveal(FileSystem)_UserAction"));
                revealBackupWizard.Icon = Helpers.Image.ImageNamed("RevealTemplate");
                revealBackupWizard.Action = () => { MainWindowController.RevealBackupInFinder(iOSDevice); };
                Wizards.Add(revealBackupWizard);

                var repairbackupsWizard = new DeviceInfoButtonItem(NORSANEX.Helpers.L10N.Localize("Repair_UserAction"));
                repairbackupsWizard.Icon = Helpers.Image.ImageNamed("RepairTemplate");
                repairbackupsWizard.Action = () => { MainWindowController.RepairBackup(iOSDevice); };
                Wizards.Add(repairbackupsWizard);

                var deletebackupsWizard = new DeviceInfoButtonItem(NORSANEX.Helpers.L10N.Localize("Delete_UserAction"));
                deletebackupsWizard.Icon = Helpers.Image.ImageNamed("DeleteTemplate");
                deletebackupsWizard.Action = () => { MainWindowController.DeleteBackup(iOSDevice); };
                Wizards.Add(deletebackupsWizard);
            }
		}

		/// <summary>
		/// Rebuilds the Datasets list for the current Device. Built-in categories are gated by bits
		/// of elementSet(). The file app, user shortcuts and the new-shortcut button need a real
		/// device with a non-null iOSDevice. Each built-in button asks the sidebar to select a
		/// location scheme for Device.
		/// </summary>
		void _RefreshDatasets()
		{
			Datasets.Clear();
            // Standard datasets
            if (iOSDevice != null && IsRealDevice && iOSDevice.fileAppInstalled())
            {
                // The file-app item needs all three conditions. While IsRealDevice is still false
                // from construction, it is skipped until _RefreshAllInfo has run.
                var filebrowser = new DeviceInfoButtonItem("FileApp");
                filebrowser.Icon = Helpers.Image.ImageNamed("SidebarFileAppIcon");
                filebrowser.Action = () => { MainWindowController.Sidebar.SelectSchemeForDevice(LocationScheme.FileAppSection, Device); };
                Datasets.Add(filebrowser);
            }

			// Each check masks elementSet() with one flag, and a non-zero result means the bit is
			// present. The camera entry is tied to the AppStore bit, as is the Apps entry further
			// down.
			if ((Device.elementSet() & Device.Elements.AppStore) != 0)
			{
				var camera = new DeviceInfoButtonItem(NORSANEX.Helpers.L10N.Localize("Camera(App)_Label"));
                camera.Icon = Helpers.Image.ImageNamed("com.apple.camera");
                camera.Action = () => { MainWindowController.Sidebar.SelectSchemeForDevice(LocationScheme.CameraRollDataSet, Device); };
				Datasets.Add(camera);
			}

            if ((Device.elementSet() & Device.Elements.Media) != 0)
            {
                var media = new DeviceInfoButtonItem(NORSANEX.Helpers.L10N.Localize("Photos(App)_Label"));
                media.Icon = Helpers.Image.ImageNamed("com.apple.mobileslideshow");
                media.Action = () => { MainWindowController.Sidebar.SelectSchemeForDevice(LocationScheme.PhotosDataSet, Device); };
                Datasets.Add(media);
            }

            if ((Device.elementSet() & Device.Elements.Music) != 0)
            {
                var music = new DeviceInfoButtonItem(NORSANEX.Helpers.L10N.Localize("Music(App)_Label"));
                music.Icon = Helpers.Image.ImageNamed("com.apple.Music");
                music.Action = () => { MainWindowController.Sidebar.SelectSchemeForDevice(LocationScheme.MusicDataSet, Device); };
                Datasets.Add(music);
            }

            if ((Device.elementSet() & Device.Elements.Movies) != 0)
            {
                var movies = new DeviceInfoButtonItem(NORSANEX.Helpers.L10N.Localize("Videos(App)_Label"));
                movies.Icon = Helpers.Image.ImageNamed("SidebarVideosIcon");
                movies.Action = () => { MainWindowController.Sidebar.SelectSchemeForDevice(LocationScheme.MoviesDataSet, Device); };
                Datasets.Add(movies);
            }

			if ((Device.elementSet() & Device.Elements.Books) != 0)
			{
				var books = new DeviceInfoButtonItem(NORSANEX.Helpers.L10N.Localize("iBooks(App)_Label"));
				books.Icon = Helpers.Image.ImageNamed("com.apple.iBooks");
				books.Action = () => { MainWindowController.Sidebar.SelectSchemeForDevice(LocationScheme.BooksDataSet, Device); };
				Datasets.Add(books);
			}

			if ((Device.elementSet() & Device.Elements.Messages) != 0)
			{
				var messages = new DeviceInfoButtonItem(NORSANEX.Helpers.L10N.Localize("Messages(App)_Label"));
				messages.Icon = Helpers.Image.ImageNamed("com.apple.MobileSMS");
				messages.Action = () => { MainWindowController.Sidebar.SelectSchemeForDevice(LocationScheme.MessagesDataSet, Device); };
				Datasets.Add(messages);
			}

			if ((Device.elementSet() & Device.Elements.Notes) != 0)
			{
				var notes = new DeviceInfoButtonItem(NORSANEX.Helpers.L10N.Localize("Notes(App)_Label"));
				notes.Icon = Helpers.Image.ImageNamed("com.apple.mobilenotes");
				notes.Action = () => { MainWindowController.Sidebar.SelectSchemeForDevice(LocationScheme.NotesDataSet, Device); };
				Datasets.Add(notes);
			}

			if ((Device.elementSet() & Device.Elements.Contacts) != 0)
			{
				var contacts = new DeviceInfoButtonItem(NORSANEX.Helpers.L10N.Localize("Contacts(App)_Label"));
				contacts.Icon = Helpers.Image.ImageNamed("com.apple.MobileAddressBook");
				contacts.Action = () => { MainWindowController.Sidebar.SelectSchemeForDevice(LocationScheme.ContactsDataSet, Device); };
				Datasets.Add(contacts);
			}

			// The calls and voicemail blocks reuse variable names from other categories. Each
			// block still creates its own item with its own label, icon and scheme.
			if ((Device.elementSet() & Device.Elements.Calls) != 0)
			{
				var contacts = new DeviceInfoButtonItem(NORSANEX.Helpers.L10N.Localize("Phone(App)_Label"));
				contacts.Icon = Helpers.Image.ImageNamed("com.apple.mobilephone");
				contacts.Action = () => { MainWindowController.Sidebar.SelectSchemeForDevice(LocationScheme.CallsDataSet, Device); };
				Datasets.Add(contacts);
			}

			if ((Device.elementSet() & Device.Elements.Voicemails) != 0)
			{
				var sms = new DeviceInfoButtonItem(NORSANEX.Helpers.L10N.Localize("VoiceMemos(App)_Label"));
                sms.Icon = Helpers.Image.ImageNamed("com.apple.VoiceMemos");
				sms.Action = () => { MainWindowController.Sidebar.SelectSchemeForDevice(LocationScheme.VoiceMemosDataSet, Device); };
				Datasets.Add(sms);
			}

            if ((Device.elementSet() & Device.Elements.AppStore) != 0)
            {
                var apps = new DeviceInfoButtonItem(NORSANEX.Helpers.L10N.Localize("Apps_Label"));
                apps.Icon = Helpers.Image.ImageNamed("com.apple.AppStore");
                apps.Action = () => { MainWindowController.Sidebar.SelectSchemeForDevice(LocationScheme.AppsSection, Device); };
                Datasets.Add(apps);
            }

			if ((Device.elementSet() & Device.Elements.FileSystem) != 0)
			{
				var storage = new DeviceInfoButtonItem(NORSANEX.Helpers.L10N.Localize("FileSystem_Title"));
				storage.Icon = Helpers.Image.ImageNamed("SidebarStorageIcon");
				storage.Action = () => { MainWindowController.Sidebar.SelectSchemeForDevice(LocationScheme.StorageSection, Device); };
				Datasets.Add(storage);
			}

			// Shortcuts
			if (iOSDevice != null && IsRealDevice) {
				// Shortcuts are looked up by the device udid. Entries whose urlString() is null
				// are skipped, so the list can be shorter than the stored shortcuts.
				var shortcuts = ShortcutManager.getInstance().shortcutsForDevice(Device.udid());
				foreach (var shortcut in shortcuts) {
					var url = shortcut.urlString();
					if (url != null) {
						var dataset = new DeviceInfoButtonItem(shortcut.name());
						dataset.Icon = Helpers.Image.ImageNamed(shortcut.iconPath());
						// The lambda captures the local url, which is fixed for this item, while
						// Device is read at click time.
						dataset.Action = () => { MainWindowController.Sidebar.SelectShortcutURL(url, Device); };
						// ImageNamed can come back null for the shortcut's icon path, and the
						// generic Folder image then stands in.
						if (dataset.Icon == null) {
							dataset.Icon = Helpers.Image.ImageNamed("Folder");
						}
						// The ShortcutMenu resource serves only as a template, because a WPF
						// MenuItem can have just one parent. Each shortcut gets a fresh
						// ContextMenu whose new items copy Command and Header and carry this
						// shortcut's url as CommandParameter.
						var shortcutmenu = Resources["ShortcutMenu"] as ContextMenu;
						dataset.Menu = new ContextMenu();
						dataset.Menu.Style = shortcutmenu.Style;
						foreach (MenuItem item in shortcutmenu.Items) {
							var menuitem = new MenuItem();
							menuitem.Command = item.Command;
							menuitem.Header = item.Header;
							menuitem.CommandParameter = url;
							dataset.Menu.Items.Add(menuitem);
						}
						Datasets.Add(dataset);
					}
				}
			}

			// The new-shortcut button is appended last, after the stored shortcuts, under the same
			// real-device condition.
			if (iOSDevice != null && IsRealDevice) {
				var shortcut = new DeviceInfoButtonItem(NORSANEX.Helpers.L10N.Localize("NewShortcut_UserAction"));
				shortcut.Icon = Helpers.Image.ImageNamed("SidebarShortcutIcon");
				shortcut.Action = () => { MainWindowController.AddShortcut(iOSDevice); };
				Datasets.Add(shortcut);
			}
		}

        /// <summary>
        /// Handles a content refresh command. It starts an asynchronous reset of the archive
        /// selection when Device is an iOSDevice, then clears ScreenData.
        /// </summary>
        public override void RefreshContentData(System.Windows.Input.ExecutedRoutedEventArgs e)
		{
            if (iOSDevice != null) {
                iOSDevice.resetArchiveSelectionASync();
            }
            ScreenData = null;
		}

		/// <summary>
		/// Each activation recomputes all status and rebuilds all lists, so the page reflects the
		/// device state whenever it is shown.
		/// </summary>
		public override void DidBecomeActive()
		{
			_RefreshAllInfo();
		}

		/// <summary>
		/// Keeps the observer created in the constructor referenced for as long as the controller
		/// is.
		/// </summary>
		NORSANEX.Notifications.GenericObserver _Observer { get; set; }
		/// <summary>
		/// Works out which device a notification is about. It refreshes only when that device is
		/// this controller's device and this controller is the one on screen.
		/// </summary>
		void _RefreshDeviceInfo(Notification notification)
		{
			Device iosdevice = null;
			// The device is taken from the notification info under the device key first. The
			// sender is only a fallback when that key is missing or holds something other than a
			// Device.
			if (notification.Infos.ContainsKey(NORSANEX.DeviceManager.NotificationInfoKeyDevice)) {
				iosdevice = notification.Infos[NORSANEX.DeviceManager.NotificationInfoKeyDevice] as Device;
			}

			if (iosdevice == null) {
				iosdevice = notification.Sender as Device;
			}

			// Devices are compared by uid() rather than by reference, so a different object
			// describing the same device still matches. A null on either side ends the call.
			if (iosdevice == null || Device == null || iosdevice.uid() != Device.uid()) {
				return;
			}
			
			// Updates for a page that is not current are dropped; DidBecomeActive catches up when
			// the page is shown again.
			if (MainWindowController.CurrentViewController == this) {
				_RefreshAllInfo();
			}
		}

		/// <summary>
		/// Recomputes the status flags from Device, then rebuilds the actions, datasets, battery
		/// and disk sections. The flags must come first because _RefreshDatasets and
		/// _RefreshDiskUsageInfo read IsRealDevice.
		/// </summary>
		void _RefreshAllInfo()
		{
			if (Device == null) {
				return;
			}
			DeviceName = Device.displayName();

			// The Simulator, TimeMachine and SavedBackup kinds count as not real; every other kind
			// counts as real.
			if (Device.kind() == Device.Kind.Simulator
			    || Device.kind() == Device.Kind.TimeMachine
				|| Device.kind() == Device.Kind.SavedBackup) {
				IsRealDevice = false;
			} else {
				IsRealDevice = true;
			}

			// Only the Simulator kind blocks renaming; backup kinds still allow it.
			CanChangeName = !(Device.kind() == Device.Kind.Simulator);

            // The three switches are updated only when Device is an iOSDevice. Otherwise they keep
            // their last values.
            if (iOSDevice != null) {
                WifiEnabled = iOSDevice.wirelessConnectionOn();
                BackupEncryptionEnabled = iOSDevice.backup().unsafePointer().willBeEncrypted();
                iCloudBackupEnabled = iOSDevice.cloudBackupEnabled();
            }

			_RefreshFeatures();
			_RefreshDatasets();
			_RefreshBatteryInfo();
			_RefreshDiskUsageInfo();
		}

		/// <summary>
		/// Derives the battery display state from iOSDevice. It hides the battery view when data is
		/// missing or the kind is not a physical device. Otherwise it picks one of the numbered
		/// battery images and fills the text, health and warning values.
		/// </summary>
		void _RefreshBatteryInfo()
		{
			if (iOSDevice == null) {
				return;
			}

			// A negative capacity is treated as no battery data.
			int currentcapacity = iOSDevice.batteryCurrentCapacity();
			if (iOSDevice == null
			    || currentcapacity < 0
				|| iOSDevice.kind() == NORSANEX.Device.Kind.TimeMachine
			    || iOSDevice.kind() == NORSANEX.Device.Kind.Simulator
			    || iOSDevice.kind() == NORSANEX.Device.Kind.SavedBackup) {
				// The hidden state also clears the warning and the text, so values from an earlier
				// refresh do not linger. BatteryImage is left as it was.
				HasBatteryInfo = false;
				BatteryWarning = false;
				BatteryText = "";
				BatteryViewVisibility = System.Windows.Visibility.Collapsed;
				return;
			}

			HasBatteryInfo = true;

			// Maps 1 to 100 percent onto image steps 0 to 17. For 57 percent, 0.57 × 17 = 9.69,
			// which rounds to 10 and gives Battery-10. Math.Round defaults to banker's rounding,
			// so 50 percent gives 8.5 and rounds to 8. A capacity of 0 skips the math and uses
			// step 1.
			double fraction = currentcapacity > 0 ? (double)(currentcapacity) / 100.0 : 0.0;
			fraction = currentcapacity > 0 ? Math.Round(fraction * 17.0) : 1;
			BatteryImage = CydaTra.Helpers.Image.ImageNamed("Battery-" + fraction.ToString("0"));
			BatteryIsCharging = iOSDevice.batteryIsCharging();
			BatteryHealth = iOSDevice.batteryHealth();
			// The warning flag follows health alone, and only the Error value sets it.
			BatteryWarning = BatteryHealth == iOSDevice.BatteryHealth.Error;

			// Zero capacity shows no percentage text, although the view can still be visible.
			if (iOSDevice.batteryCurrentCapacity() > 0) {
				BatteryText = iOSDevice.batteryCurrentCapacity().ToString() + "%";
			} else {
				BatteryText = "";
			}

			// A missing image for the computed step hides the whole battery view, even though the
			// data was valid.
			if (BatteryImage == null) {
				HasBatteryInfo = false;
			}

			BatteryViewVisibility = HasBatteryInfo ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
		}

		/// <summary>
		/// Pushes the disk figures into the bar view and builds the two disk texts. A zero total,
		/// or a total smaller than the free space, zeroes the bar and clears the texts instead.
		/// </summary>
		void _RefreshDiskUsageInfo()
		{
			if (Device == null) {
				return;
			}

			// The second test keeps used space, total minus available, from going negative.
			if (Device.totalDiskSpace() == 0 || Device.totalDiskSpace() < Device.availableDiskSpace()) {
				_DiskUsageBarView.TotalDiskUsage = 0;
				_DiskUsageBarView.DiskCapacity = 0;
				_DiskUsageBarView.AudioDiskUsage = 0;
				_DiskUsageBarView.VideoDiskUsage = 0;
				_DiskUsageBarView.PodcastDiskUsage = 0;
				_DiskUsageBarView.PhotosDiskUsage = 0;
				_DiskUsageBarView.AppsDiskUsage = 0;
				_DiskUsageBarView.BooksDiskUsage = 0;
				DiskFreeSpaceText = "";
				DiskUsageText = "";
				// UpdateDisplay is called after all values are set in both paths, so the bar
				// redraws from a complete set of figures.
				_DiskUsageBarView.UpdateDisplay();
				return;
			}

			// Used space is total minus available. For 64 GB total and 16 GB free, the bar shows
			// 48 GB used of a 64 GB capacity.
			_DiskUsageBarView.TotalDiskUsage = Device.totalDiskSpace() - Device.availableDiskSpace();
			_DiskUsageBarView.DiskCapacity = Device.totalDiskSpace();
			_DiskUsageBarView.AudioDiskUsage = Device.audioDiskUsage();
			_DiskUsageBarView.VideoDiskUsage = Device.videoDiskUsage();
			_DiskUsageBarView.PodcastDiskUsage = Device.podcastDiskUsage();
			_DiskUsageBarView.PhotosDiskUsage = Device.photosDiskUsage();
			_DiskUsageBarView.AppsDiskUsage = Device.appsDiskUsage();
			_DiskUsageBarView.BooksDiskUsage = Device.booksDiskUsage();
			_DiskUsageBarView.UpdateDisplay();

			// The three sizes are converted to readable strings once and reused below.
			var datasize = NORSANEX.LocalFileSystem.bytesToHumanReadable(Device.totalDiskSpace());
			var datafreesize = NORSANEX.LocalFileSystem.bytesToHumanReadable(Device.availableDiskSpace());
			var datausedsize = NORSANEX.LocalFileSystem.bytesToHumanReadable(Device.totalDiskSpace() - Device.availableDiskSpace());
			// The free-space text is localized with the single diskSpaceFree parameter.
			DiskFreeSpaceText = NORSANEX.Helpers.L10N.Localize("SizeFree_Info", "diskSpaceFree", datafreesize);

			// Real devices show used of total. Simulators and backups show only the used size.
			if (IsRealDevice)
			{
				DiskUsageText = NORSANEX.Helpers.L10N.Localize("SizeOfSizeTotal_Info", new Dictionary<string, string> {
                    { "dataSizeTotal", datasize },
                    { "dataSize", datausedsize }
                });
			}
			else
			{
				DiskUsageText = datausedsize;
			}

		}

        /// <summary>
        /// Shared click handler for every button item. The item comes from the button's
        /// DataContext, and items without an Action are ignored.
        /// </summary>
        void _PerformButtonItemAction(object sender, RoutedEventArgs e)
		{
			var button = (sender as Button);
			var item = button.DataContext as DeviceInfoButtonItem;
			if (item == null || item.Action == null) {
				return;
			}

			item.Action();
		}

		void _RenameDevice(object sender, RoutedEventArgs e)
		{
			// Passes iOSDevice, which is null when Device is not an iOSDevice.
			MainWindowController.ChangeDeviceName(iOSDevice);
		}

		/// <summary>
		/// Kept so that a second tap while the popover is visible does not open another one.
		/// </summary>
		NORSANEX.UICustom.Popover.PopoverWindow _BatteryPopover { get; set; }

		void _ShowBatteryPopover(object sender, RoutedEventArgs e)
		{
            var element = sender as FrameworkElement;

			// Opening is refused while a popover is already visible, a modal view is up, or a
			// wizard is active.
			if (_BatteryPopover != null && _BatteryPopover.IsVisible) {
				return ;
			}

			if (MainWindowController.HasModalView) {
				return ;
			}

			if (MainWindowController.Wizard != null) {
				return;
			}

			_BatteryPopover = new PopoverWindow();
			_BatteryPopover.PopoverContent = new BatteryViewController(Device);
			_BatteryPopover.VerticalArrowStyle = PopoverWindow.VerticalArrowPosition.Bottom;
			// The arrow is placed by window state: right-aligned when maximized, centered
			// otherwise.
			if (MainWindowController.WindowState == System.Windows.WindowState.Maximized) {
				_BatteryPopover.HorizontalArrowStyle = PopoverWindow.HorizontalArrowPosition.Right;
			} else {
				_BatteryPopover.HorizontalArrowStyle = PopoverWindow.HorizontalArrowPosition.Center;
			}

            // Live device-info observation runs only for the popover's lifetime. It starts before
            // the popover is shown and stops when the popover closes.
            if (iOSDevice != null) {
                iOSDevice.startObservingDeviceInfoASync();
                _BatteryPopover.Closing += (o, a) => {
                    iOSDevice.stopObservingDeviceInfo();
                };
            }

			_BatteryPopover.ShowRelativeToElement(element);
		}

		/// <summary>
		/// Opens the options wizard only when Device is an iOSDevice; with any other Device the
		/// click does nothing.
		/// </summary>
		void _ShowSettings(object sender, RoutedEventArgs e)
		{
			if (iOSDevice != null) {
				MainWindowController.ShowOptionsWizard(iOSDevice);
			}
		}

		NORSANEX.UICustom.Popover.PopoverWindow _DiskUsagePopover { get; set; }

		void _ShowDiskUsagePopover(object sender, RoutedEventArgs e) {
            var element = sender as FrameworkElement;

			// The same three guards as the battery popover apply: an already visible popover, a
			// modal view or an active wizard.
			if (_DiskUsagePopover != null && _DiskUsagePopover.IsVisible) {
				return ;
			}

			if (MainWindowController.HasModalView) {
				return ;
			}

			if (MainWindowController.Wizard != null) {
				return;
			}

			// The colors are copied from the bar view so the popover's breakdown matches the bar.
			// The free share takes the bar's background color.
			var viewcontroller = new DiskUsageViewController(Device);
			viewcontroller.AudioColor = _DiskUsageBarView.AudioColor;
			viewcontroller.VideoColor = _DiskUsageBarView.VideoColor;
			viewcontroller.PodcastsColor = _DiskUsageBarView.PodcastsColor;
			viewcontroller.PhotosColor = _DiskUsageBarView.PhotosColor;
			viewcontroller.ApplicationsColor = _DiskUsageBarView.ApplicationsColor;
			viewcontroller.BooksColor = _DiskUsageBarView.BooksColor;
			viewcontroller.OtherColor = _DiskUsageBarView.OtherColor;
			viewcontroller.FreeColor = _DiskUsageBarView.BackgroundColor;

			_DiskUsagePopover = new PopoverWindow();
			_DiskUsagePopover.PopoverContent = viewcontroller;
			_DiskUsagePopover.VerticalArrowStyle = PopoverWindow.VerticalArrowPosition.Bottom;
			if (MainWindowController.WindowState == System.Windows.WindowState.Maximized) {
				_DiskUsagePopover.HorizontalArrowStyle = PopoverWindow.HorizontalArrowPosition.Right;
			} else {
				_DiskUsagePopover.HorizontalArrowStyle = PopoverWindow.HorizontalArrowPosition.Center;
			}
			
			_DiskUsagePopover.ShowRelativeToElement(element);
		}

        /// <summary>
        /// Returns a fixed help address, the same for every device.
        /// </summary>
        public override string HelpURL()
        {
            return "https://help.example/guides/getting-started";
        }
	}
}
