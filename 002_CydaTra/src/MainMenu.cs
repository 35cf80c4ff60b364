/*
 * Keeps the main menu's labels and item visibilities in step with the license state of the hosting
 * window and with saved view settings, and fills or relabels submenus when they open. Once loaded,
 * the menu finds its window and stores it in the MainWindowController dependency property. That
 * property's change callback moves the OnRegistrationStatusChanged subscription to the new window
 * and recomputes the license items. Changes to a few saved settings recompute the view labels on
 * the UI thread. Each submenu handler looks up the current device's dataset view when it opens and
 * hands the work to that view's controllers.
 */
using System.Windows;
using System.Windows.Controls;
using ViewKit;
using BetterDP;
using CydaTra.Datasets.Storage;
using CydaTra.Datasets.Medias;
namespace CydaTra
{
    public partial class MainMenu : ViewKit.Menu
    {
        /// <summary>
        /// The change callback detaches AppRegisteredChanged from the previous window before
        /// attaching it to the new one, so the menu never listens to two windows at once. The new
        /// window's state is applied right away instead of waiting for its next event. When the new
        /// value is null, only the detach runs and the license items keep their last state.
        /// </summary>
        public static readonly DependencyProperty MainWindowControllerProperty = DependencyProperty.Register(
        "MainWindowController", typeof(MainWindowController), typeof(MainMenu), new PropertyMetadata(null, new PropertyChangedCallback((o, e) => { if (o is MainMenu mainWindowMenu) { if (e.OldValue is MainWindowController oldMainWindowController) { oldMainWindowController.OnRegistrationStatusChanged -= mainWindowMenu.AppRegisteredChanged; } if (e.NewValue is MainWindowController newMainWindowController) { mainWindowMenu.SetRegistrationStatus(); newMainWindowController.OnRegistrationStatusChanged += mainWindowMenu.AppRegisteredChanged; } } }))
        );
        /// <summary>
        /// The setter is private, and the value is assigned only by OnLoad, from the window that
        /// hosts the menu.
        /// </summary>
        public MainWindowController MainWindowController
        {
            get => GetValue(MainWindowControllerProperty) as MainWindowController;
            private set
            {
                SetValue(MainWindowControllerProperty, value);
            }
        }
        public MainMenu()
        {
            Loaded += OnLoad;
            // Prepares the [DP] properties declared below before InitializeComponent loads the
            // markup.
            this.InitializeProperties();
            InitializeComponent();
            // Fills the view labels once up front; after that they refresh only from the settings
            // handler below.
            SetViewSettings();
            // Listens on the shared settings object. Any of the five listed names recomputes all
            // three view labels, and changes to any other setting are ignored.
            Properties.Settings.Default.PropertyChanged += (o, e) =>
            {
                switch (e.PropertyName)
                {
                    case nameof(Properties.Settings.showSidebar):
                    case nameof(Properties.Settings.showToolbar):
                    case nameof(Properties.Settings.showAllApps):
                    case nameof(Properties.Settings.showHiddenFiles):
                    case nameof(Properties.Settings.mediaVisibleFiltersSerialized):
                        SetViewSettings();
                        break;
                }
            };
        }
        /// <summary>
        /// Runs on Loaded because the menu has no window until it is in the visual tree. If the
        /// hosting window is not a MainWindowController, the property gets null and no license
        /// state comes from it.
        /// </summary>
        private void OnLoad(object sender, RoutedEventArgs e)
        {
            MainWindowController = System.Windows.Window.GetWindow(this) as MainWindowController;
        }

        /// <summary>
        /// The flag passed by the event is not used; the state is read again from
        /// MainWindowController, so every item is computed from the same source.
        /// </summary>
        private void AppRegisteredChanged(bool activated)
        {
            SetRegistrationStatus();
        }

