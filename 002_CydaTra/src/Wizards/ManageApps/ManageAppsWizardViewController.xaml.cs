/*
 * Runs a wizard page that lists the apps in a local library and the apps on the connected device,
 * each in its own sorted list that search can filter. All library and device work goes through a
 * download manager taken from the wizard's device. DidBecomeActive subscribes to manager and
 * operation notifications and calls LoadData once. LoadData's success callback rebuilds both lists
 * in BuildAppItems, then loads icons and restores the saved tab on the UI dispatcher. Most actions
 * that change the lists call StartLoadingWithMessage first, then either keep an install operation
 * whose notifications show progress and reload at its end, or run manager work on a background
 * task and reload. Download operations are kept in a list so their notifications update the
 * matching library item, and the mouse and drop handlers at the end export or import app files by
 * drag and drop.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Threading;


using ViewKit;

using NORSANEX;

using Functional;

using CydaTra.Properties;
using CydaTra.Helpers;
using CydaTra.Wizards.ManageApps;
using CydaTra.UICustom.DialogBox;
using CydaTra.Datasets.BaseClasses;
using CydaTra.Datasets.BaseClasses.Dragging;

namespace CydaTra.Wizards.ManageApps
{
    public partial class ManageAppsWizardViewController : WizardWindowDelegate, IDisposable
    {
        /// <summary>
        /// Each registration backs one of the private properties further down; DataContext is this
        /// controller, so XAML bindings read these values. The library view is replaced every time
        /// BuildAppItems builds a new collection.
        /// </summary>
        private static DependencyProperty __LibraryCollectionViewProperty = DependencyProperty.Register("LibraryCollectionView",
                                                                                                        typeof(ICollectionView),
                                                                                                        typeof(ManageAppsWizardViewController),
                                                                                                        new PropertyMetadata(null));

        /// <summary>
        /// Device counterpart of the library view, rebuilt at the same moments.
        /// </summary>
        private static DependencyProperty __DeviceCollectionViewProperty = DependencyProperty.Register("DeviceCollectionView",
                                                                                                       typeof(ICollectionView),
                                                                                                       typeof(ManageAppsWizardViewController),
                                                                                                       new PropertyMetadata(null));

        /// <summary>
        /// True from StartLoadingWithMessage until the success callback, DisplayError, or the
        /// failed purchase-history branch sets it back to false.
        /// </summary>
        private static DependencyProperty __IsLoadingProperty = DependencyProperty.Register("IsLoading",
                                                                                            typeof(Boolean),
                                                                                            typeof(ManageAppsWizardViewController),
                                                                                            new PropertyMetadata(false));

        /// <summary>
        /// Set only by DisplayError and cleared by StartLoadingWithMessage, so it marks the most
        /// recent load as failed.
        /// </summary>
        private static DependencyProperty __LoadingFailedProperty = DependencyProperty.Register("LoadingFailed",
                                                                                                typeof(Boolean),
                                                                                                typeof(ManageAppsWizardViewController),
                                                                                                new PropertyMetadata(false));

        /// <summary>
        /// An empty value means no account is signed in; it drives the sign button label, the
        /// AddFromAppStore and ImportIPA enablement, and whether library items can be dragged out.
        /// </summary>
        private static DependencyProperty __AppleIDProperty = DependencyProperty.Register("AppleID",
                                                                                          typeof(String),
                                                                                          typeof(ManageAppsWizardViewController),
                                                                                          new PropertyMetadata(""));

        private static DependencyProperty __SignButtonLabelProperty = DependencyProperty.Register("SignButtonLabel",
                                                                                                  typeof(String),
                                                                                                  typeof(ManageAppsWizardViewController),
                                                                                                  new PropertyMetadata(""));

        /// <summary>
        /// Holds manager progress messages during a load, install operation messages, or the
        /// manager's error text after a failure.
        /// </summary>
        private static DependencyProperty __LoadingMessageProperty = DependencyProperty.Register("LoadingMessage",
                                                                                                 typeof(String),
                                                                                                 typeof(ManageAppsWizardViewController),
                                                                                                 new PropertyMetadata(""));

        private static DependencyProperty __SelectedAppsLabelProperty = DependencyProperty.Register("SelectedAppsLabel",
                                                                                                    typeof(String),
                                                                                                    typeof(ManageAppsWizardViewController),
                                                                                                    new PropertyMetadata(""));

        /// <summary>
        /// A percentage from 0 to 100, computed from install operation progress;
        /// StartLoadingWithMessage and DisplayError reset it to 0.
        /// </summary>
        private static DependencyProperty __LoadingProgressProperty = DependencyProperty.Register("LoadingProgress",
                                                                                                  typeof(Double),
                                                                                                  typeof(ManageAppsWizardViewController),
                                                                                                  new PropertyMetadata(0.0));

        /// <summary>
        /// The template image and the operation image are used in turn: after an install
        /// notification at most one of them is non-null.
        /// </summary>
        private static DependencyProperty __LoadingTemplateImageProperty = DependencyProperty.Register("LoadingTemplateImage",
                                                                                                       typeof(ImageSource),
                                                                                                       typeof(ManageAppsWizardViewController),
                                                                                                       new PropertyMetadata(null));

        private static DependencyProperty __LoadingImageProperty = DependencyProperty.Register("LoadingImage",
                                                                                               typeof(ImageSource),
                                                                                               typeof(ManageAppsWizardViewController),
                                                                                               new PropertyMetadata(null));

        /// <summary>
        /// The apps panel and the account panel start hidden, and the loading panel starts visible,
        /// until the first load finishes.
        /// </summary>
        private static DependencyProperty __AppsVisibilityProperty = DependencyProperty.Register("AppsVisibility",
                                                                                                 typeof(Visibility),
                                                                                                 typeof(ManageAppsWizardViewController),
                                                                                                 new PropertyMetadata(Visibility.Hidden));

        private static DependencyProperty __AppleIDVisibilityProperty = DependencyProperty.Register("AppleIDVisibility",
                                                                                                    typeof(Visibility),
                                                                                                    typeof(ManageAppsWizardViewController),
                                                                                                    new PropertyMetadata(Visibility.Hidden));

        private static DependencyProperty __LoadingVisibilityProperty = DependencyProperty.Register("LoadingVisibility",
                                                                                                    typeof(Visibility),
                                                                                                    typeof(ManageAppsWizardViewController),
                                                                                                    new PropertyMetadata(Visibility.Visible));

        public override BehaviorStyle Behavior { get { return BehaviorStyle.Normal; } }

        /// <summary>
        /// Exists only while the page is active: created in DidBecomeActive and released in
        /// WillResignActive.
        /// </summary>
        private NORSANEX.Notifications.GenericObserver _observer = null;

        /// <summary>
        /// Taken from the wizard's device on the first activation and kept afterwards. When it is
        /// null, most actions return early or do nothing through the null-conditional calls.
        /// </summary>
        private NORSANEX.iOSAppDownloadManager          _manager           = null;
        private ObservableCollection<iOSAppDisplayItem> _LibraryApps  { get; set; }
        private ObservableCollection<iOSAppDisplayItem> _DeviceApps   { get; set; }
        /// <summary>
        /// The one install, uninstall or update operation being followed. DispatchNotif sends its
        /// notifications to HandleInstallOperationNotification, and the field is cleared when it
        /// ends.
        /// </summary>
        private NORSANEX.LegacyOperation                _installOperation  = null;
        /// <summary>
        /// Library downloads this page follows. Notifications from operations not in this list are
        /// ignored, and BuildAppItems replaces the list on every load.
        /// </summary>
        private List<NORSANEX.LegacyOperation>          _downloadOperations = new List<NORSANEX.LegacyOperation>();

        public ManageAppsWizardViewController()
        {
            // DataContext and the sort views are set up before InitializeComponent, so the XAML
            // bindings resolve against ready views.
            DataContext     = this;
            _LibraryApps    = new ObservableCollection<iOSAppDisplayItem>();
            _DeviceApps     = new ObservableCollection<iOSAppDisplayItem>();
            UpdateCollectionViews();
            // The list views named in XAML are only usable after loading, so their mouse handlers
            // are attached in _Loaded.
            Loaded += _Loaded;
            InitializeComponent();
        }

        ~ManageAppsWizardViewController()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private bool Disposed { get; set; }

        /// <summary>
        /// The Disposed flag turns repeated calls into no-ops. Manager callbacks are removed only
        /// on the explicit Dispose path, so the finalizer path never touches _manager.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (Disposed)
                return;
            Disposed = true;

            if (disposing && CallbacksUUID != null)
                _manager?.removeCallbacks(CallbacksUUID);
        }
        
        public override void WillBecomeActive()
        {
            this.Title = L10N.Localize("ManageApps_UserAction");
        }

        /// <summary>
        /// Hides the left button, makes the right button close the wizard, starts listening for
        /// notifications, and loads data only when no manager was obtained yet. Later activations
        /// therefore keep the current lists.
        /// </summary>
        public override void DidBecomeActive()
        {
            if (Wizard != null)
            {
                Wizard.LeftButtonVisible    = false;
                Wizard.RightButtonCustomAction = CloseAndContinue;
            }

            // The observer hands each notification with one of these names to DispatchNotif, which
            // moves the handling onto the UI thread.
            _observer = new NORSANEX.Notifications.GenericObserver(DispatchNotif, new [] {
                iOSAppDownloadManager.NotificationAppleIDChanged,
                LegacyOperation.NotificationOperationStarted,
                LegacyOperation.NotificationOperationInProgress,
                LegacyOperation.NotificationOperationEnded
            });

            // False only when the device class equals the compared string. With no wizard or no
            // device the left side is null, which is not equal, so the result is true.
            DeviceCanBackup = Wizard?.iOSDevice?.deviceClass() != "AppleTV";
            
            if (_manager == null)
            {
                _manager = Wizard?.iOSDevice?.appDownloadManager();
                LoadData();
            }

            // The search handler is attached here and detached in WillResignActive, so it is only
            // subscribed while the page is active.
            var toolbar = Wizard?.Adapter.Toolbar;
            if (toolbar != null)
                toolbar.OnSearch += OnSearch;
        }
        
        public override void WillResignActive()
        {
            // Stops notification handling while inactive, so progress updates that arrive
            // meanwhile are not applied.
            _observer?.RemoveAllNotifications();
            _observer = null;
            
            // Saves which tab was selected; the LoadData success callback reads the setting back
            // to choose the tab.
            Settings.Default.appLibraryTabIsDevice = DeviceSegment.IsSelected;

            var toolbar = Wizard?.Adapter.Toolbar;
            if (toolbar != null)
                toolbar.OnSearch -= OnSearch;
        }
        
        private void DispatchNotif(NORSANEX.Notification notif)
        {
            // Invoke runs the handlers synchronously on the UI thread, because they set dependency
            // properties and change bound collections.
            Dispatcher.Invoke(() =>
            {
                // Routing order: account changes first, then the followed install operation, then
                // everything else to the download handler, which drops senders it does not track.
                if (notif.Name == iOSAppDownloadManager.NotificationAppleIDChanged)
                {
                    HandleAppleIDChangedNotification(notif);
                }
                else if (_installOperation != null && _installOperation == notif.Sender)
                {
                    HandleInstallOperationNotification(notif);
                }
                else
                {
                    HandleDownloadOperationNotification(notif);
                }
            });
        }
        
        private void HandleAppleIDChangedNotification(NORSANEX.Notification notif)
        {
            // Ignores notifications from other managers. When the manager's AppleID already equals
            // the one shown, nothing reloads, so only a real sign-in or sign-out rebuilds the
            // lists.
            if (notif.Sender?.ConvertToType<NORSANEX.iOSAppDownloadManager>() != _manager)
                return;
            if (_manager?.appleID() == AppleID)
                return;
            
            LoadData();
        }
        
        private void HandleDownloadOperationNotification(NORSANEX.Notification notif)
        {
            var op = notif.Sender?.ConvertToType<LegacyOperation>();
            // Only operations in _downloadOperations are handled. The index is kept so the entry
            // can be removed when the operation ends.
            var operationIndex = _downloadOperations.FindIndex(o => o == op);
            if (operationIndex < 0 || op == null)
                return;
            
            // Only library items are searched, since downloads only target the library.
            var item = _AppItemHavingOperation(op, _LibraryApps);
            
            if (item == null)
                return;

            if (notif.Name == LegacyOperation.NotificationOperationEnded)
            {
                _downloadOperations.RemoveAt(operationIndex);
                
                // re-gather details
                if (op.status() == LegacyOperation.Status.StatusSuccess && op.Stopped == false)
                {
                    var latestApp = item.iOSApp != null ? _manager?.getAppLatestVersionFromLibrary(item.iOSApp.bundleID()).unsafePointer() : null;
                    if (latestApp != null)
                        item.RefreshWithApp(latestApp, false);
                    else
                    {
                        item.DownloadOperation  = null;
                        item.IsDownloading      = false;
                        item.ShowProgress       = false;
                        item.IsDownloaded       = false;
                    }
                } else
                    item.DownloadDidEnd();
            }
            else if (notif.Name == LegacyOperation.NotificationOperationInProgress)
                item.DownloadDidProgress((float)op.ProgressBarCurrentValue);
        }
        
        private void HandleInstallOperationNotification(NORSANEX.Notification notif)
        {
            // When the install operation ends, device contents may have changed, so the field is
            // cleared and both lists reload. The early return skips the progress update for that
            // last notification.
            if (notif.Name == LegacyOperation.NotificationOperationEnded)
            {
                _installOperation = null;
                LoadData();
                return;
            }
            else if (_installOperation == null)
                return;
            
            var currentValue    = _installOperation.progressBarCurrentValue();
            // A maximum of 0 is treated as 100 to avoid dividing by zero. For example, current 30
            // with max 0 gives 30/100*100 = 30, and current 3 with max 4 gives 75.
            var maxValue        = _installOperation.progressBarMaxValue() == 0 ? 100 : _installOperation.progressBarMaxValue();
            var percent         = (double)currentValue / (double)maxValue;
            percent *= 100;
            
            LoadingMessage  = _installOperation.message();
            LoadingProgress = percent;
            
            // _lastLoadingImagePath stops the same image being reloaded on every progress
            // notification. For example, paths "" then "a" load image a and hide the template; "a"
            // again changes nothing; a later "" restores the template. An empty path while the
            // last path is empty matches neither branch.
            if (_lastLoadingImagePath.Length > 0 && _installOperation.wizardImage().Length == 0)
            {
                LoadingTemplateImage = ViewKit.Image.ImageNamed("ManageAppsTemplate");
                _lastLoadingImagePath = "";
                LoadingImage = null;
            }
            else if (_installOperation.wizardImage() != _lastLoadingImagePath)
            {
                LoadingImage = _installOperation.wizardImage().Length == 0 ? null : ViewKit.Image.ImageNamed(_installOperation.wizardImage());
                _lastLoadingImagePath = _installOperation.wizardImage();
                LoadingTemplateImage = null;
            }
        }
        
        public override string HelpURL() { return "https://help.example/guides/how-to-manage-apps-without-itunes?utm_medium=app"; }
        
        /// <summary>
        /// Private wrappers over the dependency properties above; all callers set them on the UI
        /// thread.
        /// </summary>
        private ICollectionView LibraryCollectionView  { get { return (ICollectionView)GetValue(__LibraryCollectionViewProperty); } set { SetValue(__LibraryCollectionViewProperty, value); } }
        private ICollectionView DeviceCollectionView   { get { return (ICollectionView)GetValue(__DeviceCollectionViewProperty); } set { SetValue(__DeviceCollectionViewProperty, value); } }

        private Boolean IsLoading                       { get { return (Boolean)GetValue(__IsLoadingProperty); }         set { SetValue(__IsLoadingProperty, value); } }
        private Boolean LoadingFailed                   { get { return (Boolean)GetValue(__LoadingFailedProperty); }     set { SetValue(__LoadingFailedProperty, value); } }
        
        private String AppleID                          { get { return (String)GetValue(__AppleIDProperty); }            set { SetValue(__AppleIDProperty, value); } }
        private String SignButtonLabel                  { get { return (String)GetValue(__SignButtonLabelProperty); }            set { SetValue(__SignButtonLabelProperty, value); } }
        
        private string LoadingMessage                   { get { return (String)GetValue(__LoadingMessageProperty); }    set { SetValue(__LoadingMessageProperty, value); } }
        private string SelectedAppsLabel                { get { return (String)GetValue(__SelectedAppsLabelProperty); } set { SetValue(__SelectedAppsLabelProperty, value); } }
        private ImageSource LoadingTemplateImage        { get { return (ImageSource)GetValue(__LoadingTemplateImageProperty); } set { SetValue(__LoadingTemplateImageProperty, value); } }
        private ImageSource LoadingImage                { get { return (ImageSource)GetValue(__LoadingImageProperty); } set { SetValue(__LoadingImageProperty, value); } }
        private double LoadingProgress                  { get { return (double)GetValue(__LoadingProgressProperty); } set { SetValue(__LoadingProgressProperty, value); } }

        private Visibility LoadingVisibility            { get { return (Visibility)GetValue(__LoadingVisibilityProperty); } set { SetValue(__LoadingVisibilityProperty, value); } }
        private Visibility AppsVisibility               { get { return (Visibility)GetValue(__AppsVisibilityProperty); } set { SetValue(__AppsVisibilityProperty, value); } }
        private Visibility AppleIDVisibility            { get { return (Visibility)GetValue(__AppleIDVisibilityProperty); } set { SetValue(__AppleIDVisibilityProperty, value); } }
        
        /// <summary>
        /// A plain property rather than a dependency property; DeviceContextMenu_Opened reads it to
        /// enable backup and restore entries.
        /// </summary>
        public   bool       DeviceCanBackup            { get; set; } = false;

        private void _Loaded(object sender, RoutedEventArgs e)
        {
            // Unsubscribing makes sure the mouse handlers are attached only once, even if Loaded
            // fires again.
            Loaded -= _Loaded;

            // Both lists share one set of drag handlers. Releasing the button on either list
            // disarms any drag that was started or armed.
            LibraryListView.PreviewMouseLeftButtonDown  += (o, a) => OnPreviewMouseLeftButtonDown(o, a);
            DeviceListView.PreviewMouseLeftButtonDown   += (o, a) => OnPreviewMouseLeftButtonDown(o, a);
            LibraryListView.MouseLeftButtonUp           += (o, a) => { _Dragging = false; _DragStarted = false; };
            DeviceListView.MouseLeftButtonUp            += (o, a) => { _Dragging = false; _DragStarted = false; };
            LibraryListView.MouseMove                   += (o, a) => OnMouseMove();
            DeviceListView.MouseMove                    += (o, a) => OnMouseMove();
        }
        
        /// <summary>
        /// GetDefaultView gives a separate view for each collection instance. Because BuildAppItems
        /// replaces the collections, each call gets fresh views and must add the title sort again.
        /// Filters are not copied here; BuildAppItems restores them.
        /// </summary>
        private void UpdateCollectionViews()
        {
            LibraryCollectionView = CollectionViewSource.GetDefaultView(_LibraryApps);
            DeviceCollectionView = CollectionViewSource.GetDefaultView(_DeviceApps);
            LibraryCollectionView.SortDescriptions.Add(new SortDescription("Title", ListSortDirection.Ascending));
            DeviceCollectionView.SortDescriptions.Add(new SortDescription("Title", ListSortDirection.Ascending));
        }
        
        #region Loading
        /// <summary>
        /// Identifies the callbacks registered by the latest load. They are removed before a new
        /// load and on Dispose, so an older load's callbacks cannot fire later.
        /// </summary>
        private UUID CallbacksUUID { get; set; }
        
        /// <summary>
        /// Puts the page into the loading state, drops earlier callbacks, and asks the manager to
        /// load. The manager calls back on this Dispatcher at Send priority. With a null manager
        /// CallbacksUUID becomes null and the page stays in the loading state.
        /// </summary>
        private void LoadData()
        {
            // Reset
            StartLoadingWithMessage("");
            if (CallbacksUUID != null)
                _manager?.removeCallbacks(CallbacksUUID);
            
            CallbacksUUID = _manager?.load((() =>
            {
                // Success callback
                this.BuildAppItems();

                // The set removes duplicate paths, so an icon shared by a library item and a
                // device item is loaded only once.
                var iconPaths = new HashSet<String>();
                
                foreach (var item in _LibraryApps)
                    if (item.iOSApp != null) iconPaths.Add(item.iOSApp.iconPath());
                foreach (var item in _DeviceApps)
                    if (item.iOSApp != null) iconPaths.Add(item.iOSApp.iconPath());

                // The thread only queues the block back onto the dispatcher: icon loading and all
                // UI updates run on the UI thread, while the new thread waits for Invoke to
                // return.
                var loadIconsThread = new Thread((() =>
                {
                    this.Dispatcher.Invoke((() =>
                    {
                        // Paths whose image fails to load are left out, so TryGetValue leaves img
                        // null for those items and their icon is cleared.
                        var images = new Dictionary<String, ImageSource>(iconPaths.Count);
                        
                        foreach (var path in iconPaths)
                        {
                            var img = ViewKit.Image.ImageNamed(path);
                            if (img != null)
                                images.Add(path, img);
                        }

                        // Assign images
                        foreach (var item in _LibraryApps)
                        {
                            if (item.iOSApp == null)
                                continue;
                            ImageSource img = null;
                            images.TryGetValue(item.iOSApp.iconPath(), out img);
                            item.Icon = img;
                        }
                        foreach (var item in _DeviceApps)
                        {
                            if (item.iOSApp == null)
                                continue;
                            ImageSource img = null;
                            images.TryGetValue(item.iOSApp.iconPath(), out img);
                            item.Icon = img;
                        }

                        // The account, labels and buttons are updated only once the new items and
                        // icons are in place, since the selected apps label and button states read
                        // the list views.
                        AppleID = _manager?.appleID() ?? "";
                        UpdateSignLabel();
                        UpdateSelectedAppsLabel();
                        UpdateDeviceTabButtons();
                        UpdateLibraryTabButtons();

                        IsLoading   = false;
                        LoadingMessage = "";
                        LoadingVisibility = Visibility.Hidden;
                        AppleIDVisibility = Visibility.Visible;
                        AppsVisibility = Visibility.Visible;
                        // The saved boolean selects exactly one of the two segments.
                        LibrarySegment.IsSelected = Settings.Default.appLibraryTabIsDevice == false;
                        DeviceSegment.IsSelected = Settings.Default.appLibraryTabIsDevice;
                    }));
                }));
                loadIconsThread.Start();

            }), (() =>
            {
                // Failure callback
                DisplayError();

            }), (() =>
            {
                // Message callback
                // This is done when pending applications that couldn't be purshased are gathered, and the progress messages are the only feedback the user has.
                LoadingMessage = _manager?.message() ?? "";

            }), Dispatcher, DispatcherPriority.Send);
        }

        /// <summary>
        /// An empty value means no operation image is shown. StartLoadingWithMessage resets it, and
        /// HandleInstallOperationNotification compares against it.
        /// </summary>
        private String _lastLoadingImagePath = "";

        /// <summary>
        /// Shows the manager's error text and clears AppleID, so the sign button reads sign in and
        /// the AddFromAppStore button is disabled. All panels are then hidden, leaving only the
        /// failure state.
        /// </summary>
        private void DisplayError()
        {
            LoadingMessage = _manager?.error()?.message() ?? "";
            AppleID = "";
            UpdateSignLabel();
            IsLoading = false;
            LoadingFailed = true;
            UpdateDeviceTabButtons();
            UpdateLibraryTabButtons();
            LoadingProgress = 0;
            LoadingVisibility = Visibility.Hidden;
            AppleIDVisibility = Visibility.Hidden;
            AppsVisibility = Visibility.Hidden;
        }
        
        /// <summary>
        /// Every action that will rebuild or change the lists calls this first. It resets progress,
        /// restores the template image, clears the failure flag and shows only the loading panel.
        /// </summary>
        private void StartLoadingWithMessage(String message)
        {
            LoadingProgress = 0.0;
            LoadingMessage = message;
            IsLoading               = true;
            LoadingTemplateImage    = ViewKit.Image.ImageNamed("ManageAppsTemplate");
            LoadingImage            = null;
            _lastLoadingImagePath   = "";
            LoadingFailed           = false;
            LoadingVisibility       = Visibility.Visible;
            AppleIDVisibility       = Visibility.Hidden;
            AppsVisibility          = Visibility.Hidden;
        }
        
        /// <summary>
        /// Splits the manager's items into library and device items by kind. A bundle ID is
        /// recorded only for a library app with a running or waiting download for which isNew came
        /// back false. Later items with a recorded bundle ID are skipped whatever their kind. Items
        /// with an empty bundle ID are never skipped.
        /// </summary>
        private void BuildAppItems()
        {
            var apps = _manager?.items<NORSANEX.iOSApp>() ?? new List<NORSANEX.iOSApp>();
            _DeviceApps.Clear();
            _LibraryApps.Clear();
            var computedBundleIds = new List<String>();
            // Replacing the list drops operations not found again in this pass, so their later
            // notifications are ignored.
            _downloadOperations = new List<NORSANEX.LegacyOperation>();
            var deviceAppItems = new List<iOSAppDisplayItem>();
            var libraryAppItems = new List<iOSAppDisplayItem>();
            
            foreach (var app in apps)
            {
                var bundleId = app.bundleID() ?? "";
                
                if (bundleId.Length == 0 || computedBundleIds.Contains(app.bundleID()) == false)
                {
                    var item = new iOSAppDisplayItem(app, true);
                    
                    if (app.kind() == NORSANEX.iOSApp.Kind.KindLibrary)
                    {
                        // Check whether it's downloading
                        var isNew = true;
                        libraryAppItems.Add(item);
                        // isNew starts true and is passed by ref to the manager; its value
                        // afterwards decides whether the bundle ID is recorded below.
                        var downloadOperation = _manager?.getDownloadOperation(new NORSANEX.iOSApp_SafePointer(app), ref isNew).unsafePointer();
                        
                        // Only running or waiting operations mark the item as downloading and are
                        // followed. Finished or missing operations leave the item as built.
                        if (downloadOperation != null && (downloadOperation.status() == LegacyOperation.Status.StatusRunning || downloadOperation.status() == LegacyOperation.Status.StatusWaiting))
                        {
                            item.DownloadDidStart(downloadOperation);
                            _downloadOperations.Add(downloadOperation);
                            // Example: two library entries for bundle "x" where the first has a
                            // running operation and isNew is false. The first is shown
                            // downloading, "x" is recorded, and the second entry is skipped.
                            if (isNew == false && bundleId.Length > 0)
                                computedBundleIds.Add(bundleId);
                        }
                    }
                    else
                    {
                        deviceAppItems.Add(item);
                    }
                }
            }
            
            // The filters are read before the collections are replaced, because
            // UpdateCollectionViews creates new views that have no filter.
            var libraryFilter = LibraryCollectionView?.Filter;
            var deviceFilter = DeviceCollectionView?.Filter;
            // New collections are built instead of refilling the cleared ones, so bindings move to
            // the new views set below.
            _DeviceApps = new ObservableCollection<iOSAppDisplayItem>(deviceAppItems);
            _LibraryApps = new ObservableCollection<iOSAppDisplayItem>(libraryAppItems);

            UpdateCollectionViews();
            // The current search filter carries over to the new views.
            LibraryCollectionView.Filter = libraryFilter;
            DeviceCollectionView.Filter = deviceFilter;
        }

        private void UpdateSignLabel()
        {
            // The label always follows AppleID: sign out while an account is shown, sign in when
            // it is empty.
            SignButtonLabel = AppleID.Length > 0 ? L10N.Localize("SignOut_UserAction") : L10N.Localize("SignIn_UserAction");
        }
        
        /// <summary>
        /// The total is DeviceListView.Items.Count, which counts items the current filter lets
        /// through. Size is the sum of DisplaySize over the selected device items. For example, two
        /// selected items of 1000 and 2000 bytes give a count of 2 and bytesToHumanReadable(3000).
        /// Library selection does not affect this label.
        /// </summary>
        private void UpdateSelectedAppsLabel()
        {
            UInt64  size = 0;
            Int32   totalCount = 0;
            Int32   selectedCount = 0;

            totalCount = DeviceListView.Items.Count;
            
            foreach (var item in DeviceListView.SelectedItems.CompactMap<iOSAppDisplayItem>())
            {
                selectedCount++;
                size += item.DisplaySize;
            }
            
            var sizeLabel = NORSANEXToolKit.bytesToHumanReadable(size);
            
            var format = new Dictionary<string, string> { { "selectedcount", selectedCount.ToString() },
                                                          { "totalcount", totalCount.ToString() },
                                                          { "totalsize", sizeLabel } };
            SelectedAppsLabel = L10N.Localize("AppsSelectedAndTotalSize_Info", format);
        }

        /// <summary>
        /// Matches on the same operation object through a linear scan; a null operation or no match
        /// returns null.
        /// </summary>
        private iOSAppDisplayItem _AppItemHavingOperation(LegacyOperation op, ObservableCollection<iOSAppDisplayItem> collection)
        {
            if (op == null)
                return null;

            foreach (var item in collection)
                if (item.DownloadOperation == op)
                    return item;
            
            return null;
        }
        #endregion
        
        #region Toolbar
        private void CloseAndContinue()
        {
            Wizard?.Close();
        }
        #endregion
        #region Search
        /// <summary>
        /// A non-empty string keeps items whose FullTextIndex contains it, ignoring case, in both
        /// lists. Items with a null index are hidden because the comparison must equal true. An
        /// empty string removes both filters.
        /// </summary>
        private void OnSearch(string searchString)
        {
            if (searchString.Length > 0)
            {
                LibraryCollectionView.Filter = (o) => (o as iOSAppDisplayItem)?.FullTextIndex?.CaseInsensitiveContains(searchString) == true;
                DeviceCollectionView.Filter = (o) => (o as iOSAppDisplayItem)?.FullTextIndex?.CaseInsensitiveContains(searchString) == true;
            }
            else
            {
                LibraryCollectionView.Filter = null;
                DeviceCollectionView.Filter = null;
            }
        }
        #endregion
        #region Custom actions
        /// <summary>
        /// Chooses logout or login from AppleID at click time and runs it on a background task. A
        /// null manager counts as failure. On success nothing here reloads: the account change
        /// notification handled above triggers LoadData.
        /// </summary>
        private void Sign_Click(object sender, RoutedEventArgs e)
        {
            var logout = AppleID.Length > 0;

            StartLoadingWithMessage("");

            Task.Factory.StartNew(() =>
            {
                var success = (logout ? _manager?.logout() : _manager?.login()) ?? false;
                if (success == false)
                    this.Dispatcher.Invoke(() => DisplayError());
            });
        }

        /// <summary>
        /// Opens the search window modally and reloads only when it reports that apps were added.
        /// </summary>
        private void AddFromAppStore_Click(object sender, RoutedEventArgs e)
        {
            if (_manager == null)
                return;

            var window = new ManageAppsSearchWindowController(_manager) { Owner = System.Windows.Window.GetWindow(this) };
            window.ShowDialog();
            if (window.DidAddApps)
                LoadData();
        }

        /// <summary>
        /// Checks the selected apps of the visible tab for updates, or all of them when none is
        /// selected; an update installed to the device is followed like any install.
        /// </summary>
        private void CheckUpdates_Click(object sender, RoutedEventArgs e)
        {
            if (_manager == null)
                return;

            // The visible tab picks the list to read and tells the updates window whether it works
            // on device apps.
            var isDevice = DeviceSegment.IsSelected;
            var apps = GetSelectedAppsFromListView(isDevice ? DeviceListView : LibraryListView);
            var window = new ManageAppsUpdatesWindowController(_manager, apps, isDevice) { Owner = System.Windows.Window.GetWindow(this) };
            window.ShowDialog();
            if (!window.DidUpdate)
                return;

            // An update that installs to the device returns an operation, which is adopted like
            // Install_Click's so its notifications drive progress and the final reload. Otherwise
            // the lists reload at once.
            if (window.installOperation != null)
            {
                StartLoadingWithMessage("");
                _installOperation = window.installOperation;
            }
            else
                LoadData();
        }
        #endregion
        #region Actions
        #region Install/Uninstall
        /// <summary>
        /// Installs the selected library apps. An empty selection does nothing, and the stored
        /// operation's end notification reloads both lists.
        /// </summary>
        private void Install_Click(object sender, RoutedEventArgs e)
        {
            var toInstall = GetSelectedAppsFromListView(LibraryListView);
            if (toInstall.Count == 0)
                return;
            
            StartLoadingWithMessage("");
            _installOperation = _manager?.installAppsToDevice(new iOSApp_ObjectVector(toInstall)).unsafePointer();
        }
        
        /// <summary>
        /// Uninstalls the selected device apps through the same install-operation path, so progress
        /// and the final reload work the same way.
        /// </summary>
        private void Uninstall_Click(object sender, RoutedEventArgs e)
        {
            var toUninstall = GetSelectedAppsFromListView(DeviceListView);
            if (toUninstall.Count == 0)
                return;
            
            StartLoadingWithMessage("");
            _installOperation = _manager?.uninstallAppsFromDevice(new iOSApp_ObjectVector(toUninstall)).unsafePointer();
        }
        #endregion
        #region Library
        /// <summary>
        /// Delete only removes downloaded files, while DeleteAndHide hides entries in the manager;
        /// both take the raw library selection and filter it in the helpers below.
        /// </summary>
        private void Delete_Click(object sender, RoutedEventArgs e)
        {
            RemoveAppsFromLibrary(LibraryListView.GetSelectedItems<iOSAppDisplayItem>());
        }
        
        private void DeleteAndHide_Click(object sender, RoutedEventArgs e)
        {
            RemoveAndHideAppsFromLibrary(LibraryListView.GetSelectedItems<iOSAppDisplayItem>());
        }
        
        private void Download_Click(object sender, RoutedEventArgs e)
        {
            DownloadAppsToLibrary(LibraryListView.GetSelectedItems<iOSAppDisplayItem>());
        }
        
        /// <summary>
        /// The per-row button toggles: a downloaded item is removed from the library, and any other
        /// item is downloaded. DownloadAppsToLibrary skips it if it is already downloading.
        /// </summary>
        private void CellAction_Click(object sender, RoutedEventArgs e)
        {
            var item = LibraryListView.GetDataObject<iOSAppDisplayItem>(sender as DependencyObject);
            if (item == null) return;
            var items = new List<iOSAppDisplayItem> { item };
            
            if (item.IsDownloaded)
                RemoveAppsFromLibrary(items);
            else
                DownloadAppsToLibrary(items);
        }
        
        /// <summary>
        /// Stops the row's download if it has one. If the operation then reports it ended while
        /// stopped, the download handler takes the DownloadDidEnd path.
        /// </summary>
        private void CancelDownload_Click(object sender, RoutedEventArgs e)
        {
            LibraryListView.GetDataObject<iOSAppDisplayItem>(sender as DependencyObject)?.DownloadOperation?.stop();
        }
        #endregion
        #region Device
        /// <summary>
        /// Pushes an extract page for the selected device apps as the next wizard step; the
        /// selection may be empty.
        /// </summary>
        private void BackUp_Click(object sender, RoutedEventArgs e)
        {
            if (_manager == null)
                return;

            var apps = GetSelectedAppsFromListView(DeviceListView);
            
            var wizard = new ManageAppsWizardExtractAppViewController(_manager, apps);
            Wizard?.InsertNextController(wizard, showChildController: true);
        }
        
        private void Restore_Click(object sender, RoutedEventArgs e)
        {
            if (_manager == null)
                return;

            // Passing null gives the restore page no preselected files, unlike the drop path,
            // which passes dropped paths.
            var wizard = new ManageAppsWizardRestoreAppViewController(_manager, null);
            Wizard?.InsertNextController(wizard, showChildController: true);
        }
        #endregion
        #region Purchase History
        /// <summary>
        /// Load purchased apps from user's account
        /// </summary>
        private void AddFromPurchaseHistory(object sender, RoutedEventArgs e)
        {
            // Fetches purchase history on a background thread. On success LoadData rebuilds the
            // lists. On failure the lists are shown again without setting LoadingFailed, so the
            // page leaves the loading state with its previous content.
            StartLoadingWithMessage(L10N.Localize("AppsLoadingFromPurchaseHistory_Label"));
            
            var thread = new Thread(() =>
            {
                var success = _manager?.getAppsFromPurchaseHistory() ?? false;
                
                this.Dispatcher.Invoke(() =>
                {
                    if (success)
                    {
                        // This does not remove the loading placeholders. The operation lasts, sends notifications, and these notifications
                        // update placeholders. When operation is complete, we refresh the listview.
                        LoadData();
                    }
                    else
                    {
                        IsLoading = false;
                        LoadingMessage = "";
                        LoadingVisibility = Visibility.Hidden;
                        AppleIDVisibility = Visibility.Visible;
                        AppsVisibility = Visibility.Visible;
                    }
                });
            });
            
            thread.Start();
        }
        #endregion
        #region IPA
        /// <summary>
        /// The dialog result, possibly null or empty, goes straight to AddAppsToLibraryAsync, which
        /// ignores both cases.
        /// </summary>
        private void AddIPA_Click(object sender, RoutedEventArgs e)
        {
            var filePaths = DialogBoxWindow.ShowOpenDialog(filter: "iOS Application Archive (*.ipa)|*.ipa;*.IPA");
            AddAppsToLibraryAsync(filePaths);
        }
        
        private void InstallIPA_Click(object sender, RoutedEventArgs e)
        {
            // A null dialog result becomes an empty list, so cancelling the dialog returns before
            // entering the loading state.
            var filePaths = new List<String>(DialogBoxWindow.ShowOpenDialog(filter: "iOS Application Archive (*.ipa)|*.ipa;*.IPA") ?? new String[0]);
            if (filePaths.Count == 0)
                return;
            
            StartLoadingWithMessage("");
            
            _installOperation = _manager?.installAppsToDevice(new String_Vector(filePaths), true).unsafePointer();
        }
        
        /// <summary>
        /// Adds the files on a background task, then reloads on the UI thread. The loading state
        /// set first stays until that reload finishes.
        /// </summary>
        private void AddAppsToLibraryAsync(String[] ipaPaths)
        {
            if (ipaPaths == null || ipaPaths.Length == 0)
                return;
            
            StartLoadingWithMessage("");
            
            Task.Factory.StartNew(() =>
            {
                _manager?.addAppsToLibrary(new String_Vector(ipaPaths));
                
                this.Dispatcher.Invoke(() => LoadData());
            });
        }
        
        /// <summary>
        /// Exports only selected items that are downloaded and have an app. It returns silently
        /// when none qualify or no folder is chosen, and extraction runs in the background without
        /// a loading state or reload.
        /// </summary>
        private void ExportIPA_Click(object sender, RoutedEventArgs e)
        {
            var downloadedApps = new List<iOSApp>();
            
            foreach (var item in LibraryListView.SelectedItems.CompactMap<iOSAppDisplayItem>())
                if (item.IsDownloaded && item.iOSApp != null)
                    downloadedApps.Add(item.iOSApp);
            
            if (downloadedApps.Count == 0)
                return;

            var targetFolder = DialogBoxWindow.ShowFolderBrowserDialog();
            if (targetFolder == null || targetFolder.Length == 0)
                return;
        
            Task.Factory.StartNew(() =>
            {
                _manager?.extractAppsFromLibrary(new iOSApp_ObjectVector(downloadedApps), targetFolder);
            });
        }
        #endregion
        /// <summary>
        /// Opens the clicked button's own context menu anchored to that button, so the menu appears
        /// next to it.
        /// </summary>
        private void MoreActions_Click(object sender, RoutedEventArgs e)
        {
            var button = sender as System.Windows.Controls.Button;
            if (button != null)
            {
                button.ContextMenu.PlacementTarget = button;
                button.ContextMenu.IsOpen = true;
            }
        }

        #endregion
        #region UI
        /// <summary>
        /// Device selection changes both the selected apps label and the uninstall button. Marking
        /// the event handled keeps it from bubbling to parent handlers.
        /// </summary>
        private void DeviceListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateSelectedAppsLabel();
            UpdateDeviceTabButtons();
            e.Handled = true;
        }

        /// <summary>
        /// Library selection only affects the install button, since the label counts device items
        /// only.
        /// </summary>
        private void LibraryListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateLibraryTabButtons();
            e.Handled = true;
        }
        #endregion
        #region View
        /// <summary>
        /// Keeps the selection order and skips display items that carry no app.
        /// </summary>
        private List<iOSApp> GetSelectedAppsFromListView(System.Windows.Controls.ListView listView)
        {
            var apps = new List<iOSApp>();

            foreach (var item in listView.SelectedItems.CompactMap<iOSAppDisplayItem>())
                if (item.iOSApp != null)
                    apps.Add(item.iOSApp);

            return apps;
        }

        /// <summary>
        /// Downloading items are left out, but the loading state is entered even if every item is
        /// filtered out. The hide runs in the background and is followed by a reload.
        /// </summary>
        private void RemoveAndHideAppsFromLibrary(List<iOSAppDisplayItem> appItems)
        {
            if (appItems.Count == 0)
                return;
            
            StartLoadingWithMessage("");

            var apps = new List<iOSApp>();
            foreach (var item in appItems)
                if (item.IsDownloading == false)
                    if (item.iOSApp != null)
                        apps.Add(item.iOSApp);

            Task.Factory.StartNew(() =>
            {
                _manager?.hideAppsInLibrary(new iOSApp_ObjectVector(apps));
                this.Dispatcher.Invoke(() => LoadData());
            });
        }

        /// <summary>
        /// Only downloaded items that are not downloading are deleted, and each is marked with
        /// DeleteDidStart before the background removal. Results are matched back by bundle ID plus
        /// short version. For example, bundle "a.b" version "1.2" gives key "a.b1.2".
        /// </summary>
        private void RemoveAppsFromLibrary(List<iOSAppDisplayItem> appItems)
        {
            if (appItems.Count == 0)
                return;
            
            // Filter delete
            
            var itemsToDelete = new List<iOSAppDisplayItem>();
            
            foreach (var item in appItems)
            {
                if (item.IsDownloaded == true && item.IsDownloading == false)
                {
                    itemsToDelete.Add(item);
                    item.DeleteDidStart();
                }
            }
            
            Task.Factory.StartNew(() =>
            {
                var apps = new List<iOSApp>();

                foreach (var item in itemsToDelete)
                    if (item.iOSApp != null)
                        apps.Add(item.iOSApp);

                // A null manager yields an empty vector, so every item simply has its progress
                // hidden again.
                var deletedApps = _manager?.removeAppsFromLibrary(new iOSApp_ObjectVector(apps)) ?? new iOSApp_ObjectVector();
                var keyedDeletedApps = KeyedAppsForApps(deletedApps);
                
                this.Dispatcher.Invoke(() =>
                {
                    foreach (var item in itemsToDelete)
                    {
                        if (item.iOSApp == null)
                            continue;

                        var key = item.iOSApp.bundleID() + item.iOSApp.bundleShortVersionString();

                        // An item the manager did not report as deleted keeps its entry and only
                        // stops showing progress.
                        if (keyedDeletedApps.ContainsKey(key) == false)
                        {
                            item.ShowProgress = false;
                            continue;
                        }
                        
                        item.DeleteDidEnd();

                        // Deleted older versions leave the list, while the latest version stays as
                        // an entry after DeleteDidEnd.
                        if (!item.IsLatestVersion)
                            _LibraryApps.Remove(item);
                    }
                });
            });
        }
        
        /// <summary>
        /// Dictionary.Add throws on a repeated key, so two returned apps with the same bundle ID
        /// and short version would raise an exception here.
        /// </summary>
        private Dictionary<String, iOSApp> KeyedAppsForApps(iOSApp_ObjectVector apps)
        {
            Dictionary<String, iOSApp> dictionary = new Dictionary<string, iOSApp>();

            foreach (iOSApp app in apps)
            {
                var key = app.bundleID() + app.bundleShortVersionString();
                dictionary.Add(key, app);
            }

            return dictionary;
        }
        
        /// <summary>
        /// Only items that are neither downloaded nor downloading start a download, so repeated
        /// clicks do not start a second operation.
        /// </summary>
        private void DownloadAppsToLibrary(List<iOSAppDisplayItem> appItems)
        {
            var itemsToDownload = new List<iOSAppDisplayItem>();

            foreach (var item in appItems)
            {
                if (item.IsDownloaded == false && item.IsDownloading == false)
                {
                    itemsToDownload.Add(item);
                }
            }

            StartDownloadOfAppItems(itemsToDownload);
        }

        /// <summary>
        /// Each item gets its own operation, kept in _downloadOperations so its notifications reach
        /// it; previous versions are kept. If the manager returns no operation, the item is left
        /// unchanged.
        /// </summary>
        private void StartDownloadOfAppItems(List<iOSAppDisplayItem> items)
        {
            if (items.Count == 0)
                return;

            foreach (var item in items)
            {
                var operation = _manager?.downloadAppToLibrary(new NORSANEX.iOSApp_SafePointer(item.iOSApp), keepPreviousVersions: true).unsafePointer();
                if (operation != null)
                {
                    _downloadOperations.Add(operation);
                    item.DownloadDidStart(operation);
                }
            }
        }
        
        /// <summary>
        /// AddFromAppStore needs a signed-in account, and Install needs at least one selected
        /// library item.
        /// </summary>
        private void UpdateLibraryTabButtons()
        {
            AddFromAppStore_Button.IsEnabled    = AppleID?.Length > 0;
            InstallButton.IsEnabled             = LibraryListView.SelectedItems.Count > 0;
        }
        
        private void UpdateDeviceTabButtons()
        {
            var selectedOne = DeviceListView.SelectedItems.Count > 0;
            UninstallButton.IsEnabled           = selectedOne;
        }
    
        /// <summary>
        /// Enables menu entries by their Tag. isLibraryEmpty is true when nothing is selected,
        /// which lets update checks run over all apps. For example, a selection of one downloaded
        /// and one missing item enables Download, Delete, Export and CheckUpdates.
        /// </summary>
        private void LibraryContextMenu_Opened(Object sender, RoutedEventArgs e)
        {
            var contextMenu         = sender as System.Windows.Controls.ContextMenu;
            if (contextMenu == null)
                return;
            
            var selectedItems           = LibraryListView.SelectedItems.CompactMap<iOSAppDisplayItem>();
            var atLeastOneHavingFile    = false;
            var isLibraryEmpty          = selectedItems.Count == 0;

            foreach (var item in selectedItems)
            {
                if (item.IsDownloaded)
                {
                    atLeastOneHavingFile = true;
                    break;
                }
            }

            foreach (var element in contextMenu.Items)
            {
                var menuItem = element as System.Windows.Controls.MenuItem;
                if (menuItem == null)
                    continue;
                var value = menuItem.Tag.ToString();
                if (value == "InstallApps")
                {
                    menuItem.IsEnabled = selectedItems.Count > 0;
                } else if (value == "DownloadApps")
                {
                    var atLeastOneMissingFile = false;
                    foreach (var item in selectedItems)
                    {
                        if (item.IsDownloaded == false && item.IsDownloading == false)
                        {
                            atLeastOneMissingFile = true;
                            break;
                        }
                    }
                    menuItem.IsEnabled = atLeastOneMissingFile;
                } else if (value == "DeleteApps")
                {
                    menuItem.IsEnabled = atLeastOneHavingFile;
                } else if (value == "DeleteAndHideApps")
                {
                    var atLeastOneNotDownloading = false;
                    foreach (var item in selectedItems)
                    {
                        if (item.IsDownloading == false)
                        {
                            atLeastOneNotDownloading = true;
                            break;
                        }
                    }
                    menuItem.IsEnabled = atLeastOneNotDownloading;
                } else if (value == "CheckUpdatesForApps")
                {
                    // Update checks need a downloaded item in the selection, or an empty
                    // selection, which means checking all library apps.
                    menuItem.IsEnabled = atLeastOneHavingFile || isLibraryEmpty;
                } else if (value == "ImportIPA")
                {
                    menuItem.IsEnabled = AppleID?.Length > 0;
                } else if (value == "ExportIPA")
                {
                    menuItem.IsEnabled = atLeastOneHavingFile;
                }
            }
        }

        /// <summary>
        /// Extract and restore entries depend on DeviceCanBackup. Extract also needs a selection,
        /// while InstallIPA and CheckUpdates are always enabled.
        /// </summary>
        private void DeviceContextMenu_Opened(Object sender, RoutedEventArgs e)
        {
            var contextMenu         = sender as System.Windows.Controls.ContextMenu;
            if (contextMenu == null)
                return;
            
            var selected = DeviceListView.SelectedItems;
            
            foreach (var element in contextMenu.Items)
            {
                var menuItem = element as System.Windows.Controls.MenuItem;
                if (menuItem == null)
                    continue;
                var value = menuItem.Tag.ToString();
                if (value == "UninstallApps")
                {
                    menuItem.IsEnabled = selected.Count > 0;
                } else if (value == "ExtractApps")
                {
                    if (DeviceCanBackup == false)
                        menuItem.IsEnabled = false;
                    else
                        menuItem.IsEnabled = selected.Count > 0;
                } else if (value == "RestoreApps")
                {
                    if (DeviceCanBackup == false)
                        menuItem.IsEnabled = false;
                    else
                        menuItem.IsEnabled = true;
                } else if (value == "InstallIPA")
                {
                    menuItem.IsEnabled = true;
                } else if (value == "CheckUpdatesForApps")
                {
                    menuItem.IsEnabled = true;
                }
            }
        }
        #endregion
        #region D&D
        /// <summary>
        /// Arms a drag only when the press lands on an item container of the list shown by the
        /// selected segment. Pressing an image inside a button of an already selected item does not
        /// arm, so the row's buttons still receive the click.
        /// </summary>
        private void OnPreviewMouseLeftButtonDown(object o, MouseButtonEventArgs a)
        {
            var listView = LibrarySegment.IsSelected ? LibraryListView : DeviceListView;
            var selectedContainer = ItemsControl.ContainerFromElement(listView, a.OriginalSource as DependencyObject) as ListBoxItem;
            if (selectedContainer == null)
                return;
            var selectedItem = selectedContainer.DataContext as iOSAppDisplayItem;
            if (selectedItem == null)
                return;
            
            // if outside a ListItem OR above a delete button
            if (listView.SelectedItems.Contains(selectedItem))
            {
                var image = a.OriginalSource as System.Windows.Controls.Image;
                if (image != null && image.Parent is System.Windows.Controls.Button)
                    return;
                // Those are the UI buttons inside each item cell
            }
            // Init drag and drop
            _DragStarted    = false;
            _Dragging       = true;
        }
        /// <summary>
        /// _Dragging is set by a press on an item, and _DragStarted stops a second drag from the
        /// same press; mouse up clears both.
        /// </summary>
        private bool    _DragStarted    { get; set; }
        private bool    _Dragging       { get; set; }

        /// <summary>
        /// Starts at most one drag per press. _DragStarted is set before the checks, so a failed
        /// attempt is not retried until the button is pressed again.
        /// </summary>
        private void OnMouseMove()
        {
            if (_Dragging == false || _DragStarted)
                return;
            
            var listView = LibrarySegment.IsSelected ? LibraryListView : DeviceListView;
            
            _DragStarted = true;
            
            var items = GetSelectedAppsFromListView(listView);
            
            if (items.Count == 0)
                return;
            
            // Library drags need a signed-in account and only carry items stored in the library.
            // The drop target path then receives the apps through a background extraction.
            if (LibrarySegment.IsSelected)
            {
                // Already signed?
                if (AppleID.Length == 0)
                    return;

                var downloadedItems = new List<iOSApp>();

                foreach (var item in items)
                    if (item.isStoredInLibrary())
                        downloadedItems.Add(item);

                if (downloadedItems.Count == 0)
                    return;

                DatasetCopyHelper.StartDrag(listView, new DraggedIcon { ItemsCount = (UInt32)downloadedItems.Count }, path =>
                {
                    if (path == null || path.Length == 0)
                        return;
                    
                    Task.Factory.StartNew(() => _manager?.extractAppsFromLibrary(new iOSApp_ObjectVector(downloadedItems), path));
                }, DragDropEffects.Copy);
            }
            else
            {
                // Device drags carry all selected apps. Dropping them on a folder pushes an
                // extract page for that path instead of extracting directly.
                DatasetCopyHelper.StartDrag(listView, new DraggedIcon { ImageNamed = "cydaTraAppFileIcon.ico", ItemsCount = (UInt32)items.Count }, path =>
                {
                    if (path == null || path.Length == 0)
                        return;
                    
                    if (_manager != null)
                    {
                        var wizard = new ManageAppsWizardExtractAppViewController(_manager, items, path);
                        Wizard?.InsertNextController(wizard, showChildController: true);
                    }
                }, DragDropEffects.Copy);
            }
        }
        #endregion
        #region Drop
        /// <summary>
        /// The library tab accepts only dropped .ipa files and adds them in the background. On the
        /// device tab, any .cydatraapp file sends every dropped file, IPAs included, to the restore
        /// page, while IPAs alone install directly and are followed as the install operation.
        /// </summary>
        private void ListView_Drop(object sender, DragEventArgs e)
        {
            var targetIpas  = e.GetFilePaths(new [] { ".ipa" });
            if (LibrarySegment.IsSelected)
            {
                if (targetIpas.Count == 0)
                    return;
                AddAppsToLibraryAsync(targetIpas.ToArray());
            }
            else
            {
                var targetApps  = e.GetFilePaths(new [] { ".cydatraapp" });
                if (targetIpas.Count == 0 && targetApps.Count == 0)
                    return;
                
                if (targetApps.Count > 0)
                {
                    targetApps.AddRange(targetIpas);
                    if (_manager != null)
                    {
                        var wizard = new ManageAppsWizardRestoreAppViewController(_manager, targetApps);
                        Wizard?.InsertNextController(wizard, showChildController: true);
                    }
                }
                else if (targetIpas.Count > 0)
                {
                    StartLoadingWithMessage("");

                    _installOperation = _manager?.installAppsToDevice(new String_Vector(targetIpas), true).unsafePointer();
                }
            }
        }
        #endregion
    }
}
