/*
 * Backs the general preferences panel. The constructor seeds presentation mode, the analytics
 * consent state and its text, and asynchronously asks for the mini helper's login-item state.
 * OnPropertyChanged pushes later changes of PresentationModeEnabled and AllowTracking back to
 * config and AppCenter. The action handlers clear the cache or reset factory settings (both end by
 * restarting the app), restart mobile device services, reinstall Apple components, or force a
 * garbage collection. The StartMiniAtLogin handlers enable or disable the login item and then sync
 * the checkbox to the reported state. IsUpdatingStartMiniAtLogin keeps that sync from triggering
 * them again.
 */
using System.IO;
using System.Windows;

using BetterDP;
using DevKit.AppCenter;
using AppCenter = DevKit.AppCenter.AppCenter;
using NORSANEX;
using NORSANEX.Helpers;
using ViewKit;
using CydaTra.UICustom.DialogBox;
using Window = System.Windows.Window;

namespace CydaTra
{
    /// <summary>
    /// Logique d'interaction pour PreferencesGeneralViewController.xaml
    /// </summary>
    public partial class PreferencesGeneralViewController : ViewController
    {
        #region Attributes

        /// <summary>
        /// Set in ViewDidLoad and used as the owner of the dialogs; it stays null until the view
        /// has loaded.
        /// </summary>
        private Window PreferencesWindow;

        /// <summary>
        /// True only while UpdateStartMiniAtLogin is setting the checkbox from code, so the
        /// Checked/Unchecked handlers can tell that change apart from a user click.
        /// </summary>
        private bool IsUpdatingStartMiniAtLogin;

        #endregion Attributes

        #region Constructor

        static PreferencesGeneralViewController()
        {
            BetterDP.DP.InitializeProperties(typeof(PreferencesGeneralViewController));
        }

        public PreferencesGeneralViewController()
        {
            InitializeComponent();

            PresentationModeEnabled = Config.Instance.presentationModeEnabled();

            // Checked only when the tracking mode is exactly Enabled; any other mode shows the box
            // unchecked.
            AllowTracking = AppCenter.Shared.TrackingMode == AppCenter.TrackingOptions.Enabled;

            // Fills the "appName" placeholder of the localized Analytics_Info text.
            AnalyticsInfo = L10N.Localize("Analytics_Info", "appName", "iMazing");

            var imazingMiniPath = CydaTra.Helpers.IPC.IMazingMiniPath();
            // When the helper's path cannot be resolved, the checkbox keeps the state given to it
            // in XAML.
            if (imazingMiniPath != null)
            {
                CydaTra.Shared.Application.IsLoginItemEnabled(imazingMiniPath, enabled => {
                    StartMiniAtLogin.IsChecked = enabled;
                });
            }
        }

        #endregion

        #region ViewController

        override protected void ViewDidLoad()
        {
            base.ViewDidLoad();

            // The hosting window can only be found once the view is in the visual tree, which is
            // why this is done here rather than in the constructor.
            PreferencesWindow = Window.GetWindow(this);
        }

        /// <summary>
        /// Only these two properties are persisted; any other property change just goes to the base
        /// class. The constructor's assignments also come through here when they change a value,
        /// which writes the values just read back to their source.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            if (e.Property.Name == nameof(PresentationModeEnabled))
            {
                Config.Instance.presentationModeEnabled(PresentationModeEnabled);
            }
            else if (e.Property.Name == nameof(AllowTracking))
            {
                AppCenter.Shared.SetTrackingEnabled(AllowTracking);
            }
        }

        #endregion ViewController

        #region BetterDP

        [DP]
        public bool PresentationModeEnabled { get => this.Get<bool>(); set => this.Set(value); }

        [DP]
        public bool AllowTracking { get => this.Get<bool>(); set => this.Set(value); }

        [DP(DefaultValue = "")]
        public string AnalyticsInfo { get => this.Get<string>(); set => this.Set(value); }

        [DP]
        public bool DebugMode { get => this.Get<bool>(); set => this.Set(value); }

        #endregion BetterDP

        #region IBActions

        private void ClearCache(object sender, RoutedEventArgs e)
        {
            // Only an IOException is caught, which skips the "cache removed" dialog. Other
            // exceptions leave the method before the restart.
            try
            {
                if (Directory.Exists(Config.Instance.cacheFolder()))
                {
                    FS.DeleteDirectory(Config.Instance.cacheFolder());
                }

                DialogBoxWindow.ShowDialogBoxInfo(L10N.Localize("CacheRemoved_Title"), L10N.Localize("CacheRemoved_Info"), "", PreferencesWindow);
            }
            catch (IOException)
            {
            }

            // Runs after both success and a caught IOException, so the app restarts even if the
            // cache folder could not be deleted.
            CydaTra.Shared.Application.RestartAppToDeleteCacheAndRestart();
        }