        /// <summary>
        /// A missing controller counts as unregistered, so the buy and activation items show and
        /// every license-only item hides. For a registered app, the view-license and plan items
        /// follow their own flags. The payment and cancel items show unless
        /// SubscriptionStatusDeleted is true, whatever LicenseIsSubscriptionBased says. Example:
        /// registered, subscription based and deleted gives plan visible, with update payment and
        /// cancel collapsed.
        /// </summary>
        private void SetRegistrationStatus()
        {
            // The label text is the same in both states; only the visibilities differ.
            MainMenuBuyRegisterLabel = "License(Noun)_Label".Localize();
            if (MainWindowController?.AppRegistered ?? false)
            {
                MainMenuBuyItemVisibility = Visibility.Collapsed;
                MainMenuEnterLicenseCodeVisibility = Visibility.Collapsed;
                MainMenuActivteWithALicenseFileVisibility = Visibility.Collapsed;
                MainMenuUnregisterItemVisibility = Visibility.Visible;
                MainMenuViewLicenseItemVisibility = MainWindowController?.ViewDevicesLinkedToLicense ?? false ? Visibility.Visible : Visibility.Collapsed;
                MainMenuPlanItemVisibility = MainWindowController?.LicenseIsSubscriptionBased ?? false ? Visibility.Visible : Visibility.Collapsed ;
                MainMenuUpdatePaymentMethodVisibility = MainWindowController?.SubscriptionStatusDeleted ?? false ? Visibility.Collapsed : Visibility.Visible;
                MainMenuCancelSubscriptionVisibility = MainWindowController?.SubscriptionStatusDeleted ?? false ? Visibility.Collapsed : Visibility.Visible;
            }
            else
            {
                MainMenuBuyItemVisibility = Visibility.Visible;
                MainMenuEnterLicenseCodeVisibility = Visibility.Visible;
                MainMenuActivteWithALicenseFileVisibility = Visibility.Visible;
                MainMenuUnregisterItemVisibility = Visibility.Collapsed;
                MainMenuViewLicenseItemVisibility = Visibility.Collapsed;
                MainMenuPlanItemVisibility = Visibility.Collapsed;
                MainMenuUpdatePaymentMethodVisibility = Visibility.Collapsed;
                MainMenuCancelSubscriptionVisibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Goes through the application dispatcher because settings changes can be raised off the
        /// UI thread, while dependency properties must be set on it. With no current Application,
        /// nothing is updated. Each label names the action that would flip its setting, so
        /// showToolbar true yields the hide-toolbar text.
        /// </summary>
        private void SetViewSettings()
        {
            Application.Current?.Dispatcher.Invoke(() =>
            {
                MainMenuViewToggleToolbarLabel = Properties.Settings.Default.showToolbar ? "HideToolbar(Finder)_UserAction".Localize() : "ShowToolbar(Finder)_UserAction".Localize();
                MainMenuViewShowHideAllAppsLabel = Properties.Settings.Default.showAllApps ? "ShowSharingAppsOnly_UserAction".Localize() : "ShowAllApps_UserAction".Localize();
                MainMenuViewShowHideHiddenFilesLabel = Properties.Settings.Default.showHiddenFiles ? "HideHiddenFiles_Label".Localize() : "ShowHiddenFiles_Label".Localize();
            });
        }

        [DP] public Visibility MainMenuViewLicenseItemVisibility
        {
            get => this.Get<Visibility>();
            set => this.Set<Visibility>(value);
        }
        [DP] public Visibility MainMenuPlanItemVisibility
        {
            get => this.Get<Visibility>();
            set => this.Set<Visibility>(value);
        }
        [DP] public Visibility MainMenuUpdatePaymentMethodVisibility
        {
            get => this.Get<Visibility>();
            set => this.Set<Visibility>(value);
        }

        [DP] public Visibility MainMenuCancelSubscriptionVisibility
        {
            get => this.Get<Visibility>();
            set => this.Set<Visibility>(value);
        }

        [DP] public Visibility MainMenuBuyRegisterVisibility
        {
            get => this.Get<Visibility>();
            set => this.Set<Visibility>(value);
        }
        [DP] public Visibility MainMenuBuyItemVisibility
        {
            get => this.Get<Visibility>();
            set => this.Set<Visibility>(value);
        }
        [DP] public Visibility MainMenuUnregisterItemVisibility
        {
            get => this.Get<Visibility>();
            set => this.Set<Visibility>(value);
        }
        [DP] public Visibility MainMenuActivteWithALicenseFileVisibility
        {
            get => this.Get<Visibility>();
            set => this.Set<Visibility>(value);
        }
        [DP] public Visibility MainMenuEnterLicenseCodeVisibility
        {
            get => this.Get<Visibility>();
            set => this.Set<Visibility>(value);
        }
        [DP] public string MainMenuBuyRegisterLabel
        {
            get => this.Get<string>();
            set => this.Set<string>(value);
        }
        /// <summary>
        /// Written by SetViewSettings whenever one of the watched settings changes.
        /// </summary>
        [DP] public string MainMenuViewToggleToolbarLabel
        {
            get => this.Get<string>();
            set => this.Set<string>(value);
        }
        [DP] public string MainMenuViewShowHideAllAppsLabel
        {
            get => this.Get<string>();
            set => this.Set<string>(value);
        }
        [DP] public string MainMenuViewShowHideHiddenFilesLabel
        {
            get => this.Get<string>();
            set => this.Set<string>(value);
        }
        [DP] public string MainMenuViewShowHideRootPathForAppsLabel
        {
            get => this.Get<string>();
            set => this.Set<string>(value);
        }

        /// <summary>
        /// Headers are recomputed each time the File submenu opens, so they match the current view
        /// and selection. In a storage view, StorageMenuController localizes each entry against the
        /// current content selection. Elsewhere, each entry's command is compared by reference with
        /// the command the shared dispatcher returns for a known name, and a match gets a fixed
        /// generic header. Entries that are not a MenuItem, and items with any other command, keep
        /// their header.
        /// </summary>
        private void FileMenuItem_SubmenuOpened(object sender, RoutedEventArgs e)
        {
            if(CurrentDeviceDatasetViewController is StorageViewController storageViewController)
            {
                // Passes null; the selection is taken once and reused for every entry.
                StorageContentSelection contentSelection = storageViewController.GetContentSelection(null);
                foreach (object menuObject in FileMenuItem.Items)
                {
                    if (menuObject is System.Windows.Controls.MenuItem fileItem)
                    {
                        StorageMenuController.LocalizeMenuItem(fileItem, contentSelection);
                    }
                }
            }
            else
            {
                foreach (object menuObject in FileMenuItem.Items)
                {
                    if (menuObject is System.Windows.Controls.MenuItem fileItem)
                    {
                        if (fileItem.Command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.RefreshContentData.Name])
                        {
                            fileItem.Header = "Refresh_UserAction".Localize();
                        }
                        else
                        if (fileItem.Command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.Open.Name])
                        {
                            fileItem.Header = "Open(Finder)_UserAction".Localize();
                        }
                        else
                        if (fileItem.Command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.CopyToComputer.Name])
                        {
                            fileItem.Header = "CopyToPC_UserAction".Localize();
                        }
                        else
                        if (fileItem.Command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.CopyToDevice.Name])
                        {
                            fileItem.Header = "CopyToDevice_UserAction".Localize();
                        }
                        else
                        if (fileItem.Command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.GetInfo.Name])
                        {
                            fileItem.Header = "GetInfo(Finder)_UserAction".Localize();
                        }
                        else
                        if (fileItem.Command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.DeleteSelectedItems.Name])
                        {
                            fileItem.Header = "Delete_UserAction".Localize();
                        }
                        else
                        if (fileItem.Command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.Rename.Name])
                        {
                            fileItem.Header = "Rename_UserAction".Localize();
                        }
                        else
                        if (fileItem.Command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.NewFolder.Name])
                        {
                            fileItem.Header = "NewFolder(Finder)_UserAction".Localize();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks from the main window to the detail view, the device content and then the dataset
        /// view using as-casts. The result is null when the app, the window or any link is missing
        /// or of another type, and it is evaluated again on each access.
        /// </summary>
        DatasetViewController CurrentDeviceDatasetViewController => ((App.Current?.MainWindowController?.DetailViewController as DeviceViewController)?.ContentViewController as DeviceDataViewController)?.ContentController as DatasetViewController;
        /// <summary>
        /// Refills the opened item's children from the current media track list. When the sender is
        /// not a MenuItem or the media view is not showing a MediaTrackListViewController, the
        /// submenu is left as it is.
        /// </summary>
        private void ColumnBrowserMenuItem_SubmenuOpened(object sender, RoutedEventArgs e)
        {
            if(!(sender is System.Windows.Controls.MenuItem item))  return;
            MediaViewController medViewController = CurrentDeviceDatasetViewController as MediaViewController;

            if (!(medViewController?.LibraryController?.Controller is MediaTrackListViewController listController)) return;

            listController.BuildBrowserMenu(item.Items);
        }
        /// <summary>
        /// Follows the same pattern as the column browser handler, but any
        /// MediaBaseListViewController qualifies and its column settings build the entries.
        /// </summary>
        private void ShowColumnsMenuItem_SubmenuOpened(object sender, RoutedEventArgs e)
        {
            if(!(sender is System.Windows.Controls.MenuItem item))  return;
            MediaViewController medViewController = CurrentDeviceDatasetViewController as MediaViewController;

            if (!(medViewController?.LibraryController?.Controller is MediaBaseListViewController listController)) return;

            listController.ColumnsSettings.BuildSubMenu(item.Items);
        }
    }
}
