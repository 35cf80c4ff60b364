/*
 * Wraps the DevMateKit updates framework in a lazily created singleton that checks for updates and
 * shows the updates window. CheckUpdatesASync starts _CheckUpdates on a thread-pool task. There
 * the framework gets the UI dispatcher and a callback that opens the window with the received
 * feed. ShowDialog and ShowDialogWithRSS set up the window the same way and show it modally. Every
 * display path returns early in NoTrial mode.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Media.Imaging;

using DevMateKit.DMUpdates.API;
using DevMateKit.DMUpdates.UI;
using DevMateKit.DMUpdates.RSS;

using CydaTra.Helpers;

namespace CydaTra.DevMate
{
    /// <summary>
    /// Reachable only through Instance or GetInstance because the constructor is private.
    /// </summary>
    class Updates
    {
        private static Updates _Instance = null;
        static public Updates Instance
        {
            get { return GetInstance(); }
        }

        static public Updates GetInstance()
        {
            if (_Instance == null) _Instance = new Updates();
            return _Instance;
        }

        /// <summary>
        /// Calls FrameworkSettings.GetInstance so TrialMode is initialised before any check.
        /// </summary>
        private Updates()
        { 
            // Load FrameworkSettings Initialication ;
            FrameworkSettings instance = FrameworkSettings.GetInstance();
        }

        /// <summary>
        /// NoTrial mode skips the check entirely; otherwise the work runs on a background task.
        /// </summary>
        public void CheckUpdatesASync()
        {
            if (FrameworkSettings.TrialMode == FrameworkSettings.TrialModeKind.NoTrial)
            { return; }
            new System.Threading.Tasks.Task(() => { _CheckUpdates(); }).Start();
        }

        public void ShowDialog()
        {
            if (FrameworkSettings.TrialMode == FrameworkSettings.TrialModeKind.NoTrial)
            { return; }

            // Opens the updates window with no feed, blocking until the user closes it.
            DMUpdatesWindow updatesWindow = new DMUpdatesWindow();

            updatesWindow.Icon = Application.Current.MainWindow.Icon;
            updatesWindow.BigIconSource = (BitmapSource)
                                          Helpers.Image.ImageNamed("iMazingIcon");
            updatesWindow.ResizeMode = ResizeMode.NoResize;
            updatesWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            // The main window becomes the owner only when it is visible.
            if ((Application.Current.MainWindow as Window).Visibility == Visibility.Visible)
            {
                updatesWindow.Owner = App.Current.MainWindow;
            }
            updatesWindow.ShowDialog();
        }

        void _CheckUpdates()
        {
            UpdatesFramework updateFramework = new UpdatesFramework();
            // The UI dispatcher is passed with the callback so the window can be created on the UI
            // thread, not on this task.
            updateFramework.AutoCheckUpdate(Application.Current.Dispatcher, ( XMLRss xmlRss ) => 
            { 
                ShowDialogWithRSS(xmlRss); 
            });
        }

        /// <summary>
        /// Shows the updates window built from the feed the framework delivered; it repeats the
        /// ShowDialog setup.
        /// </summary>
        void ShowDialogWithRSS(XMLRss xmlRss)
        {
            if (FrameworkSettings.TrialMode == FrameworkSettings.TrialModeKind.NoTrial)
            { return; }

            DMUpdatesWindow updatesWindow = new DMUpdatesWindow(xmlRss);

            updatesWindow.Icon = Application.Current.MainWindow.Icon;
            updatesWindow.BigIconSource = (BitmapSource)
                                          Helpers.Image.ImageNamed("iMazingIcon");
            updatesWindow.ResizeMode = ResizeMode.NoResize;
            updatesWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            if ((Application.Current.MainWindow as Window).Visibility == Visibility.Visible)
            {
                updatesWindow.Owner = App.Current.MainWindow;
            }
            updatesWindow.ShowDialog();
        }

        /// <summary>
        /// Deletes the updates folder under CommonApplicationData with everything inside it.
        /// </summary>
        public void RemoveiMazingUpdatesFolder()
        {
           string local_path = System.IO.Path.Combine
            (
                System.Environment.GetFolderPath( System.Environment.SpecialFolder.CommonApplicationData),
                "PrivaZa", "iMazing", "Updates"
            );
            try
            { 
                // Any failure, including a folder that does not exist, is ignored.
                System.IO.Directory.Delete( local_path, true );
            }
            catch { }            
        }

    }
}
