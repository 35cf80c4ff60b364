/*
 * Drives the backup breadcrumb for one device. It turns the device's backup history into menu
 * rows, tracks which backup is shown, and forwards selections to the main window controller.
 * CreateItemsMenu rebuilds the rows from scratch on load, on appear, and whenever the provider's
 * items or the device's archive change, and ClearItems disposes the old rows first. Subscriptions
 * are added in ViewDidAppear and removed in ViewDidDisappear, so those two calls must alternate. A
 * selection ends in DidSelectItem, which updates CurrentItem and reloads the provider; CurrentItem
 * in turn sets the displayed title.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using BetterDP;

using NORSANEX;

using Functional;

using CydaTra.Wizards;

namespace CydaTra
{
    public partial class BackupNavigationViewController : ViewKit.ViewController
    {
        static BackupNavigationViewController()
        {
            DP.InitializeProperties(typeof(BackupNavigationViewController));
        }

        [DP] public ICollectionView CollectionView { get => this.Get<ICollectionView>("CollectionView"); set => this.Set(value, "CollectionView"); }
        [DP] public ObservableCollection<object> Items { get => this.Get<ObservableCollection<object>>("Items"); set => this.Set(value, "Items"); }
        [DP] public DeviceItem Device { get => this.Get<DeviceItem>("Device"); set => this.Set(value, "Device"); }
        [DP] public BackupHistoryProvider Provider { get => this.Get<BackupHistoryProvider>("Provider"); set => this.Set(value, "Provider"); }
        [DP] public BackupHistoryItem CurrentItem { get => this.Get<BackupHistoryItem>("CurrentItem"); set => this.Set(value, "CurrentItem"); }
        [DP] public string LiveLabel { get => this.Get<string>("LiveLabel"); set => this.Set(value, "LiveLabel"); }
        [DP] public string CurrentItemTitle { get => this.Get<string>("CurrentItemTitle"); set => this.Set(value, "CurrentItemTitle"); }
        [DP] public bool ShowDownArrow { get => this.Get<bool>("ShowDownArrow"); set => this.Set(value, "ShowDownArrow"); }
        [DP] public bool ShowRightSeparator { get => this.Get<bool>("ShowRightSeparator"); set => this.Set(value, "ShowRightSeparator"); }
        [DP] public bool AlwaysShowRightSeparator { get => this.Get<bool>("AlwaysShowRightSeparator"); set => this.Set(value, "AlwaysShowRightSeparator"); }

        /// <summary>
        /// Returns null, so no breadcrumb level is shown, when an iOS device has no archives or
        /// when the device has no backup history provider.
        /// </summary>
        public static BackupNavigationViewController Create(DeviceItem device)
        {
            //////////////////////////////////////////////////////
            // If LILO device has no archive, we don't show this level
            //////////////////////////////////////////////////////

            if (device.Device.type() == NORSANEX.Device.Type.iOS && !device.HasArchives)
                return null;

            var provider = device.BackupHistoryProvider;

            if (provider == null)
                return null;

            return new BackupNavigationViewController(device, provider);
        }

        /// <summary>
        /// Items is created before CollectionView so that the default view wraps this same
        /// collection. The mouse-over callback is attached only after InitializeComponent has built
        /// the view.
        /// </summary>
        BackupNavigationViewController(DeviceItem device, BackupHistoryProvider provider)
        {
            Provider = provider;
            Device = device;
            Items = new ObservableCollection<object>();
            CollectionView = CollectionViewSource.GetDefaultView(Items);

            InitializeComponent();
            BackgroundView.MouseOverChanged = OnMouseOverChanged;

            UpdateVisibility();
        }

        /// <summary>
        /// Hides the whole control while the device reports no backup. This runs at construction,
        /// on appear, and on every OnHasBackupChanged while visible.
        /// </summary>
        void UpdateVisibility()
        {
            Visibility = Device.HasBackup ? Visibility.Visible : Visibility.Collapsed;
        }

        protected override void ViewDidLoad()
        {
            base.ViewDidLoad();

            CreateItemsMenu();
        }

        /// <summary>
        /// Subscribes to the device and provider while visible, and rebuilds the rows that
        /// ViewDidDisappear disposed.
        /// </summary>
        protected override void ViewDidAppear()
        {
            base.ViewDidAppear();

            // Each handler added here is removed in ViewDidDisappear. Appearing twice without a
            // disappearance in between would add them twice and rebuild the menu twice per event.
            Device.OnArchiveChanged += ArchiveChanged;
            Provider.ItemsChanged += CreateItemsMenu;
            Device.OnHasBackupChanged += UpdateVisibility;

            CreateItemsMenu();
            UpdateVisibility();
        }

        protected override void ViewDidDisappear()
        {
            base.ViewDidDisappear();

            Device.OnArchiveChanged -= ArchiveChanged;
            Provider.ItemsChanged -= CreateItemsMenu;

            // Disposing the rows drops their OnIconUpdate handlers on the backup items while the
            // view is hidden; ViewDidAppear rebuilds them.
            ClearItems();

            Device.OnHasBackupChanged -= UpdateVisibility;
        }

        void ArchiveChanged()
        {
            CreateItemsMenu();
        }

        /// <summary>
        /// Returns to the live device: it clears the selection here and in the main window, marks
        /// the event handled so it stops bubbling, and reloads the provider.
        /// </summary>
        private void Reset(object sender, RoutedEventArgs e)
        {
            CurrentItem = null;
            e.Handled = true;
            App.Current?.MainWindowController?.ResetArchiveSelection(Device);
            Provider.Reload();
        }

        /// <summary>
        /// The Opened handler is attached on every click and removes itself in MenuWillOpen. That
        /// method attaches a Closed handler that also removes itself, so each opening leaves no
        /// handler behind. ShowDownArrow stays true while the menu is open.
        /// </summary>
        private void ShowMenu(object sender, RoutedEventArgs e)
        {
            if (sender is Button button && button.ContextMenu is ContextMenu contextMenu)
            {
                contextMenu.Opened += MenuWillOpen;
                contextMenu.PlacementTarget = button;
                contextMenu.IsOpen = true;
            }
        }

        void MenuWillOpen(object sender, RoutedEventArgs e)
        {
            if (sender is ContextMenu menu)
            {
                menu.Opened -= MenuWillOpen;
                menu.Closed += MenuDidClose;
            }

            ShowDownArrow = true;
        }

        void MenuDidClose(object sender, RoutedEventArgs e)
        {
            if (sender is ContextMenu menu)
                menu.Closed -= MenuDidClose;

            ShowDownArrow = false;
        }

        /// <summary>
        /// Row order is: the live-device row (iOS only), then the manage row (iOS with archival
        /// enabled or existing archives), then one row per provider item in provider order. Each
        /// callback goes through Weak.Action, and its lambda checks self for null before calling
        /// DidSelectItem.
        /// </summary>
        private void CreateItemsMenu()
        {
            ClearItems();

            var newItems = Provider.Items.ToList().Map(o => new BackupNavigationMenuItem(o, Weak.Action<BackupNavigationViewController, BackupHistoryItem>(this, (self, a) => self?.DidSelectItem(a))));

            if (Device.Device.type() == NORSANEX.Device.Type.iOS)
            {
                // Live-device row with no Backup, so picking it passes null to DidSelectItem. It
                // is active and subtitled with the device description when no archive is selected;
                // otherwise its subtitle offers to switch back to the connected device.
                Items.Add(new BackupNavigationMenuItem(
                    Device.Title,
                    Device.SelectedArchive == null ? Device.Description : L10N.Localize("SwitchToConnectedDevice_UserAction"),
                    null,
                    Device.Icon,
                    Device.SelectedArchive == null,
                    Weak.Action<BackupNavigationViewController, BackupHistoryItem>(this, (self, o) => self?.DidSelectItem(o))));
            }

            if (Device.Device is iOSDevice iDevice && (iDevice.backupArchivalEnabled() || Device.HasArchives))
            {
                Items.Add(new BackupNavigationManageMenuItem(L10N.Localize("BackupArchival_Title"), L10N.Localize("BreadcrumbBackupSnapshotsManage_Label"), ViewKit.UISymbols.Settings_Solid_Template, Weak.Action(this, self => {
                    if (self != null)
                        App.Current?.MainWindowController?.ShowWizard(new ManageArchivesWizard(self.Device), self.Device);
                })));
            }

            foreach (var backup in newItems)
                Items.Add(backup);

            // Restores CurrentItem to the row whose backup represents the selected archive. The
            // live row (null Backup) and the manage row never match. With no match, or no
            // VersionedBackupInfo selected, CurrentItem becomes null.
            if (Device.SelectedArchive is VersionedBackupInfo archive)
            {
                if (Items.FirstOrDefault(o => (o as BackupNavigationMenuItem)?.Backup?.RepresentsVersion(archive) ?? false) is BackupNavigationMenuItem selectedItem)
                {
                    CurrentItem = selectedItem.Backup;
                    return;
                }
            }

            CurrentItem = null;
        }

        void ClearItems()
        {
            // Only backup rows are IDisposable; manage rows are just removed. ToList gives a List
            // to run ForEach on.
            Items.ToList().ForEach(o => (o as IDisposable)?.Dispose());
            Items.Clear();
        }

        /// <summary>
        /// The MenuItem's Header holds the row object. A manage row runs its Action. A backup row
        /// hands its Backup (null for the live row) to OnSelect, which leads to DidSelectItem.
        /// </summary>
        void OnSelectMenuItem(object sender, RoutedEventArgs e)
        {
            if (!(sender is MenuItem item))
                return;

            if (item.Header is BackupNavigationManageMenuItem m)
            {
                m.Action();
                return;
            }

            if (item.Header is BackupNavigationMenuItem backup)
                backup.OnSelect(backup.Backup);
        }

        /// <summary>
        /// null means the live-device row was picked: on iOS this resets the archive selection and
        /// reloads, and on other devices nothing happens. Picking the already active version is
        /// also a no-op.
        /// </summary>
        void DidSelectItem(BackupHistoryItem item)
        {
            if (item == null)
            {
                if (Device.Device.type() == NORSANEX.Device.Type.iOS)
                {
                    App.Current?.MainWindowController?.ResetArchiveSelection(Device);
                    Provider.Reload();
                }

                return;
            }

            if (item.IsActiveVersion)
                return;

            // On iOS the provider's first item stands for the live state. For example, if the
            // picked row's Info is the same version as the first provider item, CurrentItem
            // becomes null and the selection is reset instead of selecting that archive. Either
            // branch ends with a provider reload.
            var firstItem = Provider.Items.FirstOrDefault();

            //////////////////////////////////////////////////////
            // When selecting live device, select live item
            //////////////////////////////////////////////////////

            if (firstItem != null && Device.Device.type() == NORSANEX.Device.Type.iOS && firstItem.RepresentsVersion(item.Info))
            {
                CurrentItem = null;
                App.Current?.MainWindowController?.ResetArchiveSelection(Device);
            }

            else
            {
                CurrentItem = item;
                App.Current?.MainWindowController?.SelectArchive(item.Info, Device);
            }

            Provider.Reload();
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            // For example, a CurrentItem with a date as its title yields the
            // BreadcrumbBackup_Label text with that title in its "date" slot. A null item or a
            // null title clears CurrentItemTitle.
            if (e.Property.Name == nameof(CurrentItem))
            {
                if (CurrentItem?.Title is var title && title != null)
                    CurrentItemTitle = L10N.Localize("BreadcrumbBackup_Label", "date", title);
                else
                    CurrentItemTitle = null;
            }

            else if (e.Property.Name == nameof(AlwaysShowRightSeparator))
            {
                // Keeps the separator in step whenever the flag is turned on or off.
                ShowRightSeparator = AlwaysShowRightSeparator;
            }
        }

        /// <summary>
        /// With AlwaysShowRightSeparator false, hovering shows both the separator and the down
        /// arrow, and leaving hides both. With it true, only the arrow follows the mouse. A
        /// mouse-over change can also override the arrow state that the menu handlers set.
        /// </summary>
        void OnMouseOverChanged(bool mouseOver)
        {
            ShowRightSeparator = AlwaysShowRightSeparator ? true : mouseOver;
            ShowDownArrow = mouseOver;
        }
    }
}