        private void ResetFactorySettings(object sender, RoutedEventArgs e)
        {
            // Proceeds only if the user confirms with OK; Cancel leaves everything unchanged.
            if(DialogBoxWindow.ShowDialogBoxQuestionOKCancel(L10N.Localize("ResetFactorySettings_UserAction"), L10N.Localize("ResetFactorySettingsWarning_Info"), "", PreferencesWindow))
            {
                // Reset restores the default values and Save persists them, so they are kept when
                // the app restarts below.
                Properties.Settings.Default.Reset();
                Properties.Settings.Default.Save();

                if (Directory.Exists(Config.Instance.cacheFolder()))
                {
                    FS.DeleteDirectory(Config.Instance.cacheFolder());
                }

                // Removes the preference folder as well as the cache folder, so both are recreated
                // after the restart.
                if (Directory.Exists(Config.Instance.prefFolder()))
                {
                    FS.DeleteDirectory(Config.Instance.prefFolder());
                }

                DialogBoxWindow.ShowDialogBoxInfo(L10N.Localize("ResetFactorySettings_UserAction"), L10N.Localize("ResetFactorySettingsConfirmation_Info"), "", PreferencesWindow);

                CydaTra.Shared.Application.RestartApp();
            }
        }

        private void RestartMobileDeviceServices(object sender, RoutedEventArgs e)
        {
            // Looks up the owner window at click time instead of relying on PreferencesWindow.
            Helpers.MobileDeviceServices.Restart(Window.GetWindow(this));
        }

        private void ReinstallAppleComponents(object sender, RoutedEventArgs e)
        {
            // The install button carries id 1 and Cancel id 2; the result below is compared
            // against these ids.
            var buttons = new System.Collections.Generic.List<DialogButton> {
                new DialogButton(L10N.Localize("InstallAppleDrivers_UserAction"), CydaTra.UICustom.DialogBox.DialogButton.Behavior.Default, 1), 
                new DialogButton(L10N.Localize("Cancel_UserAction"), CydaTra.UICustom.DialogBox.DialogButton.Behavior.Cancel, 2)
            };

            // On Windows XP only an informational dialog is shown and no install is offered.
            if (NORSANEX.CSharp.Windows.Application.IsWinXP())
            {
                DialogBoxWindow.ShowDialogBoxInfo("Install Apple Components", "Installing Apple components is not possible on Windows XP. You need to upgrade your system to use this function.", "", null);
            }
            else
            {
                var result = DialogBoxWindow.ShowDialogBoxWithCustomButtons(L10N.Localize("iMazingAppleDriversInstaller_Title"), L10N.Localize("LatestAppleDriversInstallNow_Info"), "", DialogKind.Question, buttons, null);
                // Must match the id given to the install button above; any other result, such as
                // Cancel's 2, skips the install.
                var INSTALL_APPLE_COMPONENTS = 1;

                if (result == INSTALL_APPLE_COMPONENTS)
                { 
                    CydaTra.Helpers.iTunes.Instance.InstallAppleComponents(false); 
                }
            }
        }

        #endregion

        #region UI Behaviors

        private void StartMiniAtLogin_Checked(object sender, RoutedEventArgs e)
        {
            // Returns early when the change comes from UpdateStartMiniAtLogin rather than from the
            // user.
            if (IsUpdatingStartMiniAtLogin)
                return;

            var imazingMiniPath = CydaTra.Helpers.IPC.IMazingMiniPath();

            // With no helper path, nothing is changed and the checkbox keeps the state the user
            // clicked.
            if (imazingMiniPath == null)
                return;

            // The callback's enabled value is written back to the checkbox, so it ends up showing
            // the reported login-item state rather than the click. If enabling reports false, the
            // box becomes unchecked again.
            CydaTra.Shared.Application.EnableLoginItem(imazingMiniPath, enabled => {
                UpdateStartMiniAtLogin(enabled);
            });
        }

        private void StartMiniAtLogin_Unchecked(object sender, RoutedEventArgs e)
        {
            if (IsUpdatingStartMiniAtLogin)
                return;

            var imazingMiniPath = CydaTra.Helpers.IPC.IMazingMiniPath();

            if (imazingMiniPath == null)
                return;

            CydaTra.Shared.Application.DisableLoginItem(imazingMiniPath, enabled => {
                UpdateStartMiniAtLogin(enabled);
            });
        }

        /// <summary>
        /// The flag wraps the assignment because WPF raises Checked/Unchecked synchronously from
        /// IsChecked, so the handlers see it set and return.
        /// </summary>
        private void UpdateStartMiniAtLogin(bool enabled)
        {
            IsUpdatingStartMiniAtLogin = true;
            StartMiniAtLogin.IsChecked = enabled;
            IsUpdatingStartMiniAtLogin = false;
        }

        private void ForceGC(object sender, RoutedEventArgs e)
        {
            // Collects garbage, then waits for the finalizers it queued to run.
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }

        #endregion UI Behaviors
    }
}
