/*
 * Wizard page that gathers a destination folder and a mode for backing up app data of the given
 * apps, then queues the progress and confirm pages. Both constructors store the manager and apps
 * and preset TargetPath, either to the Desktop or to a path the caller passes. When the page
 * becomes active, DidBecomeActive takes over the wizard buttons, fills the info texts with the app
 * count, device name and last backup date, and refreshes the folder display. The folder picker and
 * the radio buttons change the state that ExtractApps reads when Next is pressed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Media;
using NORSANEX;
using CydaTra.UICustom.DialogBox;
using ValueTransformers;
using ViewKit;
using BetterDP;

namespace CydaTra.Wizards.ManageApps
{
    public partial class ManageAppsWizardExtractAppViewController : WizardWindowDelegate
    {
        private iOSAppDownloadManager _manager;
        private List<iOSApp> _apps;

        #region Behavior
        public override BehaviorStyle Behavior
        {
            get { return BehaviorStyle.Normal; }
        }
        #endregion

        #region TargetPath,TargetFolderName,TargetFolderImage dependency property

        /// <summary>
        /// Bound destination folder; an empty value disables the wizard's Next button in
        /// UpdateFolderSelection.
        /// </summary>
        [BetterDP.DP]
        public string TargetPath { get => this.Get<string>(); set => this.Set(value); }

        [BetterDP.DP]
        public string TargetFolderName { get => this.Get<string>(); set => this.Set(value); }

        [BetterDP.DP]
        public ImageSource TargetFolderImage { get => this.Get<ImageSource>(); set => this.Set(value); }
        
        #endregion

        #region Constructions

        public ManageAppsWizardExtractAppViewController(iOSAppDownloadManager manager, List<iOSApp> apps)
        {
            _manager = manager;
            _apps = apps;
            // A null list becomes an empty one so that _apps.Count in DidBecomeActive yields zero
            // instead of failing.
            if (_apps == null)
            {
                _apps = new List<iOSApp>();
            }

            DataContext = this;

            // Any exception from the folder lookup is swallowed so that the page is still built.
            try
            {
                TargetPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            }
            catch
            {
            }

            InitializeComponent();
        }

        public ManageAppsWizardExtractAppViewController(iOSAppDownloadManager manager, List<iOSApp> apps, string path)
        {
            _manager = manager;
            _apps = apps;
            if (_apps == null)
            {
                _apps = new List<iOSApp>();
            }

            DataContext = this;
            // Same as the other constructor except that the caller supplies the starting folder.
            TargetPath = path;
            InitializeComponent();
        }
        #endregion

        #region Actions/Events

        /// <summary>
        /// Going back also removes this page from the wizard's list of pages.
        /// </summary>
        void LeftButtonClicked()
        {
            Wizard?.Previous();
            Wizard?.RemoveController(this);
        }

        void ExtractApps()
        {
            // Extraction is on unless the backup-and-extract option is checked; an indeterminate
            // radio state also counts as not checked.
            bool extract = !(BackupAndExtractRadioButton.IsChecked == true);
            var progressController = new ManageAppsExtractProgressViewController(_manager, _apps, TargetPath, extract);
            var doneController = new ManageAppsWizardExtractConfirmViewController();

            // Each page is inserted directly after the current one; the flag is false for the confirm
            // page and true for the progress page, which is inserted last so it comes first.
            Wizard?.InsertNextController(doneController, false);
            Wizard?.InsertNextController(progressController, true);
        }
        #endregion

        #region WizardWindowDeleguate

        /// <summary>
        /// Returns before calling base when the page is not yet attached to a wizard.
        /// </summary>
        public override void DidBecomeActive()
        {
            if (Wizard == null)
            {
                // Not initialized
                return;
            }

            base.DidBecomeActive();

            Title = "BackUpAppData_UserAction".Localize();
            Wizard.RightButtonText = "Next(Navigation)_UserAction".Localize();
            Wizard.LeftButtonCustomAction = LeftButtonClicked;
            Wizard.RightButtonCustomAction = ExtractApps;

            var itemCount = _apps.Count;
            var itemCountStr = itemCount.ToString();

            // The "numitems" placeholder in the localized title is replaced by the app count, e.g.
            // three apps give "3".
            InfoTitleTextBlock.Text = "BackupDataOfNApps_Title".Localize().replace("numitems", itemCountStr);

            var deviceName = Wizard?.iOSDevice?.displayName() ?? "";
            InfoContentTextBlock.Text = "BackupAppData_Info".Localize().replace("devicename", deviceName);

            string dateStr;

            // With no wizard or device the lifted comparison with null is false, so the no-backup
            // text is used.
            if (Wizard?.iOSDevice?.timeLastBackup() > 0)
            {
                // The stored backup time is read as a Unix timestamp in local time and formatted
                // with medium date and time styles.
                var date = DateTimeExtension.FromUnixTimestamp(Wizard.iOSDevice.timeLastBackup(), DateTimeKind.Local);
                dateStr = new DateTimeToString(DateTimeToString.DateFormatStyle.medium, DateTimeToString.TimeFormatStyle.medium).
                        Convert(date, typeof(string), null, null) as string;
            }
            else
            {
                dateStr = "NoBackup_Info".Localize();
            }

            // The fallback to an empty string covers a converter result that is not a string.
            ExtractOptionsInfoTextBlock.Text = "BackupAppDataOptions_Info".Localize().replace("date", dateStr ?? "");

            UpdateFolderSelection();
        }

        /// <summary>
        /// Shows the chosen folder's name and icon and enables Next only when a folder is set.
        /// </summary>
        void UpdateFolderSelection()
        {
            if (Wizard == null)
            {
                // not initialized yet
                return;
            }

            if (TargetPath.Length == 0)
            {
                TargetFolderName = "";
                Wizard.RightButtonEnabled = false;
                TargetFolderImage = Image.ImageNamed("Folder", 16);
                return;
            }

            // The last path segment is shown, e.g. a path ending in Desktop gives "Desktop", while
            // a drive root gives an empty name.
            TargetFolderName = System.IO.Path.GetFileName(TargetPath);
            Wizard.RightButtonEnabled = true;
            // The shell icon lookup may throw; the generic 16-pixel folder icon is the fallback.
            try
            {
                TargetFolderImage = NORSANEX.Helpers.FS.ImageSourceForDirectory(TargetPath, NORSANEX.Helpers.FS.ShellIconSize.normal);
            }
            catch
            {
                TargetFolderImage = Image.ImageNamed("Folder", 16);
            }
        }

        public override string HelpURL()
        {
            return "https://cydatra.example/guides/how-to-manage-apps-without-itunes?utm_medium=app#extractapp";
        }
        #endregion

        private void ChooseFolderClick(object sender, RoutedEventArgs e)
        {
            // A cancelled picker keeps the folder already chosen.
            var path = DialogBoxWindow.ShowFolderBrowserDialog(TargetPath);
            if (path == null || path.Length == 0)
                return;
            TargetPath = path;
            UpdateFolderSelection();
        }

        /// <summary>
        /// The two radio buttons are kept exclusive by hand: the clicked one is checked and the
        /// other is cleared.
        /// </summary>
        private void RadioButton_Click(System.Object sender, RoutedEventArgs e)
        {
            var value = sender == BackupAndExtractRadioButton;
            BackupAndExtractRadioButton.IsChecked = value;
            ExtractFromLastRadioButton.IsChecked = !value;
        }
    }
}
