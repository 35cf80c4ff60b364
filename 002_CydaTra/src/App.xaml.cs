/*
 * Sets up and shuts down the WPF application. The constructor sets dialog-box defaults and, unless
 * the Core Foundation check fails, registers a one-shot Startup handler and the app configuration
 * type. DoStartup then installs localization and analytics forwarding, creates and shows the main
 * window controller, contacts the helper process when its login item is enabled, and arranges
 * update checks. Closing the main window is deferred to a timer that calls SafeShutdown.
 * ShouldShutDown asks the user to confirm when operations are still running, and
 * TerminateWithoutCheckingOperations turns that prompt off.
 */
using NORSANEX;
using DevKit.Updates;
using CydaTra.Datasets.Storage;
using CydaTra.DevMate;
using CydaTra.Helpers;
using CydaTra.Shared;
using CydaTra.Shared.Operations;
using CydaTra.UICustom;
using CydaTra.UICustom.DialogBox;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Windows;
using System.Windows.Threading;
using static CydaTra.Datasets.Storage.StorageItemNode;

namespace CydaTra
{
    public partial class App : Shared.Application
    {
        /// <summary>
        /// Typed view of the base Current; null when the running application is not an App.
        /// </summary>
        public static new App Current => System.Windows.Application.Current as App;

        public App()
        {
            // Dialogs store the last chosen folder under "lastSavePath" in the app settings and
            // default their owner to the main window controller. The owner getter swallows any
            // exception and returns null instead.
            DialogBoxWindow.ApplicationSettings = CydaTra.Properties.Settings.Default;
            DialogBoxWindow.FolderBrowserDialogLastPathSettingsKey = "lastSavePath";
            DialogBoxWindow.DefaultOwnerWindowGetter = () =>
            {
                try { if (System.Windows.Application.Current is App _this) return _this.MainWindowController; }
                catch { }
                return null;
            };

            // When this check fails the constructor stops here, so neither the storage-node setup
            // nor the app configuration type is applied.
            if (!iTunes.Instance.CanUseCoreFoundation())
                return;

            Startup += InitStorageItemNodeConfiguration;
            CydaTra.Shared.Configuration.SetConfigurationForType(Shared.Configuration.Type.App);
        }

        /// <summary>
        /// Assigned in DoStartup and null before that, which ShouldShutDown allows for.
        /// </summary>
        public MainWindowController MainWindowController { get; private set; }

        protected override void DoStartup()
        {
            // Every '[' and ']' is stripped from the key before lookup, so "[Quit]" looks up
            // "Quit". Any variables are then substituted one after another, each pass working on
            // the previous result.
            ViewKit.LocalizationManager.Shared.Provider = (key, variables) =>
            {
                var ss = NORSANEX.LocalizationManager.defaultManager().valueForKey(key.Replace("[", "").Replace("]", ""));
                if (variables == null) return ss;
                else return System.Linq.Enumerable.Aggregate(variables, ss, (s, v) => StringTemplate.replace(s, v.Key, v.Value));
            };

            DevKit.AppCenter.AppCenter.Shared.Setup(NORSANEX.Config.Instance.uuid(), "YOUR_APP_CENTER_APP_SECRET");
            // Events from the framework's analytics delegate are forwarded to tracking, using the
            // overload without properties when the dictionary is empty.
            NORSANEX.AppCenter.shared().SetDelegate((e, p) =>
            {
                if (p.Count == 0) DevKit.AppCenter.Event.Track(e);
                else DevKit.AppCenter.Event.Track(e, p);
            });

            var _settings = FrameworkSettings.GetInstance();

            // The close hook and the MainWindow assignment are made before the window is shown.
            this.MainWindowController = new MainWindowController();
            MainWindowController.WindowShouldClose = MainWindowShouldClose;
            MainWindow = MainWindowController;
            this.MainWindowController.Show();


            var miDir = IPC.IMazingMiniPath();
            if (miDir != null)
            {
                // Sends an empty message only when the callback reports the login item as enabled.
                Shared.Application.IsLoginItemEnabled(miDir, (enabled) => { if (enabled) IPC.SendMessageToiMazingMini(new IPC.Messenger.MessageDictionary(), true); });
            }

            // The flag is switched on, and a check scheduled, only when it was off. The timer
            // stops on its first tick, so exactly one background check runs five seconds later.
            if (CydaTra.Properties.Settings.Default.autoUpdate)
            {
                if (!Updater.Shared.AutomaticallyCheckForUpdates)
                {
                    Updater.Shared.AutomaticallyCheckForUpdates = true;

                    var t = new DispatcherTimer { Interval = TimeSpan.FromSeconds(5) };
                    t.Tick += (o, arg) =>
                    {
                        t.Stop();
                        Updater.Shared.CheckForUpdatesInBackground();
                    };
                    t.Start();
                }
            }
            else
            {
                Updater.Shared.AutomaticallyCheckForUpdates = false;
            }
        }

