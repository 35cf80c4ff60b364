/*
 * Hosts a swappable settings UserControl, and its OK and Cancel behaviour depends on the type of
 * that content. Assigning a ChooseBackupLocationViewController through WindowContent makes this
 * window its delegate and starts its updates. The delegate callback then enables Done only while a
 * location is chosen, and any other content enables Done at once. On OK, archive settings are
 * written and the window closes. A chosen backup path must be non-empty and pass the
 * write-permission check; the chooser is then stopped and detached, the directory is created if
 * needed, and the device's backup root changes. iOSDevice must be set before OK is pressed with a
 * chooser shown.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using CydaTra;
using CydaTra.Helpers;
using CydaTra.Shared;
using NORSANEX;
using System.IO;

namespace CydaTra.Datasets.DeviceInfo
{
    public partial class GenericSettingsWindowController : Window, ChooseBackupLocationDelegate
    {
        public GenericSettingsWindowController()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Archive settings are checked first; content that is neither archive settings nor a
        /// chooser makes OK return without closing.
        /// </summary>
        private void _OK(object sender, RoutedEventArgs e)
        {
            // Manage archive settings
            if (this.WindowContent is ArchiveSettingsViewController)
            {
                ((ArchiveSettingsViewController)this.WindowContent).WriteSettings();
                Close();
                return;
            }

            ChooseBackupLocationViewController viewController = this.WindowContent as ChooseBackupLocationViewController;
            if (viewController == null)
            {
                return;
            }

            string path = viewController.SelectedPath;
            if(path == null || path.Length == 0){
                // Cannot be nil or empty but this button is disabled before except for strange race condition
                return;
            }

            // If the check fails, the window stays open and the chooser keeps updating, so another
            // location can be picked.
            if (!BackupManager.checkWritePermissionsAtPath(viewController.SelectedPath, true))
            {
                return;
            }

            // Stopping and detaching before the root changes means the controller no longer calls
            // back into this window to toggle Done.
            viewController.StopUpdating();
            viewController.Delegate = null;

            // If changing the default directory, make sure it exists
            if (path != this.iOSDevice.backupRootPath())
            {
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                this.iOSDevice.changeBackupRootPath(path);
            }
            
            Close();
        }

        /// <summary>
        /// Discards the selection: nothing is written, the chooser is only stopped and detached.
        /// </summary>
        private void _Cancel(object sender, RoutedEventArgs e)
        {
            ChooseBackupLocationViewController viewController = WindowContent as ChooseBackupLocationViewController;
            if (viewController != null)
            {
                viewController.StopUpdating();
                viewController.Delegate = null;
            }
            this.Close();
        }

        public void ControllerDidChooseLocation(ChooseBackupLocationViewController controller, string location, bool isVolume)
        {
            // A null location, for example when nothing is selected, disables Done again.
            _DoneButtonEnabled = location != null;
        }

        // Using a DependencyProperty as the backing store for WindowTitle.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty WindowTitleProperty =
            DependencyProperty.Register("WindowTitle", typeof(string), typeof(GenericSettingsWindowController), new PropertyMetadata(null));

        // Using a DependencyProperty as the backing store for WindowContent.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty WindowContentProperty =
            DependencyProperty.Register("WindowContent", typeof(UserControl), typeof(GenericSettingsWindowController), new PropertyMetadata(null));

        // Using a DependencyProperty as the backing store for _DoneButtonEnabled.  This enables animation, styling, binding, etc...
        private static readonly DependencyProperty __DoneButtonEnabledProperty = DependencyProperty.Register("_DoneButtonEnabled", typeof(bool), typeof(GenericSettingsWindowController), new PropertyMetadata(false));

        public string WindowTitle
        {
            get
            {
                return (string) GetValue(WindowTitleProperty);
            }

            set
            {
                this.SetValue(WindowTitleProperty, value);
            }
        }

        public UserControl WindowContent
        {
            get
            {
                return (UserControl) GetValue(WindowContentProperty);
            }

            set
            {
                this.SetValue(WindowContentProperty, value);

                // This wiring runs only when content is assigned through this CLR setter; a
                // binding or a direct SetValue bypasses it.
                ChooseBackupLocationViewController viewController = value as ChooseBackupLocationViewController;
                if (viewController != null)
                {
                    viewController.Delegate = this;
                    viewController.StartUpdating();
                } else {
                    // Always Enabled for other settings windows
                    _DoneButtonEnabled = true;
                }
            }
        }

        /// <summary>
        /// Defaults to false through its metadata, so Done starts disabled until content is
        /// assigned or a location is chosen.
        /// </summary>
        public bool _DoneButtonEnabled
        {
            get
            {
                return (bool)this.GetValue(__DoneButtonEnabledProperty);
            }

            set
            {
                this.SetValue(__DoneButtonEnabledProperty, value);
            }
        }


        /// <summary>
        /// Plain property; _OK dereferences it when a chooser path is confirmed.
        /// </summary>
        public iOSDevice iOSDevice { 
            get;
            set;
        }
    }
}
