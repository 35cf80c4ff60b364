/*
 * Edits a device's backup archiving options: whether archiving is on, whether old archives are
 * cleaned automatically, whether to notify before cleaning, and how many days to keep them. When
 * the view appears, Reset loads those values from the device into bindable properties. Any user
 * change to them goes through OnPropertyChanged, which refreshes the info text and compares the
 * edits with the stored values to enable Save and Discard. Save writes the edits back and persists
 * them, and CanLeave refuses navigation while unsaved differences remain. Loading and saving leave
 * devices that are not iOSDevice untouched.
 */
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;
using ViewKit;
using NORSANEX;
using DevKit;
using CydaTra;
using BetterDP;
using System.Windows.Controls;

namespace CydaTra
{
    public partial class DeviceSettingsArchivingViewController : ViewController, IDeviceSetting, ISavable
    {
        /// <summary>
        /// Reset sets this while it assigns the properties one by one, so OnPropertyChanged does
        /// not recompute the info text and button state from a half-loaded mix. Reset does both
        /// once at the end instead.
        /// </summary>
        bool IgnoreUpdates = false;

        public bool EnableScrolling => true;

        static DeviceSettingsArchivingViewController()
        {
            DP.InitializeProperties(typeof(DeviceSettingsArchivingViewController));
        }

        public DeviceSettingsArchivingViewController(DeviceItem item)
        {
            Item = item;

            InitializeComponent();

            // These are six fixed retention choices. Their day counts must match values stored on
            // the device, because Reset selects the option whose Days equals the stored value.
            BackupKeepDays = new ObservableCollection<BackupKeepDaysItem>
            {
                new BackupKeepDaysItem(L10N.Localize("TwoWeeks(Last)_Label"), 15),
                new BackupKeepDaysItem(L10N.Localize("OneMonth(Last)_Label"), 31),
                new BackupKeepDaysItem(L10N.Localize("TwoMonths(Last)_Label"), 62),
                new BackupKeepDaysItem(L10N.Localize("ThreeMonths(Last)_Label"), 92),
                new BackupKeepDaysItem(L10N.Localize("SixMonths(Last)_Label"), 183),
                new BackupKeepDaysItem(L10N.Localize("OneYear(Last)_Label"), 365)
            };
            BackupKeepDaysCollection = CollectionViewSource.GetDefaultView(BackupKeepDays);
            // The device's display name fills the devicename placeholder in all three labels, so
            // item and its Device must be non-null here.
            var dictionary = new Dictionary<string, string> { { "devicename", item.Device.displayName() } };
            BackupArchivalEnabledLabel = L10N.Localize("BackupArchivalEnabled_Info", dictionary);
            BackupArchivalDisabledLabel = L10N.Localize("BackupArchivalDisabled_Info", dictionary);
            KeepArchivedBackupsLabel = L10N.Localize("KeepArchivedBackupsForHowLong_Info", dictionary);
        }

        #region ViewController

        protected override void ViewDidAppear()
        {
            base.ViewDidAppear();
            // Reloads from the device each time the view appears, which drops any unsaved edits.
            Reset();
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            if (IgnoreUpdates)
                return;

            // Only the four user-editable values trigger a refresh; other property changes, such
            // as the labels, are ignored.
            if (e.Property.Name == nameof(EnableArchival) || e.Property.Name == nameof(EnableClean) || e.Property.Name == nameof(EnableNotify) || e.Property.Name == nameof(SelectedKeepBackup))
            {
                UpdateInfoViewText();
                UpdateSaveDiscardButtons();
            }
        }

        void UpdateInfoViewText()
        {
            if (EnableArchival && EnableClean)
            {
                string nbOfMonths;
                // The selected days are matched against upper bounds in order: for example, 62
                // fails the 15 and 31 checks and yields the two-months label. When nothing is
                // selected, every lifted comparison against null is false, so the placeholder gets
                // an empty string.
                if (SelectedKeepBackup?.Days <= 15)
                    nbOfMonths = L10N.Localize("TwoWeeks(Last)_Label");
                else if (SelectedKeepBackup?.Days <= 31)
                    nbOfMonths = L10N.Localize("OneMonth(Last)_Label");
                else if (SelectedKeepBackup?.Days <= 62)
                    nbOfMonths = L10N.Localize("TwoMonths(Last)_Label");
                else if (SelectedKeepBackup?.Days <= 92)
                    nbOfMonths = L10N.Localize("ThreeMonths(Last)_Label");
                else if (SelectedKeepBackup?.Days <= 183)
                    nbOfMonths = L10N.Localize("SixMonths(Last)_Label");
                else if (SelectedKeepBackup?.Days <= 365)
                    nbOfMonths = L10N.Localize("OneYear(Last)_Label");
                else
                    nbOfMonths = "";

                InfoViewController.Info = L10N.Localize("WizardBackupArchivingEnalbedWithCleaning_Info",
                    new Dictionary<string, string> { { "nbofmonths", nbOfMonths} });
            }
            else if (EnableArchival)
            {
                InfoViewController.Info = L10N.Localize("WizardBackupArchivingEnabled_Info");
            }
            else
            {
                InfoViewController.Info = L10N.Localize("WizardBackupArchivingDisabled_Info");
            }

            // Enabled archival is shown as a warning, the same rule GetStatus uses for the
            // setting's status.
            InfoViewController.DisplayStyle = EnableArchival ? InfoViewController.DisplayStyles.Warning : InfoViewController.DisplayStyles.Info;
        }