        /// <summary>
        /// Any appearance other than Dark becomes Dark.
        /// </summary>
        public void InvertAppearance()
        {
            if (ViewKit.Appearance.Shared.CurrentVisualAppearance == ViewKit.VisualAppearance.Dark)
                ViewKit.Appearance.Shared.CurrentVisualAppearance = ViewKit.VisualAppearance.Light;
            else
                ViewKit.Appearance.Shared.CurrentVisualAppearance = ViewKit.VisualAppearance.Dark;
        }

        /// <summary>
        /// Returning false keeps the app running. On approval the controller, if it exists, is
        /// flagged as exiting before shutdown is allowed.
        /// </summary>
        public override bool ShouldShutDown()
        {
            if (!CheckOperationsAndAskForPermissionToTerminate()) return false;
            if (MainWindowController != null)
                MainWindowController.Exiting = true;
            return true;
        }

        /// <summary>
        /// Always refuses the window's own close and runs SafeShutdown one second later, so the
        /// shutdown decision and any confirmation dialog happen outside the close event.
        /// </summary>
        bool MainWindowShouldClose(Window window)
        {
            var t = new DispatcherTimer { Interval = TimeSpan.FromSeconds(1) };
            t.Tick += (o, arg) =>
            {
                SafeShutdown();
                t.Stop();
            };
            t.Start();
            return false; // We handle closing in an asynchronous fashion.
        }

        void InitStorageItemNodeConfiguration(object sender, StartupEventArgs args)
        {
            // Detaches itself so this setup runs only once.
            Startup -= InitStorageItemNodeConfiguration;

            try
            {
                // The setting is read on each call, so later changes apply without re-registering.
                // Thumbnails are always generated automatically.
                ShouldShowHiddenFiles = () => CydaTra.Properties.Settings.Default.showHiddenFiles;
                ShouldUseAutomaticThumbnailGeneration = _ => true;

                InitialiseFolderImage();
            }
            catch (ConfigurationErrorsException e)
            {
                try
                {
                    // Deletes the unreadable config file named by the inner exception, then
                    // restarts. Any failure during this recovery is swallowed.
                    if (e.InnerException is ConfigurationErrorsException _e && !string.IsNullOrEmpty(_e.Filename))
                        File.Delete(_e.Filename);

                    Shared.Application.RestartAppQuickly();
                }
                catch
                {
                }
            }
        }

        /// <summary>Check running operations and ask user for confirmation before quitting.</summary>
        /// <returns>bool</returns>
        public bool CheckOperationsAndAskForPermissionToTerminate()
        {
            // True only when Quit (result 0) is chosen. Cancel is the default button with result
            // 1. With no running operations, or with checking disabled, the answer is true without
            // a dialog.
            if (CheckRunningOperations && OperationObserver.Shared.NumberOfRunningOperations > 0)
                // There are operations running. Warn user.
                return DialogBoxWindow.ShowDialogBoxWithCustomButtons(
                    L10N.Localize("QuitIMazingWithOpInProgressWarning_Title"),
                    L10N.Localize("QuitIMazingWithOpInProgressWarning_Info"),
                    "", DialogKind.Warning,
                    buttons: new List<DialogButton> {
                        new DialogButton(L10N.Localize("Quit_UserAction"), DialogButton.Behavior.Normal, 0),
                        new DialogButton(L10N.Localize("Cancel_UserAction"), DialogButton.Behavior.Default, 1) }) == 0;

            return true;
        }

        /// <summary>Terminate immediately whilst knowing that there are running operations (end user has already agreed
        /// to break running operations previously in ShouldShutDown()).</summary>
        public void TerminateWithoutCheckingOperations()
        {
            // From here on the operation check returns true without prompting.
            CheckRunningOperations = false;
            Shutdown();
        }

        /// <summary>
        /// Cleared only by TerminateWithoutCheckingOperations and never set back.
        /// </summary>
        private bool CheckRunningOperations = true;
    }
}
