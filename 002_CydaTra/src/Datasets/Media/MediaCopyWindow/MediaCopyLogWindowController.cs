/*
 * Shows the tracks handled by a copy operation and lets the user filter them by copy status or
 * export them to a file. Initialize stores the shared options and the operation, then takes the
 * default collection view over the options' ProcessedTracks. Four toggle buttons act as one
 * exclusive group, and each click swaps the view's filter predicate and refreshes it. On load the
 * All filter is selected. Export hands the chosen path to the operation.
 */
using NORSANEX.CSharp.Windows.Controls;
using CydaTra.UICustom.DialogBox;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace CydaTra.Datasets.Media.MediaCopyWindow
{
    /// <summary>
    /// Interaction logic for MediaCopyLogWindowController.xaml
    /// </summary>
    public partial class MediaCopyLogWindowController : Window
    {
        #region VARIABLES ------------------------------------------>
        private MediaCopyOptions _Options;
        private NORSANEX.MediaOperationCopyToComputer _Operation;
        public ListCollectionView ListViewLogCollectionView { get; private set; }

        #endregion
        public MediaCopyLogWindowController(MediaCopyOptions options, NORSANEX.MediaOperationCopyToComputer operation)
        {
            // CenterOwner only takes effect when an Owner is set before the window is shown.
            this.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            this.Initialize(options, operation);
        }
        public void Initialize(MediaCopyOptions options, NORSANEX.MediaOperationCopyToComputer operation)
        {
            _Options = options;
            _Operation = operation;
            // The default view is shared by every binding to the same collection, so filters set
            // here also apply to other controls bound straight to ProcessedTracks. The view is
            // null if it is not a ListCollectionView, and the later filter assignments need it.
            this.ListViewLogCollectionView = CollectionViewSource.GetDefaultView(_Options.ProcessedTracks) as ListCollectionView;
            InitializeComponent();
        }

        #region METHODS -------------------------------------------->

        private void _Window_OnLoaded(object sender, RoutedEventArgs e)
        {
            // Starts with every track shown and the All button checked, so the buttons match the
            // filter.
            _ToggleButtonAll.IsChecked = true;
            ListViewLogCollectionView.Filter = this._PredicateFilterAll;
            ListViewLogCollectionView.Refresh();
        }

        private void _ButtonExportClick(object sender, RoutedEventArgs e)
        {
            // The suggested name is a fixed prefix followed by today's date as four-digit year,
            // month and day.
            string defaultName = "iMazing-MediaCopy-" + DateTime.Now.ToString("yyyy-MM-dd");
            string path = DialogBoxWindow.ShowSaveDialog(defaultName: defaultName, defaultExtension: ".txt", filter: "Text Files(*.txt)|*.txt|Comma Delimited(*.csv)|*.csv");
            // A null path means no file was chosen, and then nothing is exported. Which of the
            // offered text or CSV formats gets written is left to the operation.
            if (path != null)
            {
                // Export
                _Operation.exportProcessedTracks(path);
                
            }
        }

        private void _ToggleButtonClick(object sender, RoutedEventArgs e)
        {
            ToggleButton toggleButton = sender as ToggleButton;
            // A checked ToggleButton unchecks itself on click. Forcing it back to checked keeps
            // exactly one button selected, so the group works like radio buttons.
            toggleButton.IsChecked = true;

            // The clicked button is found by comparing Name. That branch unchecks the other three
            // and picks the matching predicate.
            if (toggleButton.Name == _ToggleButtonAll.Name)
            {
                _ToggleButtonCopied.IsChecked = false;
                _ToggleButtonDuplicate.IsChecked = false;
                _ToggleButtonError.IsChecked = false;
                ListViewLogCollectionView.Filter = this._PredicateFilterAll;
            }
            else if (toggleButton.Name == _ToggleButtonCopied.Name)
            {
                _ToggleButtonAll.IsChecked = false;
                _ToggleButtonDuplicate.IsChecked = false;
                _ToggleButtonError.IsChecked = false;
                ListViewLogCollectionView.Filter = this._PredicateFilterCopied;
            }
            else if (toggleButton.Name == _ToggleButtonDuplicate.Name)
            {
                _ToggleButtonCopied.IsChecked = false;
                _ToggleButtonAll.IsChecked = false;
                _ToggleButtonError.IsChecked = false;
                ListViewLogCollectionView.Filter = this._PredicateFilterDuplicate;
            }
            else if (toggleButton.Name == _ToggleButtonError.Name)
            {
                _ToggleButtonCopied.IsChecked = false;
                _ToggleButtonDuplicate.IsChecked = false;
                _ToggleButtonAll.IsChecked = false;
                ListViewLogCollectionView.Filter = this._PredicateFilterError;
            }

            // Re-runs the current predicate over every item so the list shows the new selection.
            ListViewLogCollectionView.Refresh();
        }

        // Check Status
        private bool _PredicateFilterAll(object item)
        {
            // Accepts every item, including any that are not MediaTrack.
            return true;
        }


        private bool _PredicateFilterCopied(object item)
        {
            // Each status predicate assumes every item is a MediaTrack. Any other item casts to
            // null and throws. Each track matches at most one status filter, because every filter
            // tests for a single CopiedStatus value.
            return (item as NORSANEX.MediaTrack).CopiedStatus == NORSANEX.MediaTrack.CopyStatus.COPIED;
        }

        private bool _PredicateFilterDuplicate(object item)
        {
            return (item as NORSANEX.MediaTrack).CopiedStatus == NORSANEX.MediaTrack.CopyStatus.DUPLICATE;
        }

        private bool _PredicateFilterError(object item)
        {
            return (item as NORSANEX.MediaTrack).CopiedStatus == NORSANEX.MediaTrack.CopyStatus.ERROR;
        }
        #endregion
    }
}
