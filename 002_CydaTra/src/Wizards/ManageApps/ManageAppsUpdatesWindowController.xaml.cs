/*
 * Lets the user pick apps that have updates and then either installs them to a connected device or
 * downloads them into the library, depending on the device flag. The constructor stores the
 * manager, the candidate apps and the flag, disables the controls and starts LoadAsync. LoadAsync
 * asks the manager on a background task which apps have updates, then fills _appItems on the UI
 * thread and shows either the list or the empty-state panel. The done handler hands the selected
 * items, or every loaded item when nothing is selected, to the manager, and the checkbox means
 * something different in each mode. DidUpdate and installOperation carry the outcome back to the
 * caller once the window has closed.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

using NORSANEX;

using ViewKit;

using BetterDP;

using Functional;
using System.ComponentModel;
using System.Threading.Tasks;

namespace CydaTra.Wizards.ManageApps
{
    public partial class ManageAppsUpdatesWindowController : RoundedWindow
    {
        private iOSAppDownloadManager _manager;
        private iOSApp_ObjectVector _loadedApps;
        /// <summary>
        /// Candidate apps sent to the update check; the list shown to the user is the check's
        /// result, not this list.
        /// </summary>
        private List<iOSApp> _appsToUpdate;
        /// <summary>
        /// Chooses install versus download in the done handler, and also sets the button titles,
        /// the checkbox label and whether the library hint appears.
        /// </summary>
        private bool _isDevice;
        /// <summary>
        /// Assigned only on the device path of the done handler, so it stays null after Cancel or
        /// after a library download.
        /// </summary>
        public LegacyOperation installOperation;

        /// <summary>
        /// True after Done and false after Cancel; closing the window any other way leaves it at
        /// its default of false.
        /// </summary>
        public bool DidUpdate { get; private set; }

        /// <summary>
        /// Backs AppsCollectionView and is only changed on the UI thread inside LoadAsync's
        /// dispatcher callback.
        /// </summary>
        private ObservableCollection<iOSAppDisplayItem> _appItems = new ObservableCollection<iOSAppDisplayItem>();

        static ManageAppsUpdatesWindowController()
        {
            // Runs once for the type before the first instance is built, so this setup is done
            // before the constructor assigns CheckBoxLabel.
            DP.InitializeProperties(typeof(ManageAppsUpdatesWindowController));
        }

        public ManageAppsUpdatesWindowController(iOSAppDownloadManager manager, List<iOSApp> apps, bool isDevice)
        {
            _manager = manager;
            _appsToUpdate = apps;
            _isDevice = isDevice;

            DataContext = this;

            // set this.AppsCollectionView
            AppsCollectionView = CollectionViewSource.GetDefaultView(_appItems);

            // The controls are disabled and the list hidden here; they stay that way until
            // LoadAsync finds at least one app.
            InitializeComponent();
            DoneButton.IsEnabled = false;
            Checkbox.IsEnabled = false;
            AppsListView.Visibility = Visibility.Hidden;

            // Must come after InitializeComponent because it reads AppsListView and writes
            // DoneButton; with no selection yet it shows the "all" title.
            _UpdateConfirmButtonTitle();
            CheckBoxLabel = _isDevice ? "KeepUpdatesInLibrary_Label".Localize() : "DeletePreviousVersions_Label".Localize();

            // Returns at once; the window opens while IsLoading is true and the list fills in
            // later.
            LoadAsync();
        }

        /// <summary>
        /// Each app is wrapped in a display item with the flag set to false and appended, so the
        /// bound view updates item by item.
        /// </summary>
        void LoadApps(iOSApp_ObjectVector apps)
        {
            foreach (iOSApp item in apps)
            {
                var a = new iOSAppDisplayItem(item, false);
                _appItems.Add(a);
            }
        }

        private void LoadAsync()
        {
            IsLoading = true;
            // The update check runs on a pool thread so the window stays responsive while it
            // works.
            Task.Factory.StartNew(() =>
            {
                var apps = _manager.checkForUpdates(new iOSApp_ObjectVector(_appsToUpdate));

                // Hops back to the UI thread because _appItems feeds a bound view and the panels
                // and buttons belong to that thread.
                Dispatcher.Invoke(() =>
                {
                    LoadApps(apps);
                    IsLoading = false;

                    _loadedApps = apps;

                    // With no results Done and the checkbox stay disabled, so the user can only
                    // cancel.
                    if (_appItems.Count == 0)
                    {
                        NoAppsPanel.Visibility = Visibility.Visible;

                        // don't suggest to edit Library when a device is connected
                        if (!_isDevice)
                        {
                            NoAppsLibraryTextBlock.Visibility = Visibility.Visible;
                        }
                    }
                    else
                    {
                        AppsListView.Visibility = Visibility.Visible;
                        DoneButton.IsEnabled = true;
                        Checkbox.IsEnabled = true;
                    }
                });
            });
        }

        #region IBindable

        #region AppsCollectionView dependency property
        private static DependencyProperty __AppsCollectionViewProperty =
            DependencyProperty.Register("AppsCollectionView", typeof(ICollectionView), typeof(ManageAppsUpdatesWindowController),
                new PropertyMetadata(null));

        private ICollectionView AppsCollectionView
        {
            get { return (ICollectionView)GetValue(__AppsCollectionViewProperty); }
            set { SetValue(__AppsCollectionViewProperty, value); }
        }
        #endregion

        #region IsLoading dependency property
        private static DependencyProperty __IsLoadingProperty =
            DependencyProperty.Register("IsLoading", typeof(bool), typeof(ManageAppsUpdatesWindowController),
                new PropertyMetadata(false));

        private bool IsLoading
        {
            get { return (bool)GetValue(__IsLoadingProperty); }
            set { SetValue(__IsLoadingProperty, value); }
        }
        #endregion

        #region CheckBoxLabel
        [DP]
        public string CheckBoxLabel { get => this.Get<string>(); set => this.Set(value); }
        #endregion

        #endregion

        #region Buttons events handlers

        /// <summary>
        /// A selection limits the work to the selected rows; otherwise all loaded rows are used,
        /// and in both cases rows without an app are skipped.
        /// </summary>
        private void DoneButton_Click(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            DidUpdate = true;

            var appsToDownload = new List<iOSApp>();

            // if no app selected, update/download all apps
            if (AppsListView.SelectedItem == null)
            {
                foreach (var app in _appItems)
                {
                    if (app.iOSApp != null)
                    {
                        appsToDownload.Add(app.iOSApp);
                    }
                }
            }
            // User selected apps to update/download
            else
            {
                foreach(var app in AppsListView.SelectedItems.CompactMap<iOSAppDisplayItem>())
                {
                    if (app.iOSApp != null)
                    {
                        appsToDownload.Add(app.iOSApp);
                    }
                }
            }

            // update
            if (_isDevice)
            {
                // A null (indeterminate) checkbox state counts as unchecked.
                var keep_updates_in_library = Checkbox.IsChecked ?? false;
                var appIds = new iOSApp_ObjectVector(appsToDownload);
                // Every chosen app goes to the device in one call; the returned operation is kept
                // for the caller.
                installOperation = _manager.installAppsToDevice(appIds, keep_updates_in_library).unsafePointer();
            }
            // download
            else
            {
                // In library mode the checkbox is inverted: checked gives false, so earlier
                // versions are kept; unchecked gives true.
                var removePreviousVersions = !(Checkbox.IsChecked ?? false);
                foreach(var appId in appsToDownload)
                {
                    // Library downloads are started one app at a time, each app wrapped in its own
                    // safe pointer.
                    _manager.downloadAppToLibrary(new iOSApp_SafePointer(appId), removePreviousVersions);
                }
            }
            

            // The window closes right after the work is started; nothing here waits for it to
            // finish.
            Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            DidUpdate = false;
            Close();
        }
        #endregion

        private void AppsListView_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            e.Handled = true;
            // Keeps the button title in step with the selection, switching between the "all" and
            // single forms.
            _UpdateConfirmButtonTitle();
        }

        private void HelpButton_Click(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            NORSANEX.Helpers.URL.OpenInBrowser("https://cydatra.example/guides/how-to-manage-apps-without-itunes?utm_medium=app#updates");
        }

        /// <summary>
        /// Example: in device mode with no selection the title is the Update All text; in library
        /// mode with a row selected it is the Download text.
        /// </summary>
        private void _UpdateConfirmButtonTitle()
        {
            // No Selection, update/download all
            if (AppsListView.SelectedItem == null)
            {
                DoneButton.Content = _isDevice ? "UpdateAll_UserAction".Localize() : "DownloadAll_UserAction".Localize();
            }
            else
            {
                DoneButton.Content = _isDevice ? "Update_UserAction".Localize() : "Download_UserAction".Localize();
            }
        }
    }
}
