/*
 * Wraps the DevMateKit activation framework in a lazily created singleton that answers licensing
 * and trial questions and drives the activation dialog. Most queries return early when
 * FrameworkSettings.TrialMode is NoTrial. Otherwise they fetch a delegate from
 * ActivationFramework.Current by a numeric id, call it and interpret the result.
 * CheckIfIsActivated writes the shared ToolKitConfig.AppRegistered flag that _SetUI and the
 * purchase report then read. Work started off the UI thread reaches windows and toolbar only
 * through Application.Current.Dispatcher.BeginInvoke.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Runtime.InteropServices;
using System.Collections.Generic;

using DevMateKit.DMActivation.UI;
using DevMateKit.DMActivation.API;

using IMazing.Properties;
using CydaTra.Helpers;

namespace CydaTra.DevMate
{
    /// <summary>
    /// Reachable only through Instance or GetInstance because the constructor is private.
    /// </summary>
    class Activation
    {
        private static Activation _Instance = null;
        static public Activation Instance
        {
            get { return GetInstance(); }
        }
        /// <summary>
        /// Creates the instance on first call and returns that same object afterwards.
        /// </summary>
        static public Activation GetInstance()
        {
            if (_Instance == null) _Instance = new Activation();
            return _Instance;
        }

        /// <summary>
        /// Holds the last activation window created by ShowDialog so a later call can close it if
        /// it is still visible.
        /// </summary>
        DMActivationWindow _ActivationWindow = null;

        /// <summary>
        /// Calls FrameworkSettings.GetInstance so its initialisation runs before any TrialMode
        /// check; the local variable itself is not used.
        /// </summary>
        private Activation()
        {
            // Load FrameworkSettings Initialication ;
            FrameworkSettings instance = FrameworkSettings.GetInstance();
        }

        /// <summary>
        /// Runs _CheckActivation on a thread-pool task and returns at once, so the caller is not
        /// held up while activation data loads; nothing runs in NoTrial mode.
        /// </summary>
        public void CheckActivationASync()
        {
            if (FrameworkSettings.TrialMode == FrameworkSettings.TrialModeKind.NoTrial) return;

            // Loading activate information need some seconds, 
            // set the task to swich the main thread, makeing iMazing start speedier ;

            new System.Threading.Tasks.Task
            (
                () => { _CheckActivation(); }
            ).Start();
        }

        /// <summary>
        /// True only when the app was started through the URL schema and that schema carried a
        /// non-empty key; the key itself is not used here.
        /// </summary>
        public bool IsRunUsingURLSchema()
        {
            if (ActivationFramework.Current.IsRunUsingURLSchema())
            {
                string licenseKey = ActivationFramework.Current.GetKeyFromURLSchema();
                if (licenseKey != null && licenseKey.Length > 0) return true;
            }

            return false;
        }

        /// <summary>
        /// Looks for a license key and returns true if one was found and handled.
        /// There are two license information sources.
        ///  - URLSchema
        ///  - license.txt in the application data folder
        /// </summary>
        /// <returns></returns>
        public bool ValidateAvailableLicenseInfo()
        {
            // Builds the license file path as ApplicationData, then a fixed subfolder, then
            // license.txt.
            string path = System.IO.Path.Combine
            (
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                "iMazing"
            );
            path = System.IO.Path.Combine(path, "license.txt");

            string licenseKey = null;
            // A URL-schema launch takes precedence: the file is checked only when the app was not
            // started that way, so a schema launch with an empty key returns false even if the
            // file exists.
            if (ActivationFramework.Current.IsRunUsingURLSchema())
            {
                licenseKey = ActivationFramework.Current.GetKeyFromURLSchema();
                if (licenseKey != null && licenseKey != "")
                {
                    // Strips the "activate?key=" prefix and surrounding whitespace, so
                    // "activate?key= ABC " becomes "ABC".
                    licenseKey = licenseKey.Replace("activate?key=", "").Trim();
                    // The dialog is queued on the UI thread and this method returns true before
                    // the dialog has opened.
                    Application.Current.Dispatcher.BeginInvoke((Action)(() => { ShowDialog(licenseKey); }));
                    return true;
                }
            }
            else if (System.IO.File.Exists(path))
            {
                // Reads the whole file as the key; an empty file leaves it in place and returns
                // false.
                licenseKey = System.IO.File.ReadAllText(path);
                if (licenseKey != null && licenseKey != "")
                {
                    // Deleting the file before validating means the key is consumed once, even if
                    // validation then fails.
                    System.IO.File.Delete(path);
                    licenseKey = licenseKey.Trim();

                    // Validation runs synchronously, then activation is re-checked in the
                    // background so the UI reflects the new state.
                    ValidateLicense(licenseKey);
                    CheckActivationASync();
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Background body of CheckActivationASync; it must not touch windows directly, so every UI
        /// step is dispatched.
        /// </summary>
        void _CheckActivation()
        {
            // The prompt appears only when the app is not activated and this is not the first
            // launch.
            if (FrameworkSettings.TrialMode == FrameworkSettings.TrialModeKind.NoTrial) { return; }

            // If not run at the first time, ShowDialog automaticly.
            if (CheckIfIsActivated() == false && Settings.Default.firstLaunch == false)
            {
                // run task in main thread
                Application.Current.Dispatcher.BeginInvoke((Action)(() => { ShowDialog(); }));
		    }

            // CheckIfIsActivated on the line above has always run by now, so AppRegistered holds
            // its fresh result.
            if (Base.ToolKitConfig.Instance.AppRegistered)
                Helpers.IronSource.ReportConversionToIronSource("purchase");
        }

        /// <summary>
        /// Reads activation state without touching AppRegistered, the settings or the UI, unlike
        /// CheckIfIsActivated; NoTrial counts as activated.
        /// </summary>
        public bool IsDevMateActivated()
        {
            if (FrameworkSettings.TrialMode == FrameworkSettings.TrialModeKind.NoTrial)
            { return true; }

            // The delegate result is treated as activated only when it equals 1.
            Func<int> func = ActivationFramework.Current.FindDelegate(14027587) as Func<int>;
            return func() == 1;
        }

        /// <summary>
        /// Refreshes activation state: it stores the result in ToolKitConfig.AppRegistered, copies
        /// the registered e-mail into settings, schedules a toolbar refresh and returns the stored
        /// flag.
        /// </summary>
        public bool CheckIfIsActivated()
        {
            if (FrameworkSettings.TrialMode == FrameworkSettings.TrialModeKind.NoTrial)
            {
                Base.ToolKitConfig.Instance.AppRegistered = true;
                return true;
            }

            Func<int> func = ActivationFramework.Current.FindDelegate(14027587) as Func<int>;
            // AppRegistered is overwritten on every call, so it always reflects the latest query.
            Base.ToolKitConfig.Instance.AppRegistered = func() == 1;

            Func<int, object> func2 = ActivationFramework.Current.FindDelegate(2798078) as Func<int, object>;
            // The same delegate is called with 2 here and with 0 in GetActivationID; a non-string
            // or null result leaves the saved e-mail unchanged.
            string regEmail = func2(2) as string;
            if (regEmail != null) Settings.Default.regEmail = regEmail.ToLowerInvariant().Trim();

            // Application.Current is checked because this can run from a background task, where no
            // application object may exist.
            if (Application.Current != null)
                Application.Current.Dispatcher.BeginInvoke((Action)(() => { _SetUI(); }));

            if (Base.ToolKitConfig.Instance.AppRegistered)
                Helpers.IronSource.ReportConversionToIronSource("purchase");

            return Base.ToolKitConfig.Instance.AppRegistered;
        }

        /// <summary>
        /// Starts a two-week trial through the framework; any mode other than Time reports success
        /// without doing anything.
        /// </summary>
        bool _StartTrial()
        {
            if (FrameworkSettings.TrialMode != FrameworkSettings.TrialModeKind.Time) { return true; }

            Func<long, bool> func2 = ActivationFramework.Current.FindDelegate(2349407) as Func<long, bool>;

            DevMateKit.DMFramework.TrialType tt = new DevMateKit.DMFramework.TrialType();
            tt.DMTrialTwoWeeks = true;

            // The trial-type structure is copied into unmanaged memory, and its address is passed
            // to the delegate as a long.
            IntPtr MyStructPointer = Marshal.AllocHGlobal(Marshal.SizeOf(tt));
            Marshal.StructureToPtr(tt, MyStructPointer, true);

            return func2((long)MyStructPointer);
        }

        /// <summary>
        /// Shows the activation dialog modally, then starts the trial if needed and refreshes
        /// activation state; it is expected to run on the UI thread because it creates and shows a
        /// window.
        /// </summary>
        public void ShowDialog(string licenseKey = null, bool showEnterActivationNumberScreenAtStart = false)
        {
            if (FrameworkSettings.TrialMode == FrameworkSettings.TrialModeKind.NoTrial) { return; }

            try
            {
                // A still-visible window from an earlier call is closed first, and any error
                // raised while closing is ignored.
                if (_ActivationWindow != null && _ActivationWindow.IsVisible)
                {
                    // If keyWindow is already Activition Window, I close it here to aviod DevMateKit's error. 
                    _ActivationWindow.Close();
                }
            }
            catch { }

            // Refreshes the toolbar before the modal dialog blocks this thread.
            _SetUI();

            // Picks the window form: a key opens the key-entry form prefilled, Time mode passes
            // true, and every other mode passes false and also gets the layout changes below.
            if (licenseKey != null && licenseKey.Length > 0)
            {
                licenseKey = licenseKey.Replace("activate?key=", "");
                _ActivationWindow = new DMActivationWindow(licenseKey);
            }
            else if (FrameworkSettings.TrialMode == FrameworkSettings.TrialModeKind.Time)
            {
                _ActivationWindow = new DMActivationWindow(true);
            }
            else
            {
                // The template gives no other way to change the layout, so the visual tree is
                // edited once it has loaded.
                _ActivationWindow = new DMActivationWindow(false);

                // I change the buttons order and TextBlock at main window' Loaded event, for DMActivationWindow'UI is controlled by template, couldn't provide interface to set ActivationWindow's UI. So I only change the order of the button.
                _ActivationWindow.Loaded += (sender, a) =>
                {
                    // No quick method to modify the Buttons' order, so I only smart the order at one case, just enough. 
                    // The buttons' margins are swapped and they are moved between their parent panels.
                    IEnumerable<System.Windows.Controls.Grid> grids             = _ActivationWindow.GetVisualChildrenOfType<System.Windows.Controls.Grid>();
                    List<System.Windows.Controls.StackPanel> panels             = _ActivationWindow.GetVisualChildrenOfType<System.Windows.Controls.StackPanel>();
                    List<System.Windows.Controls.Button> buttons                = _ActivationWindow.GetVisualChildrenOfType<System.Windows.Controls.Button>();

                    // Fewer than three buttons means the expected layout is absent, and the
                    // buttons are left untouched.
                    if (buttons.Count > 2)  // only for the my case
                    { 
                        System.Windows.Controls.Button button_final             = buttons[0];
                        System.Windows.Controls.Button button_later             = buttons[1];
                        System.Windows.Controls.Button button_false             = buttons[2];
                        // The second button gets the localized "later" text, and the first and
                        // third buttons swap margins.
                        button_later.Content                                    = NORSANEX.Helpers.L10N.Localize("Later_UserReply");
                        System.Windows.Thickness margin                         = button_final.Margin;
                        button_final.Margin                                     = button_false.Margin;
                        button_false.Margin                                     = margin;

                        // Swap the buttons between their parent panels
                        if (panels.Count > 1) 
                        { 
                            // The first and third buttons change stack panels: the first button
                            // goes from panel 0 to panel 1 and the third from panel 1 to panel 0,
                            // and each Remove leaves the panel unchanged if the button is not its
                            // child.
                            System.Windows.Controls.StackPanel panel_later     = panels[0];
                            System.Windows.Controls.StackPanel panel_final     = panels[1];
                            panel_later.Children.Remove(button_final);
                            panel_final.Children.Remove(button_false);
                            panel_later.Children.Add(button_false);
                            panel_final.Children.Add(button_final);
                        }                    
                    } 

                    // Change the TextBlock's content
                    IEnumerable<System.Windows.Controls.TextBlock> blocks       = _ActivationWindow.GetVisualChildrenOfType<System.Windows.Controls.TextBlock>();
                    // Only the first TextBlock found is retitled: a welcome text on first launch,
                    // otherwise the standard trial title.
                    if (blocks.Count() > 0)
                    { 
                        System.Windows.Controls.TextBlock block                 = blocks.First();
                        if (Settings.Default.firstLaunch == true) 
                        block.Text                                              = NORSANEX.Helpers.L10N.Localize("TrialWindowWelcomeTitle_Info");
                        else
                        block.Text                                              = NORSANEX.Helpers.L10N.Localize("TrialWindowTitle_Info");
                    }
                };
            }

            // Takes the icon from the main window, so Application.Current.MainWindow must exist by
            // this point.
            _ActivationWindow.Icon                                              = Application.Current.MainWindow.Icon;
            _ActivationWindow.BigIconSource                                     = (BitmapSource)
                                                                                  Helpers.Image.ImageNamed("iMazingIcon");

            _ActivationWindow.ResizeMode                                        = ResizeMode.NoResize;
            _ActivationWindow.WindowStartupLocation                             = WindowStartupLocation.CenterOwner;
            // The main window becomes the owner only when it is visible; otherwise the dialog
            // opens without an owner.
            if ((Application.Current.MainWindow as Window).Visibility == Visibility.Visible)
            {
                _ActivationWindow.Owner                                         = App.Current.MainWindow;
            }

            if (showEnterActivationNumberScreenAtStart)
            {
                _ActivationWindow.ShowEnterActivationNumberScreenAtStart        = showEnterActivationNumberScreenAtStart;
            }

            // Blocks until the user closes the dialog; the steps below run afterwards.
            _ActivationWindow.ShowDialog();

            // If we haven't started the trial, start it now
            if (FrameworkSettings.TrialMode == FrameworkSettings.TrialModeKind.Time && !TrialIsStarted())
            {
                // Closing the dialog in Time mode starts the trial if the framework reports none
                // yet.
                _StartTrial();
            }

            if (App.IMazingWindowController != null) { App.IMazingWindowController.ShowActivated = true; }
            // CheckIfIsActivated runs first and re-reads state, so a purchase completed in the
            // dialog leads to the buy confirmation.
            if (CheckIfIsActivated() && App.IMazingWindowController != null) { App.IMazingWindowController.OpenBuyConfirmation(); }
        }


        public void ShowActivationDialog()
        {
            ShowDialog();
        }

        /// <summary>
        /// Returns whole days left, rounded up: Item2 minus Item1 is integer-divided by 24 before
        /// the float cast, then 1 is added, so 50 gives 50/24 = 2 and then 3, and 20 gives 0 and
        /// then 1.
        /// </summary>
        public Int64 TrialDaysLeft()
        {
            if (FrameworkSettings.TrialMode == FrameworkSettings.TrialModeKind.NoTrial)
            { return 0; }
            if (TrialExpired()) { return 0; }
            
            Func<Tuple<int, int>> func = ActivationFramework.Current.FindDelegate(10496848) as Func<Tuple<int, int>>;
            if (func == null) return 0;
            Tuple<int, int> tuple = func();
            if (tuple == null) return 0;
            // A -1 in either item is read as no trial data and yields 0.
            if (tuple.Item1 == -1 || tuple.Item2 == -1) return 0;
            int v1 = tuple.Item2;
            int v2 = tuple.Item1;

            return (Int64)(Math.Floor((float)((v1 - v2) / 24))) + 1;
        }

        /// <summary>
        /// Returns the raw Item2 minus Item1 difference, the same value TrialDaysLeft divides by
        /// 24.
        /// </summary>
        public Int64 TrialHoursLeft()
        {
            if (FrameworkSettings.TrialMode == FrameworkSettings.TrialModeKind.NoTrial)
            { return 0; }
            if (TrialExpired()) { return 0; }

            Func<Tuple<int, int>> func = ActivationFramework.Current.FindDelegate(10496848) as Func<Tuple<int, int>>;
            if (func == null) return 0;
            Tuple<int, int> tuple = func();
            if (tuple == null) return 0;
            if (tuple.Item1 == -1 || tuple.Item2 == -1) return 0;
            int v1 = tuple.Item2;
            int v2 = tuple.Item1;

            return (Int64)(v1 - v2);
        }

        /// <summary>
        /// Expired when Item1 has reached Item2, for example (336, 336); a missing delegate, null
        /// result or -1 item counts as not expired.
        /// </summary>
        public bool TrialExpired()
        {
            if (FrameworkSettings.TrialMode == FrameworkSettings.TrialModeKind.NoTrial)
            { return false; }

            Func<Tuple<int, int>> func = ActivationFramework.Current.FindDelegate(10496848) as Func<Tuple<int, int>>;
            if (func == null) return false;
            Tuple<int, int> tuple = func();
            if (tuple == null) return false;
            if (tuple.Item1 == -1 || tuple.Item2 == -1) return false;
            int v1 = tuple.Item1;
            int v2 = tuple.Item2;
            return v1 >= v2;
        }

        /// <summary>
        /// A trial counts as started only when the delegate returns a tuple with neither item equal
        /// to -1; NoTrial counts as started.
        /// </summary>
        public bool TrialIsStarted()
        {
            if (FrameworkSettings.TrialMode == FrameworkSettings.TrialModeKind.NoTrial)
            { return true; }

            Func<Tuple<int, int>> func = ActivationFramework.Current.FindDelegate(10496848) as Func<Tuple<int, int>>;
            if (func == null) return false;

            Tuple<int, int> tuple;
            try
            {
                // Unlike the other trial queries, an exception from the delegate is caught here
                // and treated as not started.
                tuple = func();
                if (tuple == null)
                    return false;
            }
            catch
            {
                return false;
            }
            if (tuple.Item1 == -1 || tuple.Item2 == -1) return false;
            return true;
        }

        /// <summary>
        /// Submits the key with two empty strings and true; the returned long is discarded, so
        /// callers get no result.
        /// </summary>
        public void ValidateLicense(string licenseKey)
        {
            if (FrameworkSettings.TrialMode == FrameworkSettings.TrialModeKind.NoTrial)
            { return; }

            Func<string, string, string, bool?, long> func = ActivationFramework.Current.FindDelegate(965432) as Func<string, string, string, bool?, long>;
            func(licenseKey, "", "", true);
        }

        /// <summary>
        /// Deactivates through the framework, deletes the stored license file and then re-checks
        /// activation in the background.
        /// </summary>
        public void InvalidateLicense()
        {
            if (FrameworkSettings.TrialMode == FrameworkSettings.TrialModeKind.NoTrial)
            { return; }

            Func<long> func = ActivationFramework.Current.FindDelegate(15346283) as Func<long>;

            // To make sure the license file is removed, delete it ourselves as well
            string local_path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            // The license file path is CommonApplicationData, then company name, application name,
            // "DM" and license.dat.
            local_path = System.IO.Path.Combine(local_path, NORSANEX.CSharp.Windows.Application.ApplicationCompany());
            local_path = System.IO.Path.Combine(local_path, NORSANEX.CSharp.Windows.Application.ApplicationName());
            local_path = System.IO.Path.Combine(local_path, "DM");
            string license_path = System.IO.Path.Combine(local_path, "license.dat");

            try
            {
                // If the delegate throws, the file is not deleted, and the exception is swallowed
                // either way.
                func();
                System.IO.File.Delete(license_path);
            }
            catch
            {
            }

            // The re-check can reopen the activation dialog when the app is no longer activated
            // and this is not the first launch.
            CheckActivationASync();
        }

        /// <summary>
        /// Returns the framework's result for argument 0 as a string, or "" when the delegate or
        /// result is missing.
        /// </summary>
        public string GetActivationID()
        {
            Func<int, object> func = ActivationFramework.Current.FindDelegate(2798078) as Func<int, object>;
            if (func == null) return "";
            var result = func(0);
            if (result == null) return "";
            var text = result.ToString();
            if (text != null) return text;
            return "";
        }


        /// <summary>
        /// Updates the toolbar registration button's visibility and text from AppRegistered and
        /// trial state; it touches UI objects, so callers dispatch it to the UI thread.
        /// </summary>
        void _SetUI()
        {
            if (FrameworkSettings.TrialMode == FrameworkSettings.TrialModeKind.NoTrial)
            {
                // This assignment sits outside the try block, so an error here reaches the caller.
                App.IMazingWindowController.ToolBar.RegistrationButtonVisibility    = System.Windows.Visibility.Hidden;
                return;
            }

            try
            {
                // Manual mode shows a fixed unlock text and hides the button once registered.
                if (FrameworkSettings.TrialMode == FrameworkSettings.TrialModeKind.Manual)
                {
                    App.IMazingWindowController.ToolBar.RegistrationButtonVisibility= (Base.ToolKitConfig.Instance.AppRegistered) ? 
                                                                                            Visibility.Hidden : Visibility.Visible;
                    App.IMazingWindowController.ToolBar.RegistrationButtonText      = NORSANEX.Helpers.L10N.Localize("TrialUnlockFullVersion_Info");
                }
                else
                {
                    // In any mode other than Manual, the button is hidden while registered or
                    // before the trial starts.
                    App.IMazingWindowController.ToolBar.RegistrationButtonVisibility= (Base.ToolKitConfig.Instance.AppRegistered || TrialIsStarted() == false) ? 
                                                                                            Visibility.Hidden : Visibility.Visible;
                    if (Base.ToolKitConfig.Instance.AppRegistered == false && TrialIsStarted())
                    {
                        long daysLeft                                               = TrialDaysLeft();
                        long hoursLeft                                              = TrialHoursLeft();
                        // Fewer than 1 hour shows expired, 0 or 1 day shows the last-day text, and
                        // anything else shows the day count; for example, 30 hours gives days
                        // 30/24 + 1 = 2 and shows "2".
                        if (hoursLeft < 1)
                        {
                            App.IMazingWindowController.ToolBar.RegistrationButtonText = NORSANEX.Helpers.L10N.Localize("TrialPeriodExpired_Info");
                        }
                        else
                        if (hoursLeft > 0 && (daysLeft == 0 || daysLeft == 1))
                        {
                            App.IMazingWindowController.ToolBar.RegistrationButtonText  = NORSANEX.Helpers.L10N.Localize("TrialPeriodLastDay_Info");
                        }
                        else
                        {
                            App.IMazingWindowController.ToolBar.RegistrationButtonText	= NORSANEX.Helpers.L10N.Localize("TrialPeriodNDaysLeft_Info", "nDays", daysLeft.ToString());
                        }
                    }
                }
            }
            catch { }
        }        

    }
}
