/*
 * Hosts the main window: it wires window lifetime events, receives commands from other processes
 * and from command-line arguments, and swaps the content pane between the home view, device views
 * and wizards. Other processes reach it in two ways: WM_COPYDATA messages go through WndProc and
 * RouteDataMessage, and dictionaries from the named messenger go through ApplicationNotification,
 * which also replays launch arguments when a matching device connects. DetailViewController is the
 * one shared switch for what the window shows, and OnPropertyChanged turns each change into an
 * archive reset, disposal of the old controller and an animated transition. The operations side
 * panel, the operations popover and the hint view are shown and hidden around that pane. Setup is
 * spread over the constructor (handlers and notifications), Initialized (content and device
 * hooks), Loaded (message hook and files) and ContentRendered (device discovery and license
 * activation).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Animation;
using NORSANEX;
using NORSANEX.Helpers;
using NORSANEX.Interop;
using NORSANEX.Notifications;
using CydaTra.Datasets.BaseClasses;
using CydaTra.Devices;
using CydaTra.Helpers;
using static CydaTra.Helpers.IPC;
using CydaTra.Operations;
using CydaTra.Properties;
using CydaTra.Registration;
using CydaTra.Shared.Operations;
using CydaTra.UICustom.DialogBox;
using CydaTra.UserInteraction;
using CydaTra.Wizards;
using CydaTra.Wizards.Backup;
using CydaTra.Wizards.Erase;
using CydaTra.Wizards.ExportAllData;
using CydaTra.Wizards.ManageApps;
using CydaTra.Wizards.QuickTransfer;
using CydaTra.Wizards.Restore;
using UpdateWizardWindowController = CydaTra.Wizards.Update.UpdateWizardWindowController;
using ValueTransformers;
using DevKit.AppCenter;
using AppCenter = DevKit.AppCenter.AppCenter;
using URL = DevKit.URL;
using DevKit.Updates;
using ViewKit;
using DevKit.About;
using Window = System.Windows.Window;
using BetterDP;

namespace CydaTra
{
    public partial class MainWindowController : MainWindowBase, ICommandRouter, IUserInteractionManagerDelegate
    {
        /// <summary>
        /// Created on the first ShowPreferencesWindowForTitle call and kept for reuse, so later
        /// calls refocus or reshow the same window instead of rebuilding its ten pages.
        /// </summary>
        private PreferencesWindowController PreferencesWindowController;
        /// <summary>
        /// The flag carries the AppRegistered value at the time the event is raised.
        /// </summary>
        public delegate void OnRegistrationStatusChangedHandler(bool activated);
        /// <summary>
        /// Raised when AppRegistered changes, and also when any of the license-kind properties or
        /// ViewDevicesLinkedToLicense changes; in those cases it passes the current AppRegistered
        /// value, not the changed property.
        /// </summary>
        public event OnRegistrationStatusChangedHandler OnRegistrationStatusChanged;
        /// <summary>
        /// Raised only when AppRegistered itself changes, never for the other license properties.
        /// </summary>
        public event OnRegistrationStatusChangedHandler AppRegisteredChanged;
        public delegate void OnDetailViewControllerChangedHandler();
        /// <summary>
        /// Raised last in DetailViewControllerDidChange, after the new content is in place and
        /// ForceDarkTopBar has been updated.
        /// </summary>
        public event OnDetailViewControllerChangedHandler OnDetailViewControllerChanged;
        /// <summary>
        /// Both popover events are raised from the IsVisibleChanged handler installed in
        /// WindowDidLoad, with the popover view as sender.
        /// </summary>
        public event EventHandler OperationPopoverOpened;
        public event EventHandler OperationPopoverClosed;
        /// <summary>
        /// Raised when ShowOperations adds the panel and, for closing, only after the slide-out
        /// animation has finished.
        /// </summary>
        public event EventHandler OperationOverlayOpened;
        public event EventHandler OperationOverlayClosed;
        /// <summary>
        /// Checked by OnClosing; a handler returning false cancels the close. When no handler is
        /// set, or it returns true, the window closes.
        /// </summary>
        public Func<Window, bool> WindowShouldClose { get; set; }
        /// <summary>
        /// Held in fields so the observers stay reachable for as long as the window is.
        /// </summary>
        GenericObserver ArchiveObserver;
        GenericObserver SelectDeviceObserver;

        /// <summary>
        /// Handles the first Loaded event: it installs the message hook, starts a background
        /// cleanup of the temp folder, opens a document named on the command line and subscribes to
        /// the named messenger.
        /// </summary>
        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Detaching first means the body runs once, even if Loaded is raised again later when
            // the window is reloaded.
            Loaded -= OnLoaded;

            // Turns on visual styles for any Windows Forms controls hosted by the app; a failure
            // here is ignored and loading goes on.
            try
            {
                global::System.Windows.Forms.Application.EnableVisualStyles();
            }
            catch { }

            // The HwndSource exists only once the window has a native handle, which it has by
            // Loaded; the hook lets WM_COPYDATA from other processes reach WndProc.
            var source = PresentationSource.FromVisual(this) as HwndSource;
            source?.AddHook(WndProc);

            // Runs on a thread-pool task and deletes leftover executables in
            // LocalApplicationData\Temp whose names start with a fixed prefix. Errors from each
            // file and from the directory listing are swallowed, so the cleanup never affects
            // loading.
            new System.Threading.Tasks.Task(() =>
            {
                try
                {
                    var files = System.IO.Directory.GetFiles(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Temp"), "iMazing_*");

                    foreach (string file in files)
                    {
                        try
                        {
                            // The extension test is an exact, case-sensitive match, so only files
                            // ending in lowercase ".exe" are deleted and other matching files are
                            // kept.
                            if (System.IO.Path.GetExtension(file) == ".exe")
                            {
                                System.IO.File.Delete(file);
                            }
                        }
                        catch { }
                    }
                }
                catch { }

            }).Start();

            // Opens only the first existing backup or app document named on the command line; the
            // break skips any later ones.
            try
            {
                foreach (string arg in Environment.GetCommandLineArgs())
                {
                    // The first argument is the executable path, and its extension matches neither
                    // document extension, so it falls through these checks.
                    if (arg.Length > 0 && System.IO.Path.HasExtension(arg))
                    {
                        if (System.IO.Path.GetExtension(arg) == Documents.BackupDocument.FileExtension || System.IO.Path.GetExtension(arg) == Documents.AppDocument.FileExtension)
                        {
                            if (System.IO.File.Exists(arg))
                            {
                                // OpenFile defers its real work to a timer, so this returns at
                                // once and loading continues.
                                OpenFile(arg);
                                break;
                            }
                        }
                    }
                }
            }
            catch { }

            // If no messenger is returned for that name, no dictionaries from other processes are
            // handled; otherwise each received dictionary goes to ApplicationNotification.
            Messenger messenger = Messenger.MessengerFor("iMazing Mini");
            if (messenger != null)
            {
                messenger.Received += d =>
                {
                    ApplicationNotification(d);
                };
            }
        }

        /// <summary>
        /// The message is marked handled only when it
        /// decodes as a CopyDataMessage. Other messages, or payloads that fail to decode, pass
        /// through to default processing.
        /// </summary>
        private IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == User32.WM_COPYDATA)
            {
                // Reads the COPYDATASTRUCT that lParam points to; a null result means the payload
                // did not decode.
                var dataMessage = CopyDataMessage.DataMessageFromCopyDataStruct(lParam);
                if (dataMessage != null)
                {
                    RouteDataMessage(dataMessage);
                    handled = true;
                }
            }
            // Zero is returned in every case; the handled flag alone tells WPF whether to keep
            // processing the message.
            return IntPtr.Zero;
        }

        /// <summary>
        /// Dispatches a decoded message by its Name. A message whose Id and Name fail
        /// IsValidDataMessageID is dropped before any handler runs, and names not listed below are
        /// ignored.
        /// </summary>
        public void RouteDataMessage(CopyDataMessage message)
        {
            if (!DataMessageID.IsValidDataMessageID(message.Id, message.Name))
            {
                return;
            }

            switch (message.Name)
            {
                case "DropLocation":
                    {
                        RouteDropLocationMessage(message);
                        break;
                    }
                case "PasteLocation":
                    {
                        RoutePasteLocationMessage(message);
                        break;
                    }
                case "Activation":
                    {
                        RouteActivationMessage(message);
                        break;
                    }
                case "OpenFile":
                    {
                        RouteOpenFileMessage(message);
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        private void RouteDropLocationMessage(CopyDataMessage message)
        {
            // Content that is not a string is ignored; the location string goes straight to
            // DatasetCopyHelper.
            if (message.Content is string location)
            {
                DatasetCopyHelper.DoDropAtLocation(location);
            }
        }

        private void RoutePasteLocationMessage(CopyDataMessage message)
        {
            if (message.Content is string location)
            {
                DatasetCopyHelper.DoPasteAtLocation(location);
            }
        }

        private void RouteActivationMessage(CopyDataMessage message)
        {
            // Content that is missing, not a string or empty is ignored.
            if (!(message.Content is string url) || url.Length == 0)
            {
                return;
            }

            try
            {
                // The Uri constructor throws on a malformed string; that exception, like any from
                // the handler, is swallowed.
                RegistrationWindowController.Shared.HandleActivationURL(new Uri(url));
            }
            catch { }
        }

        private void RouteOpenFileMessage(CopyDataMessage message)
        {
            if (message.Content is string path)
            {
                OpenFile(path);
            }
        }

        /// <summary>
        /// Brings this process's main window to the front, then waits 500 ms on a dispatcher timer
        /// before acting on the path by its extension. App documents only show an information
        /// alert, backup documents are registered with BackupManager, and other extensions do
        /// nothing.
        /// </summary>
        private void OpenFile(string path)
        {
            try
            {
                User32.SetForegroundWindow(System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle);
                System.Windows.Threading.DispatcherTimer showInfoTimer = new System.Windows.Threading.DispatcherTimer
                {
                    Interval = TimeSpan.FromMilliseconds(500)
                };

                showInfoTimer.Tick += (o, e) =>
                {
                    // Stopping on the first tick makes the timer fire once.
                    showInfoTimer.Stop();

                    try
                    {
                        if (System.IO.Path.GetExtension(path) == Documents.AppDocument.FileExtension)
                        {
                            MessageBox.Show(this, L10N.Localize("iMazingAppOpenInfoAlert_Info"), L10N.Localize("iMazingAppOpenInfoAlert_Title"));
                        }
                        else if (System.IO.Path.GetExtension(path) == Documents.BackupDocument.FileExtension)
                        {
                            // If getInstance returns null, the backup path is dropped silently.
                            BackupManager bm = BackupManager.getInstance();

                            if (bm != null)
                            {
                                bm.addBackup(path);
                            }
                        }
                    }
                    catch { }
                };

                showInfoTimer.Start();
            }
            catch { }
        }

        /// <summary>
        /// Saves the first-launch flag and the window placement before asking WindowShouldClose, so
        /// both are stored even when the close is then cancelled.
        /// </summary>
        private void OnClosing(object sender, CancelEventArgs e)
        {
            try
            {
                if (Settings.Default.firstLaunch)
                {
                    Settings.Default.firstLaunch = false;
                    Settings.Default.Save();
                }
            }
            catch { }

            try
            {
                Settings.Default.mainWindowPlacement = GetPlacement();
                Settings.Default.Save();
            }
            catch { }

            // The invocation yields a nullable bool; with no handler it is null, which is not
            // equal to false, so closing goes on.
            if (WindowShouldClose?.Invoke(this) == false)
            {
                e.Cancel = true;
            }
            else
            {
                if (IsVisible)
                {
                    try
                    {
                        // Any InvalidOperationException from calling Close while the window is
                        // already closing is ignored.
                        Close();
                    }
                    catch (InvalidOperationException) { }
                }

                // Returns focus to the owner window, if there is one, once this window is going
                // away.
                Owner?.Focus();
            }
        }

        /// <summary>
        /// Runs after the first render: device discovery starts only when the component check
        /// passes, a service is started on a background task, license-file activation is tried, and
        /// then the first argument using the app's URL scheme is handled as an activation URL.
        /// </summary>
        private void OnContentRendered(object sender, EventArgs e)
        {
            if (iTunes.Instance.HasAllRequiredAppleComponentsInstalled(true))
            {
                // When the component check fails, DeviceItemProvider is not started here, and no
                // device add or remove events reach the handlers set in WindowDidLoad.
                DeviceItemProvider.Shared.Start();
            }

            try
            {
                new System.Threading.Tasks.Task(() =>
                {
                    iTunesServiceManager.GetInstance().StartiTunesService();

                }).Start();
            }
            catch { }

            RegistrationWindowController.Shared.ActivateWithLicenseFile();

            // An empty string marks that no matching argument was found; only the first match is
            // used.
            string urlFromCommandline = "";
            try
            {
                foreach (string arg in Environment.GetCommandLineArgs())
                {
                    if (arg.StartsWith("imz://"))
                    {
                        urlFromCommandline = arg;
                        break;
                    }
                }

                if (urlFromCommandline.Length > 0)
                {
                    // A malformed URL makes the Uri constructor throw, and the surrounding catch
                    // swallows it.
                    RegistrationWindowController.Shared.HandleActivationURL(new Uri(urlFromCommandline));
                }
            }
            catch { }
        }

        /// <summary>
        /// Up and Down move through the focused list box and keep the selected row in view; the first
        /// key on a list without selection selects its first (Up) or last (Down) row.
        /// </summary>
        void OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Key == Key.Up) || (e.Key == Key.Down))
            {
                ListBox listBox;
                // When a row has focus, the enclosing ListBox is found through the visual tree and
                // that row is scrolled into view; the key stays unhandled, so the list's own
                // navigation still moves the selection.
                if (Keyboard.FocusedElement is ListBoxItem)
                {
                    ListBoxItem item = (Keyboard.FocusedElement as ListBoxItem);
                    listBox = NORSANEX.CSharp.Windows.Helpers.VisualAncestor.Find<ListBox>(item);
                    listBox?.ScrollIntoView(item.Content);
                }
                else if ((listBox = Keyboard.FocusedElement as ListBox) != null)
                {
                    // An empty list leaves the key to default handling.
                    if (listBox.Items.Count < 1)
                        return;
                    if (listBox.SelectedItem == null)
                    {
                        if (e.Key == Key.Up)
                            listBox.SelectedItem = listBox.Items[0];
                        else if (e.Key == Key.Down)
                            listBox.SelectedItem = listBox.Items[listBox.Items.Count - 1];
                    }
                    // ContainerFromItem returns null when no container has been generated for the
                    // item, so focus may not move; e.Handled is true only when Focus succeeded,
                    // and otherwise the list handles the key itself.
                    if (listBox.SelectedItem != null)
                    {
                        listBox.ScrollIntoView(listBox.SelectedItem);
                        ListBoxItem lbi = listBox.ItemContainerGenerator.ContainerFromItem(listBox.SelectedItem) as ListBoxItem;
                        if (lbi != null)
                            e.Handled = lbi.Focus();
                    }
                }
            }
        }

        private void WillShowAlertBox(object sender, EventArgs e)
        {
        }

        private void DidShowAlertBox(object sender, EventArgs e)
        {
        }

        [BetterDP.DP]
        public HomeViewController HomeViewController
        {
            // The BetterDP Get and Set helpers back this property; the DP attribute makes it a
            // dependency property, so bindings see the new value.
            get { return this.Get<HomeViewController>(); }
            set { this.Set(value); }
        }

        /// <summary>
        /// Null until WindowDidLoad creates it; ShowOperations, HideOperations and the
        /// generic-screen methods check for null before using it.
        /// </summary>
        public OperationListViewController OperationViewController { get; set; }

        /// <summary>
        /// A static constructor runs once, before the first instance; it prepares every
        /// [BetterDP.DP] property of this type before any instance reads or writes one.
        /// </summary>
        static MainWindowController()
        {
            BetterDP.DP.InitializeProperties(typeof(MainWindowController));
        }

        /// <summary>
        /// Registers this window as the command router, subscribes to its own lifetime events,
        /// restores placement and appearance, and creates HomeViewController and
        /// OperationPopoverView before InitializeComponent. It then hooks settings, the
        /// user-interaction manager, two notification observers and the named UI notifications, and
        /// finally starts observing.
        /// </summary>
        public MainWindowController()
        {
            ApplicationCommands.Shared.Initialize(this);

            PreviewKeyDown += OnPreviewKeyDown;
            Loaded += OnLoaded;
            Initialized += WindowDidLoad;
            ContentRendered += OnContentRendered;
            Closing += OnClosing;
            // Once the main window has closed, the whole process ends: through App.SafeShutdown
            // when the current application is an App, otherwise through Environment.Exit(0).
            Closed += (o, e) =>
            {
                App app = Application.Current as App;
                if (app != null)
                {
                    app.SafeShutdown();
                }
                else
                {
                    Environment.Exit(0);
                }
            };
            // The saved placement is set before InitializeComponent and before the window is
            // shown; OnClosing writes it back through GetPlacement.
            this.MainWindowPlacement = Settings.Default.mainWindowPlacement;
            HomeViewController = new HomeViewController();
            Title = "iMazing";

            // Only the value 1 forces the dark appearance here; any other value leaves the current
            // appearance unchanged at startup, whereas a later settings change to any value other
            // than 1 switches to Light.
            if (Settings.Default.appearanceOverride == 1)
            {
                ViewKit.Appearance.Shared.CurrentVisualAppearance = VisualAppearance.Dark;
            }

            // Must exist before WindowDidLoad, which subscribes to its IsVisibleChanged event
            // without a null check.
            OperationPopoverView = new OperationPopoverView();

            InitializeComponent();

            Settings.Default.PropertyChanged += ApplicationSettingsPropertyChanged;

            UserInteractionManager.Instance.WillShowAlertBox += WillShowAlertBox;
            UserInteractionManager.Instance.DidShowAlertBox += DidShowAlertBox;
            // This window becomes the manager's delegate, so the manager can call back into it,
            // for example through ShowHintData and ShowScreenData.
            UserInteractionManager.Instance.Delegate = this;

            // Dispatcher.Invoke runs the handler on the UI thread and blocks the posting thread
            // until it has finished, so notifications sent from worker threads may touch the
            // window.
            ArchiveObserver = new GenericObserver(n =>
            {
                Dispatcher.Invoke(() =>
                {
                    DidSelectArchive(n);
                });
            }, iOSDevice.NotificationArchiveHasBeenSelected);

            SelectDeviceObserver = new GenericObserver(n =>
            {
                Dispatcher.Invoke(() =>
                {
                    ShowSelectDeviceInteraction(n);
                });
            }, DeviceManager.NotificationSelectDevice);

            // Each registration gets the UI dispatcher, so the handlers run on the UI thread; the
            // device argument may be null, which is why most handlers check it first.
            UINotifications.Register("SelectConnectedDevice", this, Dispatcher, (NORSANEX.UINotification notification, DeviceItem device) =>
            {
                Console.WriteLine("SelectConnectedDevice");
                ShowWizard(new SelectConnectedDeviceWizardWindowController(notification), null);
            });

            // Brings the analytics tracking mode in line with the config value, and changes it
            // only when the two disagree; when they already agree, nothing is called.
            UINotifications.Register("NORSANEX.Config.TrackingEnabledChanged", this, Dispatcher, (NORSANEX.UINotification notification, DeviceItem device) =>
            {
                if (!Config.Instance.trackingEnabled() && AppCenter.Shared.TrackingMode == DevKit.AppCenter.AppCenter.TrackingOptions.On)
                {
                    AppCenter.Shared.SetTrackingEnabled(false);
                }
                else if (Config.Instance.trackingEnabled() && AppCenter.Shared.TrackingMode == DevKit.AppCenter.AppCenter.TrackingOptions.Off)
                {
                    AppCenter.Shared.SetTrackingEnabled(true);
                }
            });

            // Reads the wizard name from the notification's "wizard" entry; a missing or empty
            // name is ignored. With a device it goes to the name-mapped ShowWizard overload,
            // without one to the single-argument overload.
            UINotifications.Register("ShowWizard", this, Dispatcher, (NORSANEX.UINotification notification, DeviceItem device) =>
            {
                if (!(notification.UIInfo.ValueOrNull("wizard")?.StringValue is string wizardName) || wizardName.Length == 0)
                {
                    return;
                }

                if (device != null)
                {
                    ShowWizard(wizardName, device);
                }
                else
                {
                    ShowWizard(wizardName);
                }
            });

            UINotifications.Register("ShowDeviceConsole", this, Dispatcher, (NORSANEX.UINotification notification, DeviceItem device) =>
            {
                if (device == null)
                {
                    return;
                }

                ShowConsole(device);
            });

            UINotifications.Register("ShowDeviceOptions", this, Dispatcher, (NORSANEX.UINotification notification, DeviceItem device) =>
            {
                if (device == null)
                {
                    return;
                }

                ShowOptions(device);
            });

            UINotifications.Register("ResetArchiveSelection", this, Dispatcher, (NORSANEX.UINotification notification, DeviceItem device) =>
            {
                if (device == null)
                {
                    return;
                }

                ResetArchiveSelection(device);
            });

            UINotifications.Register("OpenDevice", this, Dispatcher, (NORSANEX.UINotification notification, DeviceItem device) =>
            {
                if (device == null)
                {
                    return;
                }

                // Replacing DetailViewController triggers DetailViewControllerDidChange, which
                // animates the new device view in and disposes the old controller.
                DetailViewController = new DeviceViewController(device, DeviceViewController.DevicePage.Summary);
            });

            UINotifications.Register("ShowDataset", this, Dispatcher, (NORSANEX.UINotification notification, DeviceItem device) =>
            {
                if (device == null || !(notification.UIInfo.ValueOrNull("scheme")?.StringValue is string scheme))
                {
                    return;
                }

                // An unknown scheme gives a null dataset, and the notification is then ignored
                // instead of opening an empty view.
                Dataset dataset = Dataset.DatasetWithScheme(scheme, 0);

                if (dataset == null)
                {
                    return;
                }

                DetailViewController = new DeviceViewController(device, dataset);
            });

            // Called after every Register above, so no notification arrives before its handler
            // exists.
            UINotifications.StartObserving();

            // Reading Shared makes the registration controller exist from construction onward; the
            // discard only forces that access.
            RegistrationWindowController _ = RegistrationWindowController.Shared; // start
        }

        /// <summary>
        /// Handles Initialized: it puts the home view into the content presenter and hooks device
        /// add and remove events, creates the operations list and keeps the popover visibility
        /// field in sync.
        /// </summary>
        void WindowDidLoad(object sender, EventArgs e)
        {
            // Sets the frame rate that AnimatedContentControl uses for its content transitions.
            AnimatedContentControl.DefaultFrameRate = 15;

            ContentPresenter.SetContent(HomeViewController);

            // Every added device is offered to ProcessLaunchArgumentsForNewDevice, which acts at
            // most once per launch.
            DeviceItemProvider.Shared.OnDeviceAdded += (o, a) =>
            {
                DeviceItem device = o as DeviceItem;
                if (device != null)
                {
                    ProcessLaunchArgumentsForNewDevice(device);
                }
            };

            // If the removed device is the one the detail view shows, the pane is cleared, so
            // DetailViewControllerDidChange returns to the home view; removal is then also
            // reported to the other process through the IPC helper.
            DeviceItemProvider.Shared.OnDeviceRemoved += (o, c) =>
            {
                DeviceItem device = o as DeviceItem;
                if (device != null)
                {
                    DeviceViewController currentDeviceViewController = DetailViewController as DeviceViewController;
                    if (currentDeviceViewController != null && currentDeviceViewController.Item.IsEqual(device))
                    {
                        DetailViewController = null;
                    }
                    Helpers.IPC.SendMessageToiMazingMini("DeviceRemoved", device.Device.uid(), false);
                }
            };

            // The callback lets the operations list close the side panel through HideOperations.
            OperationViewController = new OperationListViewController(() => HideOperations());

            // Keeps OperationPopoverVisible matching the popover's real visibility and raises the
            // open or close event on each change.
            OperationPopoverView.IsVisibleChanged += (o, d) =>
            {
                if (OperationPopoverView.IsVisible)
                {
                    OperationPopoverVisible = true;
                    OperationPopoverOpened?.Invoke(OperationPopoverView, EventArgs.Empty);
                }
                else
                {
                    OperationPopoverVisible = false;
                    OperationPopoverClosed?.Invoke(OperationPopoverView, EventArgs.Empty);
                }
            };
        }

        /// <summary>
        /// Set once a launch-argument dictionary has been matched to a connected device; volatile
        /// makes that write visible to reads on other threads, so later device additions skip the
        /// scan.
        /// </summary>
        private volatile bool DidProcessLaunchArguments = false;

        /// <summary>
        /// Looks for a "--start-options:" argument whose remainder is Base64 of UTF-8 XML holding a
        /// MessageDictionary. If the dictionary's DeviceUID equals the new device's uid, the flag
        /// is set and the dictionary goes through ApplicationNotification, the same path as
        /// messenger messages.
        /// </summary>
        private void ProcessLaunchArgumentsForNewDevice(DeviceItem device)
        {
            try
            {
                Helpers.IPC.Messenger.MessageDictionary info = null;

                if (DidProcessLaunchArguments)
                {
                    return;
                }

                foreach (string arg in Environment.GetCommandLineArgs())
                {
                    if (arg.StartsWith("--start-options:"))
                    {
                        try
                        {
                            // The text after the prefix is decoded Base64, then read as UTF-8 and
                            // deserialized with XmlSerializer; any failure in these steps returns
                            // at once and skips any later arguments.
                            string fileName = arg.Substring("--start-options:".Length);

                            var bytes = Convert.FromBase64String(fileName);
                            string openArgument = System.Text.Encoding.UTF8.GetString(bytes);

                            var xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(CydaTra.Helpers.IPC.Messenger.MessageDictionary));
                            using (System.IO.StringReader stringReader = new System.IO.StringReader(openArgument))
                                info = xmlSerializer.Deserialize(stringReader) as CydaTra.Helpers.IPC.Messenger.MessageDictionary;
                        }
                        catch
                        {
                            return;
                        }

                        string uid;
                        // A dictionary without a string DeviceUID, or one with an empty value,
                        // ends the scan without setting the flag.
                        if (info == null || !info.ContainsKey("DeviceUID") || !(info["DeviceUID"] is string uidTemp))
                        {
                            return;
                        }

                        uid = uidTemp;

                        if (uid.Length == 0)
                        {
                            return;
                        }

                        // A different uid returns without setting the flag, so the same argument
                        // is checked again when the next device is added.
                        if (uid != device.Device.uid())
                        {
                            return;
                        }

                        DidProcessLaunchArguments = true;
                        ApplicationNotification(info);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Handles a dictionary from another process or from launch arguments. "Exit" shuts the
        /// application down and nothing else is read. An update or a removal request is then posted
        /// to the dispatcher, and independently a DeviceUID entry opens that device's summary page.
        /// </summary>
        private void ApplicationNotification(Messenger.MessageDictionary info)
        {
            try
            {
                if (info.ContainsKey("Exit"))
                {
                    Application.Current.Shutdown();
                    return;
                }

                // The update and removal keys are exclusive: a dictionary holding both is handled
                // as an update only. Both actions are queued with BeginInvoke, so they run after
                // this method returns.
                if (info.TryGetValue("UpdateInfoForDeviceWithUDID", out var updateValue) && updateValue is string updateUDID)
                {
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            // The update request looks the device up by UDID through
                            // ItemForDeviceUDID, while the removal request and DeviceUID use
                            // ItemForDeviceUID.
                            DeviceItem device = CydaTra.DeviceItemProvider.Shared.ItemForDeviceUDID(updateUDID);

                            if (device == null)
                            {
                                return;
                            }

                            (device.Device as iOSDevice)?.getBackup().unsafePointer()?.refreshInfo();
                            device.Device.refreshDeviceInfosASync(false, false);
                        }
                        catch { }
                    }));
                }
                else if (info.TryGetValue("DeviceRemoved", out var removedValue) && removedValue is string removeUID)
                {
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            DeviceItem device = CydaTra.DeviceItemProvider.Shared.ItemForDeviceUID(removeUID);

                            if (device == null)
                            {
                                return;
                            }

                            (device.Device as iOSDevice)?.remove();
                        }
                        catch { }
                    }));
                }

                // Checked regardless of the branches above, so one dictionary can both queue a
                // removal or update and open a device page; a missing, non-string or empty
                // DeviceUID stops here.
                if (!((info.ContainsKey("DeviceUID") ? info["DeviceUID"] as string : null) is string uid) || uid.Length == 0)
                {
                    return;
                }

                DeviceItem item = DeviceItemProvider.Shared.ItemForDeviceUID(uid);

                if (item == null)
                {
                    return;
                }

                DetailViewController = new DeviceViewController(item, DeviceViewController.DevicePage.Summary);
            }
            catch { }
        }

        /// <summary>
        /// Works as a counter rather than a bool, so nested blockers each need their own release.
        /// Example: true, true, false leaves 1, and the popover is still blocked; a further false,
        /// false gives -1, which is clamped back to 0.
        /// </summary>
        public void PreventOpeningOperationsPopover(bool flag)
        {
            if (flag)
            {
                PreventOpeningOperationsPopoverFlag++;
            }
            else
            {
                PreventOpeningOperationsPopoverFlag--;
            }

            if (PreventOpeningOperationsPopoverFlag < 0)
            {
                PreventOpeningOperationsPopoverFlag = 0;
            }
        }

        /// <summary>
        /// Adds one block now and releases it after the given delay through a one-shot dispatcher
        /// timer.
        /// </summary>
        public void PreventOpeningOperationsPopoverAndResetAfter(TimeSpan reset)
        {
            PreventOpeningOperationsPopover(true);

            DispatcherTimerHelper.Once(reset, () =>
            {
                PreventOpeningOperationsPopover(false);
            });
        }

        /// <summary>
        /// Read by ShowOperationPopover; any value above zero suppresses the popover.
        /// </summary>
        private int PreventOpeningOperationsPopoverFlag;

        /// <summary>
        /// Runs on the UI thread when a device reports that an archive has been selected; cached
        /// controllers for that device are discarded so they are rebuilt against the new archive.
        /// </summary>
        void DidSelectArchive(NORSANEX.Notification notification)
        {
            var device = notification.Sender as Device;
            if (device == null)
            {
                return;
            }

            DeviceControllerCache.Shared.InvalidateControllersForDevice(device);

            // DeviceCurrentlyProcessing is cleared 500 ms later; that re-enables CommandTargets
            // and, through OnPropertyChanged, hides the operations panel.
            DispatcherTimerHelper.Once(TimeSpan.FromMilliseconds(500), () =>
            {
                DeviceCurrentlyProcessing = null;
            });
        }

        /// <summary>
        /// Marks the device as busy and starts the asynchronous archive switch; the busy mark is
        /// cleared by DidSelectArchive when the selection notification arrives. Devices that are
        /// not iOS devices are ignored.
        /// </summary>
        public void SelectArchive(VersionedBackupInfo archive, DeviceItem device)
        {
            if (!(device.Device as iOSDevice is iOSDevice iosDevice))
            {
                return;
            }

            DeviceCurrentlyProcessing = device;
            iosDevice.selectArchiveASync(archive);
        }

        public void ResetArchiveSelection(DeviceItem device)
        {
            // Returns without marking the device busy when it is not an iOS device or has no valid
            // archive selected, since there is then nothing to reset.
            if (!(device.Device as iOSDevice is iOSDevice iosDevice) || !iosDevice.selectedArchive().isValid())
            {
                return;
            }

            DeviceCurrentlyProcessing = device;
            iosDevice.resetArchiveSelectionASync();
        }

        private void ApplicationSettingsPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Value 1 selects Dark and any other value selects Light; other settings are ignored.
            if (e.PropertyName == "appearanceOverride")
            {
                if (Settings.Default.appearanceOverride == 1)
                {
                    ViewKit.Appearance.Shared.CurrentVisualAppearance = VisualAppearance.Dark;
                }
                else
                {
                    ViewKit.Appearance.Shared.CurrentVisualAppearance = VisualAppearance.Light;
                }
            }
        }

        /// <summary>
        /// While non-null, CommandTargets returns no targets, and each change of this property
        /// hides the operations panel.
        /// </summary>
        [BetterDP.DP]
        public DeviceItem DeviceCurrentlyProcessing
        {
            get { return this.Get<DeviceItem>(); }
            set { this.Set(value); }
        }
        /// <summary>
        /// Setting this to true starts a 3-second check in OnPropertyChanged that may show the
        /// force-quit button; ForceQuit acts only while it is true.
        /// </summary>
        [BetterDP.DP]
        public bool Exiting
        {
            get { return this.Get<bool>(); }
            set { this.Set(value); }
        }
        /// <summary>
        /// Defaults to true; each change raises both registration events.
        /// </summary>
        [BetterDP.DP(DefaultValue = true)]
        public bool AppRegistered
        {
            get { return this.Get<bool>(); }
            set { this.Set(value); }
        }
        [BetterDP.DP(DefaultValue = false)]
        public bool ViewDevicesLinkedToLicense
        {
            get { return this.Get<bool>(); }
            set { this.Set(value); }
        }
        [BetterDP.DP(DefaultValue = true)]
        public bool LicenseIsSlotBased
        {
            get { return this.Get<bool>(); }
            set { this.Set(value); }
        }
        [BetterDP.DP(DefaultValue = true)]
        public bool LicenseIsSubscriptionBased
        {
            get { return this.Get<bool>(); }
            set { this.Set(value); }
        }
        [BetterDP.DP(DefaultValue = true)]
        public bool SubscriptionStatusDeleted
        {
            get { return this.Get<bool>(); }
            set { this.Set(value); }
        }

        /// <summary>
        /// The main content pane: null shows the home view. Each change runs
        /// DetailViewControllerDidChange through OnPropertyChanged.
        /// </summary>
        [BetterDP.DP]
        public UserControl DetailViewController {
            get { return this.Get<UserControl>(); }
            set { this.Set(value); }
        }

        [BetterDP.DP]
        public bool ShowOperationsView
        {
            get { return this.Get<bool>(); }
            set { this.Set(value); }
        }

        /// <summary>
        /// Plain fields with no change notification; they are set by ShowOperations and
        /// HideOperations and by the popover visibility handler.
        /// </summary>
        public bool OperationOverlayVisible = false; 

        public bool OperationPopoverVisible = false;

        /// <summary>
        /// Order matters: the archive selection is reset while both controllers are still known,
        /// then the old controller is disposed, then the content is swapped. Example: device view
        /// to null has a non-null old and a null new value, so the home view returns with
        /// FadeOutHideNewContent.
        /// </summary>
        void DetailViewControllerDidChange(UserControl oldController, UserControl newController)
        {
            ResetArchiveSelectionWhenChangingControllers(oldController as DeviceViewController, newController as DeviceViewController);

            if (oldController is IDisposable disposable)
            {
                disposable.Dispose();
            }

            if (oldController != null && newController != null)
            {
                ContentPresenter.SetContent(newController, AnimatedContentControl.AnimationStyle.FadeCrossbars, 0.2);
            }
            else if (oldController != null)
            {
                ContentPresenter.SetContent(HomeViewController, AnimatedContentControl.AnimationStyle.FadeOutHideNewContent, 0.2);
            }
            else
            {
                // Reached only when the old value is null; both values null cannot get here,
                // because a dependency property change requires a different value.
                ContentPresenter.SetContent(newController, AnimatedContentControl.AnimationStyle.Fade, 0.2);
            }

            // DetailViewController already holds the new value here, so the top bar is forced dark
            // exactly while a device view is shown.
            if (DetailViewController is DeviceViewController)
            {
                ForceDarkTopBar = true;
            }
            else
            {
                ForceDarkTopBar = false;
            }

            // Called after the swap, so pending user-interaction data is processed against the new
            // content.
            UserInteractionManager.Instance.ProcessPendingData();

            OnDetailViewControllerChanged?.Invoke();
        }

        /// <summary>
        /// Keeps the archive selection when both controllers show the same device uid, as when
        /// moving between pages of one device. In every other case, including leaving for home or a
        /// wizard, the old iOS device's archive selection is reset.
        /// </summary>
        private void ResetArchiveSelectionWhenChangingControllers(DeviceViewController oldController, DeviceViewController newController)
        {
            if (oldController != null && newController != null)
            {
                if (oldController.Item.Device.uid() == newController.Item.Device.uid())
                {
                    return;
                }
            }

            (oldController?.Item.Device as iOSDevice)?.resetArchiveSelectionASync();
        }

        [BetterDP.DP]
        public HintViewController HintController
        {
            // Each new value calls Appear through OnPropertyChanged; setting null clears the hint.
            get { return this.Get<HintViewController>(); }
            set { this.Set(value); }
        }

        public string DeviceID
        {
            // Both properties are null unless the detail pane is a DeviceViewer.
            get { return (DetailViewController as DeviceViewer)?.DeviceID; }
        }

        public string LocationScheme
        {
            get { return (DetailViewController as DeviceViewer)?.LocationScheme; }
        }

        public void QuitIMazing(ExecutedRoutedEventArgs e)
        {
            // Goes through the normal close path, so OnClosing and WindowShouldClose still apply.
            Close();
        }

        /// <summary>
        /// Only acts while Exiting is true; otherwise it beeps. It asks for confirmation with
        /// button ids 1 (force quit) and 0 (cancel, the default), and only id 1 ends the process
        /// through Environment.Exit(0), skipping the normal shutdown.
        /// </summary>
        private void ForceQuit(object sender, RoutedEventArgs e)
        {
            if (!Exiting)
            {
                NSSound.Beep();
                return;
            }

            int? result = DialogBoxWindow.ShowDialogBoxWithCustomButtons(L10N.Localize("ForceQuitConfirmAlert_Title"), L10N.Localize("ForceQuitConfirmAlert_Info"), "iMazing", DialogKind.Question, new List<DialogButton>
            {
                new DialogButton(L10N.Localize("ForceQuit_UserAction"), DialogButton.Behavior.Normal, 1),
                new DialogButton(L10N.Localize("Cancel_UserAction"), DialogButton.Behavior.Default, 0)
            }, this);

            // A null result, such as a dismissed dialog, counts as cancel.
            if (result != null && result == 1)
            {
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Flips between Light and Dark for the current session; the appearanceOverride setting is
        /// not changed.
        /// </summary>
        public void InvertAppearance(ExecutedRoutedEventArgs e)
        {
            if (ViewKit.Appearance.Shared.CurrentVisualAppearance == VisualAppearance.Light)
            {
                ViewKit.Appearance.Shared.CurrentVisualAppearance = VisualAppearance.Dark;
                return;
            }

            ViewKit.Appearance.Shared.CurrentVisualAppearance = VisualAppearance.Light;
        }

        public void ToggleToolbar(ExecutedRoutedEventArgs e)
        {
            // Only the setting is flipped; whatever binds to showToolbar shows or hides the
            // toolbar.
            Settings.Default.showToolbar = !Settings.Default.showToolbar;
        }

        public void CheckForUpdate(ExecutedRoutedEventArgs e)
        {
            Updater.Shared.CheckForUpdates();
        }

        public void ShowAboutWindow(ExecutedRoutedEventArgs e)
        {
            AboutWindowController.Shared.Show();
        }

        public void ShowPreferencesWindow()
        {
            ShowPreferencesWindowForTitle(null);
        }

        /// <summary>
        /// Builds the preferences window with its ten pages on first use. A non-null title selects
        /// the page whose label matches, and labels are localized, so callers must pass the
        /// localized text. A visible window is focused; a hidden one is positioned manually,
        /// centred on this window and shown.
        /// </summary>
        public void ShowPreferencesWindowForTitle(string title)
        {
            if (PreferencesWindowController == null)
            {
                var items = new List<PreferencesItem>() {
                    new PreferencesItem(L10N.Localize("General(Preferences)_Label"), UISymbols.PreferencesGeneral_Stroke_Template, new PreferencesGeneralViewController()),
                    new PreferencesItem(L10N.Localize("Devices(Preferences)_Label"), UISymbols.PreferencesDevices_Stroke_Template, new PreferencesDevicesViewController()),
                    new PreferencesItem(L10N.Localize("Photos(Dataset)_Label"), UISymbols.DatasetPhotos_Stroke_Template, new PreferencesPhotosViewController()),
                    new PreferencesItem(L10N.Localize("Media(Preferences)_Label"), UISymbols.DatasetMusic_Stroke_Template, new PreferencesMediaViewController()),
                    new PreferencesItem(L10N.Localize("Storage(Preferences)_Label"), UISymbols.PreferencesStorage_Stroke_Template, new PreferencesStorageViewController()),
                    new PreferencesItem(L10N.Localize("OtherData(Preferences)_Label"), UISymbols.PreferencesData_Stroke_Template, new PreferencesOtherDataViewController()),
                    new PreferencesItem(L10N.Localize("Backup(Preferences)_Label"), UISymbols.PreferencesBackup_Stroke_Template, new PreferencesBackupViewController()),
                    new PreferencesItem(L10N.Localize("Library(Preferences)_Label"), UISymbols.PreferencesLibrary_Stroke_Template, new PreferencesLibraryViewController()),
                    new PreferencesItem(L10N.Localize("Network(Preferences)_Label"), UISymbols.PreferencesNetwork_Stroke_Template, new PreferencesNetworkViewController()),
                    new PreferencesItem(L10N.Localize("International(Preferences)_Label"), UISymbols.Language_Stroke_Template, new PreferencesInternationalViewController()),
                };
                PreferencesWindowController = new PreferencesWindowController(items);
            }

            if (title != null) PreferencesWindowController.SelectItemWithTitle(title);
            
            if (PreferencesWindowController.IsVisible)
            {
                PreferencesWindowController.Focus();
            }
            else
            {
                // InitHwnd is called before CenterOnWindow and Show, with manual placement so the
                // startup location does not override the centring.
                PreferencesWindowController.WindowStartupLocation = WindowStartupLocation.Manual;
                PreferencesWindowController.InitHwnd();
                PreferencesWindowController.CenterOnWindow(this, true);
                PreferencesWindowController.Show();
            }
        }

        public void ShowPreferencesWindow (ExecutedRoutedEventArgs e)
        {
            ShowPreferencesWindow();
        }

        public void OpenMini (ExecutedRoutedEventArgs e = null)
        {
            // Sends a request through the IPC helper asking the other process to show its popover.
            Helpers.IPC.SendMessageToiMazingMini("ShowPopover", "1", true);
        }

        public void OpeniMazingProfileEditor (ExecutedRoutedEventArgs e = null)
        {
            Profile.OpenProfileEditor(null);
        }

        /// <summary>
        /// Starts a converter executable expected in the same folder as the running assembly; a
        /// missing file or any start failure is ignored.
        /// </summary>
        public void OpeniMazingHEICConverter(ExecutedRoutedEventArgs e = null)
        {
            try
            {
                string basePath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                if (basePath != null)
                {
                    System.Diagnostics.Process.Start(System.IO.Path.Combine(basePath, "iMazing Converter.exe"));
                }
            }
            catch { }
        }

        public void ShowFeedbackWindow (ExecutedRoutedEventArgs e)
        {
            URL.Open ("https://vendor.example/contact");
        }

        /// <summary>
        /// The flag is set first, then the detail pane is cleared so the home view shows, then its
        /// Discover page is selected.
        /// </summary>
        public void ShowGuidedTour (ExecutedRoutedEventArgs e)
        {
            Settings.Default.showGuidedTour = true;
            DetailViewController = null;
            HomeViewController.SelectAndShowDiscover ();
        }

        /// <summary>
        /// Same pattern as the guided tour: set the flag, return to home, then select the Devices
        /// page.
        /// </summary>
        public void ShowPairingInfoNote (ExecutedRoutedEventArgs e)
        {
            Settings.Default.showPairingInfoNote = true;
            DetailViewController = null;
            HomeViewController.SelectAndShowDevices ();
        }

        public void ShowHelp (ExecutedRoutedEventArgs e)
        {
            ShowHelp ();
        }

        /// <summary>
        /// Uses the detail controller's own help URL when it implements HelpURLProvider and returns
        /// one; otherwise a general guide page.
        /// </summary>
        public void ShowHelp ()
        {
            URL.Open ((DetailViewController as HelpURLProvider)?.HelpURL () ?? "https://vendor.example/guides?utm_medium=app");
        }

        public void SocialVisitReddit (ExecutedRoutedEventArgs e)
        {
            // Reddit opens through the NORSANEX helper, while the other social links use the
            // DevKit URL opener.
            NORSANEX.Helpers.URL.OpenInBrowser (L10N.Localize ("URLRedditVisit"));
        }

        public void SocialVisitTwitter (ExecutedRoutedEventArgs e)
        {
            URL.Open (L10N.Localize ("URLTwitterVisit"));
        }

        public void SocialVisitYoutube (ExecutedRoutedEventArgs e)
        {
            URL.Open (L10N.Localize ("URLYoutube+Visit"));
        }

        public void SocialVisitMastodon (ExecutedRoutedEventArgs e)
        {
            URL.Open (L10N.Localize ("URLMastodonVisit"));
        }

        public void ShowBuyScreen (ExecutedRoutedEventArgs e)
        {
            RegistrationWindowController.Shared.ShowStoreScreen ();
        }

        public void ShowWelcomeScreen (ExecutedRoutedEventArgs e)
        {
            RegistrationWindowController.Shared.ShowWelcomeScreen ();
        }

        public void EnterLicenseCode (ExecutedRoutedEventArgs e)
        {
            RegistrationWindowController.Shared.ShowEnterLicenseScreen ();
        }

        public void ActivateWithALicenseFile (ExecutedRoutedEventArgs e)
        {
            RegistrationWindowController.Shared.ActivateWithLicenseFile ();
        }

        /// <summary>
        /// Each licensing action runs on a new thread, so the UI thread is not held while it works.
        /// </summary>
        public void ViewLicense (ExecutedRoutedEventArgs e)
        {
            new System.Threading.Thread (() =>
            {
                LicensingHelper.ShowLicenseLinkedDevices ();
            }).Start ();
        }

        public void ViewMyPlan (ExecutedRoutedEventArgs e)
        {
            new System.Threading.Thread (() =>
            {
                LicensingHelper.ViewSubscriptionInfo ();
            }).Start ();
        }

        public void ManagePlan (ExecutedRoutedEventArgs e)
        {
            new System.Threading.Thread (() =>
            {
                LicensingHelper.SendManageLicenseLinkViaEmail ();
            }).Start ();
        }

        public void UpdatePaymentMethod (ExecutedRoutedEventArgs e)
        {
            new System.Threading.Thread (() =>
            {
                LicensingHelper.UpdateSubscriptionPaymentMethod ();
            }).Start ();
        }

        public void CancelSubscription (ExecutedRoutedEventArgs e)
        {
            new System.Threading.Thread (() =>
            {
                LicensingHelper.CancelSubscription ();
            }).Start ();
        }

        /// <summary>
        /// The account URL is fetched on a new thread and then opened through the dispatcher; a
        /// null URL opens nothing.
        /// </summary>
        public void ViewMyAccount (ExecutedRoutedEventArgs e)
        {
            new System.Threading.Thread (() =>
            {
                Uri url = LicensingHelper.GetAccountURL ();
                Dispatcher.BeginInvoke (new Action (() =>
                {
                    if (url != null) URL.Open (url.AbsoluteUri);
                }));
            }).Start ();
        }

        public void OpenRetrieveActivationPage (ExecutedRoutedEventArgs e)
        {
            RegistrationWindowController.Shared.OpenLostLicensePageInBrowser();
        }

        /// <summary>
        /// Deactivation also runs on a new thread.
        /// </summary>
        public void Unregister (ExecutedRoutedEventArgs e)
        {
            new System.Threading.Thread (() =>
            {
                LicensingHelper.DeactivateLicense ();
            }).Start ();
        }

        /// <summary>
        /// Does nothing before WindowDidLoad or while the panel is already shown. Otherwise the
        /// list is added to the container and slides in from the right, and the overlay event
        /// follows.
        /// </summary>
        public void ShowOperations()
        {
            if (OperationViewController == null)
            {
                return;
            }

            if (ShowOperationsView)
            {
                return;
            }

            ShowOperationsView = true;

            OperationViewContainer.Children.Add(OperationViewController);

            SlideOperationPanelIn();
            OperationOverlayVisible = true;
            OperationOverlayOpened?.Invoke(OperationViewController, EventArgs.Empty);
        }

        /// <summary>
        /// The controller is captured in a local so the completion removes the same instance that
        /// was added. ShowOperationsView stays true until the slide-out finishes, so a
        /// ShowOperations call during the 300 ms animation returns early.
        /// </summary>
        private void HideOperations()
        {
            OperationListViewController controller = OperationViewController;

            if (controller == null)
            {
                return;
            }

            if (!ShowOperationsView)
            {
                return;
            }

            SlideOperationPanelOut (() =>
            {
                ShowOperationsView = false;
                // Clearing the transform after the animation leaves the container without an
                // offset for the next slide-in.
                OperationViewContainer.RenderTransform = null;
                OperationViewContainer.Children.Remove (controller);
                OperationOverlayVisible = false;
                OperationOverlayClosed?.Invoke(OperationViewController, EventArgs.Empty);
            });
        }

        /// <summary>
        /// Click handler: Close on the list reaches HideOperations through the callback given in
        /// WindowDidLoad.
        /// </summary>
        private void HideOperations (object sender, RoutedEventArgs e)
        {
            OperationViewController?.Close ();
        }

        /// <summary>
        /// Slides the container from its own width to zero. Example: a container 400 wide starts at
        /// X = 400, fully off to the right, and eases to X = 0 over 300 ms.
        /// </summary>
        private void SlideOperationPanelIn ()
        {
            var transform = new TranslateTransform ();
            var animation = new DoubleAnimation (OperationViewContainer.ActualWidth, 0, TimeSpan.FromMilliseconds (300));
            animation.EasingFunction = new SineEase () { EasingMode = EasingMode.EaseOut };
            OperationViewContainer.RenderTransform = transform;
            transform.BeginAnimation (TranslateTransform.XProperty, animation);
        }

        /// <summary>
        /// The reverse slide, 0 to ActualWidth; onCompletion runs from the animation's Completed
        /// event, so the panel is removed only once it is off screen.
        /// </summary>
        private void SlideOperationPanelOut (Action onCompletion)
        {
            var transform = new TranslateTransform();
            var animation = new DoubleAnimation(0, OperationViewContainer.ActualWidth, TimeSpan.FromMilliseconds(300));
            animation.EasingFunction = new SineEase () { EasingMode = EasingMode.EaseOut };
            animation.Completed += (o, e) =>
            {
                onCompletion();
            };
            OperationViewContainer.RenderTransform = transform;
            transform.BeginAnimation (TranslateTransform.XProperty, animation);
        }

        /// <summary>
        /// Turns dependency property changes into actions. Most branches return after handling; the
        /// DeviceCurrentlyProcessing branch falls through to the Exiting test, which does not match
        /// it.
        /// </summary>
        protected override void OnPropertyChanged (DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged (e);

            if (e.Property.Name == "DetailViewController")
            {
                DetailViewControllerDidChange(e.OldValue as UserControl, e.NewValue as UserControl);
                return;
            }

            if (e.Property.Name == "HintController")
            {
                HintController?.Appear();
                return;
            }

            if (e.Property.Name == "AppRegistered")
            {
                // The cast is valid because AppRegistered is a bool property.
                OnRegistrationStatusChanged?.Invoke ((bool)e.NewValue);
                AppRegisteredChanged?.Invoke((bool)e.NewValue);
                return;
            }

            if (e.Property.Name == "LicenseIsSlotBased" || e.Property.Name == "LicenseIsSubscriptionBased" || e.Property.Name == "SubscriptionStatusDeleted")
            {
                OnRegistrationStatusChanged?.Invoke(AppRegistered);
                return;
            }

            if (e.Property.Name == "ViewDevicesLinkedToLicense")
            {
                OnRegistrationStatusChanged?.Invoke(AppRegistered);
                return;
            }

            if (e.Property.Name == "DeviceCurrentlyProcessing")
            {
                HideOperations();
            }

            // Setting Exiting to true schedules a check 3 seconds later that shows the force-quit
            // button only if Exiting is still true. Example: true at 0 s and false at 1 s hides
            // the button at once, and the 3 s check then sees false and does nothing.
            if (e.Property.Name == "Exiting")
            {
                if ((bool)e.NewValue)
                {
                    DispatcherTimerHelper.Once(TimeSpan.FromSeconds(3), () =>
                    {
                        if (Exiting)
                        {
                            ShowForceQuitButton = true;
                        }
                    });
                }
                else
                {
                    ShowForceQuitButton = false;
                }
            }
        }

        [BetterDP.DP]
        public OperationPopoverView OperationPopoverView {
            get { return this.Get<OperationPopoverView>(); }
            set { this.Set(value); }
        }

        [BetterDP.DP]
        public bool ShowForceQuitButton
        {
            get { return this.Get<bool>(); }
            set { this.Set(value); }
        }

        /// <summary>
        /// Supplies routed command targets: none while a device is busy, so commands have no target
        /// then; otherwise the detail controller, or the home view when there is none.
        /// </summary>
        public object [] CommandTargets
        {
            get
            {
                if (DeviceCurrentlyProcessing != null)
                {
                    return new object [] { };
                }

                return new object [] { DetailViewController ?? (UserControl)HomeViewController };
            }
        }

        /// <summary>
        /// Offers to open a newly reported device in the operations panel. It does nothing when the
        /// device has no item, a select-device wizard is shown, the device is already open in the
        /// detail pane, or the home view already shows a generic screen for it.
        /// </summary>
        public void ShowSelectDeviceInteraction(NORSANEX.Notification notification)
        {
            if (!(notification.Infos.ValueOrNull(DeviceManager.NotificationInfoKeyDevice) is Device device))
            {
                return;
            }

            if (DeviceItemProvider.Shared.ItemForDevice(device) is not DeviceItem item)
            {
                return;
            }

            if (DetailViewController is SelectConnectedDeviceWizardWindowController)
            {
                return;
            }

            if (DetailViewController is DeviceViewController deviceViewController && deviceViewController.Item.Device.uid() == device.uid())
            {
                return;
            }

            if (DetailViewController == null)
            {
                if (HomeViewController.ContentViewController is GenericScreenItemViewController genericScreenViewController)
                {
                    if (device.uid() == genericScreenViewController.Item?.Device.uid())
                    {
                        return;
                    }
                }
            }

            // Open shows the device's summary page and Dismiss only removes the entry; both then
            // hide the panel. A null result means there is no list or no entry was added, and then
            // nothing is shown.
            var show = OperationViewController?.ShowSelectDeviceInteraction(item, o =>
            {
                DetailViewController = new DeviceViewController(o.Device, DeviceViewController.DevicePage.Summary);
                OperationViewController?.RemoveSelectDeviceInteraction(o);
                HideOperations();
            }, o =>
            {
                OperationViewController?.RemoveSelectDeviceInteraction(o);
                HideOperations();
            });

            if (show != null)
            {
                ShowOperations();

                // Removes the entry after 15 seconds if it is still present, and hides the panel
                // only when that removal succeeded.
                DispatcherTimerHelper.Once(TimeSpan.FromSeconds(15), () =>
                {
                    if (OperationViewController?.RemoveSelectDeviceInteraction(show) == true)
                    {
                        HideOperations();
                    }
                });
            }
        }

        /// <summary>
        /// Dispatches by screen name. Generic screens go to the operations panel and, lacking a
        /// return, are also passed on to a DeviceViewer; the remove and backup-location screens
        /// stop after their own handling.
        /// </summary>
        public void ShowScreenData(ScreenData data)
        {
            if (data.screenName() == "genericScreen" || data.screenName() == "temporaryGenericScreen")
            {
                ShowGenericScreen(data);
            }

            if (data.screenName() == "removeGenericScreen")
            {
                RemoveGenericScreen(data);
                return;
            }

            if (data.screenName() == "changeBackupLocationScreen")
            {
                ChangeBackupLocationScreen(data);
                return;
            }

            (DetailViewController as DeviceViewer)?.ShowScreen(data);
        }

        private void RemoveGenericScreen(ScreenData data)
        {
            OperationViewController?.RemoveGenericScreen(data);
        }

        /// <summary>
        /// Asks the list to add or update the screen; only a brand-new screen is expanded at once,
        /// while updates to an existing entry stay in the list.
        /// </summary>
        private void ShowGenericScreen(ScreenData data)
        {
            if (OperationViewController == null)
            {
                return;
            }
            
            var (reason, item) = OperationViewController.ShowGenericScreen(data, o =>
            {
                ExpandGenericScreen(o);
            }, o =>
            {
                RemoveGenericScreen(o);
            });
            
            if (reason == OperationListViewController.GenericScreenStatus.NewScreen)
            {
                if (item is { } ver)
                {
                    ExpandGenericScreen(ver);
                }
            }
        }
        
        /// <summary>
        /// Shows a modal dialog for the device's backup location; ShowDialog blocks until it
        /// closes, and only then is the screen told to continue.
        /// </summary>
        private void ChangeBackupLocationScreen(ScreenData data)
        {
            // When the screen's device is not an iOS device, the method returns and continueFromUI
            // is not called.
            var device = data.device().unsafePointer()?.ConvertToType<iOSDevice>();
            if (device == null)
            {
                return;
            }

            Window dialog = new BackupLocationScreenDataWindowController (device);
            dialog.Owner = ((App)Application.Current)?.MainWindow;
            dialog.ShowDialog ();

            data.continueFromUI ();
        }

        /// <summary>
        /// Picks where a generic screen is shown: a pairing handler in the detail pane first, then
        /// the home view's main area for a pairing device on the devices page or an existing
        /// generic screen, otherwise an overlay in the operations panel.
        /// </summary>
        private void ExpandGenericScreen(GenericScreenItem item)
        {
            if (item.Device is iOSPairingDevice && DetailViewController is IPairingScreenHandler pairingScreenHandler)
            {
                if (pairingScreenHandler.ShowPairingScreen(item))
                {
                    return;
                }
            }

            if (DetailViewController == null && item.Device is iOSPairingDevice)
            {
                if (HomeViewController.ContentViewController is HomeDevicesViewController ||
                    HomeViewController.ContentViewController is GenericScreenViewController) {

                    // The sidebar selection is saved in UserInfo so RemoveGenericScreen can
                    // restore it once the screen closes.
                    item.UserInfo = HomeViewController.SidebarViewController.SelectedItemIndexPath;
                    HomeViewController.ContentViewController = new GenericScreenViewController (item, GenericScreenViewController.DisplayMode.MainWindow);
                    HideOperations ();
                    HomeViewController.SidebarViewController.DeselectAll ();
                    return;
                }
            }

            ShowOperations();
            if (OperationViewController != null)
            {
                OperationViewController.Overlay = new GenericScreenViewController (item, GenericScreenViewController.DisplayMode.OperationPanel);   
            }
        }

        /// <summary>
        /// Undoes ExpandGenericScreen in the same order: the pairing handler, then the home view
        /// (restoring the saved sidebar selection), then the operations overlay. The panel is
        /// hidden in every case unless the pairing handler took the removal.
        /// </summary>
        private void RemoveGenericScreen(GenericScreenItem item)
        {
            if (item.Device is iOSPairingDevice && DetailViewController is IPairingScreenHandler pairingScreenHandler)
            {
                if (pairingScreenHandler.RemovePairingScreen(item))
                {
                    return;
                }
            }

            if (HomeViewController.ContentViewController is GenericScreenViewController viewController && viewController.Item == item)
            {
                HomeViewController.ContentViewController = null;
                if (item.UserInfo is IndexPath path)
                {
                    HomeViewController.SidebarViewController.SetSelectionIndexPaths(new List<IndexPath> { path });
                }
            }
            else if (OperationViewController?.Overlay is GenericScreenViewController operationsViewController && operationsViewController.Item == item)
            {
                OperationViewController.Overlay = null;
            }

            HideOperations();
        }

        /// <summary>
        /// Nothing happens when hints are turned off. The popover is closed first; a DeviceViewer
        /// may show the hint inline, which also clears any floating hint, otherwise a floating
        /// HintViewController is created that clears itself once dismissed.
        /// </summary>
        public void ShowHintData (HintData data)
        {
            if (Settings.Default.hideHintMessages)
            {
                return;
            }

            HideOperationPopover();

            if (DetailViewController is DeviceViewer deviceViewer)
            {
                if (deviceViewer.ShowHint(data))
                {
                    HintController = null;
                    return;
                }
            }

            HintController = new HintViewController(data, _ => { HintController = null; });
        }

        /// <summary>
        /// Maps a wizard name to its controller. Every case reads device.Device, so device must not
        /// be null. "ApplyBlueprint" and unknown names give no controller, and the method returns
        /// without changing the view.
        /// </summary>
        public void ShowWizard(string wizard, DeviceItem device)
        {
            WizardWindowController wizardController = null;

            switch (wizard)
            {
                case "QuickTransfer":
                    wizardController = new QuickTransferWizardWindowController(device.Device, new List<string>());
                    break;
                case "Backup":
                    wizardController = BackupWizardWindowController.CreateController(device.Device, BackupWizardWindowController.Behavior.Auto);
                    break;
                case "RestoreBackup":
                    wizardController = new RestoreBackupWizardWindowController(device.Device);
                    break;
                case "Restore":
                    wizardController = new RestoreWizardWindowController(device.Device);
                    break;
                case "TransferToDevice":
                    wizardController = new TransferWizardWindowController(device.Device);
                    break;
                case "ManageApps":
                    wizardController = new ManageAppsWizardWindowController(device.Device);
                    break;
                case "ExportAllData":
                    wizardController = new ExportAllWizardWindowController(device.Device);
                    break;
                case "UpdateOS":
                    wizardController = new Wizards.Update.UpdateWizardWindowController(device.Device);
                    break;
                case "Spyware":
                    wizardController = new Wizards.DetectSpyware.DetectSpywareWizardWindowController(device.Device);
                    break;
                case "Supervision":
                    wizardController = new Wizards.Supervise.SuperviseWizardWindowController(device.Device);
                    break;
                case "ApplyBlueprint":
                    wizardController = null;
                    break;
                case "Erase":
                    wizardController = new EraseWizardWindowController(device.Device);
                    break;
                case "BackupArchives":
                    // Unlike the other cases, this wizard takes the DeviceItem itself rather than
                    // its Device.
                    wizardController = new ManageArchivesWizard(device);
                    break;
                default:
                    wizardController = null;
                    break;
            }

            if (wizardController == null)
            {
                return;
            }

            ShowWizard(wizardController, device);
        }

        public void ShowWizard(string wizard)
        {

        }

        /// <summary>
        /// Shows a wizard and sets its OnClose so closing returns to a sensible pane. The callback
        /// gets the window as self, which may be null, and each variant checks that. With a device,
        /// the wizard is wrapped in a DeviceViewController; the operations panel is hidden last.
        /// </summary>
        public void ShowWizard(WizardWindowController controller, DeviceItem device)
        {
            var previous = DetailViewController;
            if (previous != null)
            {
                // Coming from the select-device wizard with a device-bound wizard: cancel and
                // programmatic close restore the select-device wizard, while the right button
                // opens that device's Tools page.
                if (previous is SelectConnectedDeviceWizardWindowController && controller.Adapter.Item is DeviceItem selectConnectedDevice)
                {
                    controller.Adapter.OnClose = Weak.Action<MainWindowController, WizardAdapterViewController.CloseReason>(this, OnClose);

                    void OnClose (MainWindowController self, WizardAdapterViewController.CloseReason reason)
                    {
                        if (self == null)
                        {
                            return;
                        }

                        switch (reason)
                        {
                            case WizardAdapterViewController.CloseReason.Programmatic:
                                self.DetailViewController = previous;
                                break;

                            case WizardAdapterViewController.CloseReason.LeftButton:    // Cancel
                                self.DetailViewController = previous;
                                break;

                            case WizardAdapterViewController.CloseReason.RightButton:   // Open
                                self.DetailViewController = new DeviceViewController(selectConnectedDevice, DeviceViewController.DevicePage.Tools);
                                break;
                        }
                    }
                }
                else if (previous is DeviceViewController deviceViewController && deviceViewController.ContentViewController is DeviceToolsViewController devicePageViewController && devicePageViewController.Wizard is { } devicePageWizard)
                {
                    controller.Adapter.OnClose = devicePageWizard.Adapter.OnClose;
                }
                else
                {
                    controller.Adapter.OnClose = Weak.Action<MainWindowController, WizardAdapterViewController.CloseReason>(this, OnClose);

                    void OnClose (MainWindowController self, WizardAdapterViewController.CloseReason reason)
                    {
                        if (self != null)
                        {
                            // Any other previous pane is restored when the wizard closes.
                            self.DetailViewController = previous;
                        }
                    }
                }
            }
            else
            {
                controller.Adapter.OnClose = Weak.Action<MainWindowController, WizardAdapterViewController.CloseReason>(this, OnClose);

                void OnClose (MainWindowController self, WizardAdapterViewController.CloseReason reason)
                {
                    if (self != null)
                    {
                        // With no previous pane, closing returns to the home view.
                        self.DetailViewController = null;
                    }
                }
            }

            if (device != null)
            {
                DetailViewController = new DeviceViewController(device, controller);
            }
            else
            {
                DetailViewController = controller;
            }

            HideOperations();
        }

        public delegate void OperationFlashHandler();
        public event OperationFlashHandler OnOperationFlashRequest;

        /// <summary>
        /// Only raises OnOperationFlashRequest; whatever handles it does the flashing.
        /// </summary>
        public void FlashOperations ()
        {
            OnOperationFlashRequest?.Invoke();
        }

        /// <summary>
        /// Resolves the device from DeviceUID when present, so an unknown uid shows the operation
        /// without a device; an item with no RepresentedObject is ignored.
        /// </summary>
        public void ShowOperation (IOperationItem item)
        {
            DeviceItem device = null;

            if (item.DeviceUID is { } uid)
            {
                device = DeviceItemProvider.Shared.ItemForDeviceUID(uid);

            }

            if (item.RepresentedObject is { } operation)
            {
                ShowOperation(operation, device?.Device);
            }
        }

        /// <summary>
        /// Builds a one-step wizard whose only step shows the operation's progress, and hands it to
        /// ShowWizard, under the device's item when there is one.
        /// </summary>
        public void ShowOperation (CoreObject operation, Device device)
        {
            WizardWindowProgressViewController progressController = new WizardWindowProgressViewController
            {
                Operation = operation
            };

            var controller = new WizardWindowController (string.Empty, device, new List<WizardWindowDelegate> { progressController });

            if (device != null)
            {
                ShowWizard(controller, DeviceItemProvider.Shared.ItemForDevice(device));
            }
            else
            {
                ShowWizard(controller, null);
            }
        }

        /// <summary>
        /// Only iOS devices have a console; Show is called when Focus returns false, and a device
        /// without a console controller is ignored.
        /// </summary>
        public void ShowConsole(DeviceItem device)
        {
            if (device.Device as iOSDevice is not iOSDevice iosDevice)
            {
                return;
            }
            
            if (DeviceConsoleWindowController.ControllerForDevice(iosDevice) is DeviceConsoleWindowController console)
            {
                if (!console.Focus())
                {
                    console.Show();
                }
            }
        }
        
        public void ShowOptions(DeviceItem device)
        {
            DetailViewController = new DeviceViewController(device, DeviceViewController.DevicePage.Settings);
        }

        /// <summary>
        /// The popover is suppressed while a device Tools wizard is showing progress or an update
        /// confirmation, and while PreventOpeningOperationsPopover holds any block.
        /// </summary>
        public void ShowOperationPopover(IOperationItem operation)
        {
            if (DetailViewController is DeviceViewController deviceViewController)
            {
                if (deviceViewController.ContentViewController is DeviceToolsViewController deviceToolsViewController)
                {
                    if (deviceToolsViewController.Wizard?.CurrentController is WizardWindowProgressViewController || deviceToolsViewController.Wizard?.CurrentController is Wizards.Update.UpdateWizardConfirmationViewController)
                    {
                        return;
                    }
                }
            }

            if (PreventOpeningOperationsPopoverFlag > 0)
            {
                return;
            }
            
            OperationPopoverView.Show (operation);
        }
        
        public void HideOperationPopover()
        {
            OperationPopoverView.Hide ();
        }
    }
}
