/*
 * Wizard page where the user chooses app archives to restore, either through a file dialog or by
 * dropping files, and then queues a restore progress page. _sourcePaths holds the current choice;
 * every change is followed by UpdateFilenamesLabel, which enables Continue only when there are
 * paths and shows up to ten file names. Continue passes the manager and the chosen paths to a new
 * progress page.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using NORSANEX;

namespace CydaTra.Wizards.ManageApps
{
    public partial class ManageAppsWizardRestoreAppViewController : WizardWindowDelegate
    {
        #region Behavior
        public override BehaviorStyle Behavior
        {
            get { return BehaviorStyle.Normal; }
        }
        #endregion

        /// <summary>
        /// Replaced as a whole by the picker or a drop, never appended to.
        /// </summary>
        private List<string> _sourcePaths;
        private iOSAppDownloadManager _manager;

        #region Constructions
        public ManageAppsWizardRestoreAppViewController(iOSAppDownloadManager manager, List<string> appPathsOrNull)
        {
            _manager = manager;
            // A null argument becomes an empty list, so Continue starts disabled.
            _sourcePaths = appPathsOrNull ?? new List<string>();

            InitializeComponent();
        }
        #endregion

        #region WizardWindowDeleguate
        public override void DidBecomeActive()
        {
            if (Wizard == null)
            {
                // Not initialized
                return;
            }

            Title = "RestoreAppData_UserAction".Localize();
            // Disabled first; UpdateFilenamesLabel turns it back on when paths are already
            // present.
            Wizard.RightButtonEnabled = false;
            Wizard.RightButtonText = "Continue_UserReply".Localize();

            Wizard.RightButtonCustomAction = RightButtonAction;
            Wizard.LeftButtonCustomAction = LeftButtonAction;

            UpdateFilenamesLabel();
        }

        public override string HelpURL()
        {
            return "https://cydatra.example/guides/how-to-manage-apps-without-itunes?utm_medium=app#restoreapp";
        }
        #endregion

        #region Buttons Actions
        /// <summary>
        /// Going back also removes this page from the wizard's list of pages.
        /// </summary>
        void LeftButtonAction()
        {
            Wizard?.Previous();
            Wizard?.RemoveController(this);
        }

        void RightButtonAction()
        {
            var progressController = new ManageAppsRestoreProgressViewController(_manager, _sourcePaths);
            // The progress page is inserted right after this one and gets the manager together
            // with the current paths.
            Wizard?.InsertNextController(progressController, true);
        }
        #endregion

        #region Private Functions

        /// <summary>
        /// Builds a comma-separated list of names, e.g. paths to a, b and c give "a, b, c"; with
        /// twelve files the tenth name keeps its ", " and "..." is appended, so the text ends in
        /// "j, ...".
        /// </summary>
        void UpdateFilenamesLabel()
        {
            var fileNames = "";
            int fileCount = 0;

            int sourcePathCount = _sourcePaths.Count;

            if (Wizard != null)
            {
                Wizard.RightButtonEnabled = sourcePathCount > 0;
            }

            if (sourcePathCount == 0)
            {
                FilesTextBlock.Text = fileNames;
                return;
            }

            foreach (var sourcePath in _sourcePaths)
            {
                var fileName = Path.GetFileName(sourcePath);
                // Paths with no file name part, such as ones ending in a separator, are skipped
                // and not counted.
                if (fileName?.Length > 0)
                {
                    fileCount++;

                    if (fileCount < sourcePathCount)
                    {
                        fileNames += fileName + ", ";
                    }
                    else
                    {
                        fileNames += fileName;
                    }

                    if (fileCount == 10)
                    {
                        fileNames += "...";
                        break;
                    }
                }
            }

            FilesTextBlock.Text = fileNames;
        }
        #endregion

        private void ChooseFiles_Click(object sender, RoutedEventArgs e)
        {
            // The dialog is filtered to archive files; a cancelled or empty result keeps the
            // earlier choice.
            var filePaths = UICustom.DialogBox.DialogBoxWindow.ShowOpenDialog("", "", "cydaTra Application Archive (*.cydatraapp)|*.cydatraapp", null);
            if (filePaths == null || filePaths.Length == 0)
            {
                return;
            }

            _sourcePaths = new List<string>(filePaths);
            UpdateFilenamesLabel();
        }

        private void Grid_Drop(System.Object sender, DragEventArgs e)
        {
            // Drops accept both archive and .ipa files, and unlike the picker the result always
            // replaces the previous choice.
            var paths = e.GetFilePaths(new[] { ".cydatraapp", ".ipa" });
            e.Handled = true;
            _sourcePaths = paths;
            UpdateFilenamesLabel();
        }
    }
}