        void UpdateSaveDiscardButtons()
        {
            var d = Item.Device as iOSDevice;
            if (d == null)
                return;

            // True when any edit differs from the stored setting. A null selection compares
            // unequal to the stored day count, so a stored value that matches no option leaves the
            // buttons enabled after Reset.
            EnableSaveAndDiscard = EnableArchival != d.backupArchivalEnabled() || EnableClean != d.backupAutomaticCleaningEnabled() || EnableNotify != d.backupNotifyBeforeCleaning() || SelectedKeepBackup?.Days != d.backupKeepMinDays();
        }

        void ShowHelp()
        {
            URL.Open("https://vendor.example/guides/backup-options?utm_medium=app#backup-location");
        }
        #endregion

        #region IDeviceSetting

        public void Save()
        {
            var d = Item.Device as iOSDevice;
            if (d == null)
                return;

            d.backupArchivalEnabled(EnableArchival);
            d.backupAutomaticCleaningEnabled(EnableClean);
            d.backupNotifyBeforeCleaning(EnableNotify);
            // The retention days are written only when an option is selected; otherwise the stored
            // value stays as it is.
            if (SelectedKeepBackup?.Days is ushort value)
                d.backupKeepMinDays(value);
            // Persists the changes made by the four setters. The comparison then re-runs against
            // the new stored values, which disables Save and Discard once they match the edits.
            d.saveDeviceInfo();
            UpdateSaveDiscardButtons();
        }

        public void Reset()
        {
            var d = Item.Device;
            var iOSDevice = d as iOSDevice;
            if (iOSDevice == null)
                return;

            IgnoreUpdates = true;
            EnableArchival = iOSDevice.backupArchivalEnabled();
            EnableClean = iOSDevice.backupAutomaticCleaningEnabled();
            EnableNotify = iOSDevice.backupNotifyBeforeCleaning();
            // Yields null when the stored day count is not one of the six options.
            SelectedKeepBackup = BackupKeepDays.FirstOrDefault(o => o.Days == iOSDevice.backupKeepMinDays());
            UpdateInfoViewText();
            UpdateSaveDiscardButtons();
            IgnoreUpdates = false;
        }

        public bool CanLeave()
        {
            // Leaving is blocked while unsaved differences exist.
            return !EnableSaveAndDiscard;
        }

        public DisplayableStatus? GetStatus()
        {
            // Non-iOS devices and disabled archival both report Normal.
            return (Item.Device as iOSDevice)?.backupArchivalEnabled() == true ? DisplayableStatus.Warning : DisplayableStatus.Normal;
        }

        #endregion

        #region Dependency properties registration

        [DP]
        public DeviceItem Item
        {
            get => this.Get<DeviceItem>();
            set => this.Set(value);
        }

        [DP]
        public string Title
        {
            get => this.Get<string>();
            set => this.Set(value);
        }

        [DP]
        public bool EnableSaveAndDiscard
        {
            get => this.Get<bool>();
            set => this.Set(value);
        }

        [DP]
        public string BackupArchivalEnabledLabel
        {
            get => this.Get<string>();
            set => this.Set(value);
        }

        [DP]
        public string BackupArchivalDisabledLabel
        {
            get => this.Get<string>();
            set => this.Set(value);
        }

        [DP]
        public string KeepArchivedBackupsLabel
        {
            get => this.Get<string>();
            set => this.Set(value);
        }

        [DP]
        public bool EnableArchival
        {
            get => this.Get<bool>();
            set => this.Set(value);
        }

        [DP]
        public bool EnableClean
        {
            get => this.Get<bool>();
            set => this.Set(value);
        }

        [DP]
        public bool EnableNotify
        {
            get => this.Get<bool>();
            set => this.Set(value);
        }

        [DP]
        public BackupKeepDaysItem SelectedKeepBackup
        {
            get => this.Get<BackupKeepDaysItem>();
            set => this.Set(value);
        }

        [DP]
        public ObservableCollection<BackupKeepDaysItem> BackupKeepDays
        {
            get => this.Get<ObservableCollection<BackupKeepDaysItem>>();
            set => this.Set(value);
        }

        /// <summary>
        /// Default view over BackupKeepDays, created in the constructor for binding the retention
        /// choices.
        /// </summary>
        [DP]
        public ICollectionView BackupKeepDaysCollection
        {
            get => this.Get<ICollectionView>();
            set => this.Set(value);
        }
        #endregion
    }
}
