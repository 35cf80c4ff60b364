/*
 * Backups page built on the shared home-devices base. It creates icon and list child controllers
 * over the two views in `Devices`. Users can add backups from a `.imazing` file, a folder, or by
 * dragging paths in; every path is first checked for compatibility and then passed to the
 * `BackupManager` instance. The chosen sort order is kept in `Settings.Default.backupsSorting` and
 * turned into sort descriptions on the icon view. `IsDragging` starts and stops a drop animation.
 * `ViewDidLoad` must set `ContainerView` and both child controllers before the base runs.
 */
using BetterDP;
using NORSANEX;
using NORSANEX.UICustom.Popover;
using Functional;
using CydaTra.Properties;
using CydaTra.Shared;
using CydaTra.UICustom.DialogBox;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using ViewKit;
using Button = System.Windows.Controls.Button;

namespace CydaTra
{
    public partial class HomeBackupsViewController : HomeDevicesBaseViewController, IndexedElement
    {

        public IndexPath IndexPath { get; set; } = new IndexPath();

        static HomeBackupsViewController()
        {
            DP.InitializeProperties(typeof(HomeBackupsViewController));
        }

        /// <summary>
        /// When `options` is null, both drag and drop and multiple selection are enabled. The two
        /// label strings are stored before the view is built.
        /// </summary>
        public HomeBackupsViewController(IEither<DeviceItemWrapperCollectionKind, IDeviceCollection> source, DisplayOptions[] options, MainWindowToolbarController toolbar, Action<DeviceItem> onSelect = null) : base(source, options ?? new DisplayOptions[] { DisplayOptions.dragAndDrop, DisplayOptions.multipleSelection }, toolbar, onSelect)
        {
            SingleSelectedItemLabel = "OneSelectedBackupCount_Label";
            MultipleSelectedItemsLabel = "MultipleSelectedBackupsCount_Label";
            InitializeComponent();
        }

        #region ViewController

        /// <summary>
        /// Parameterless form used when the page is created without arguments. It uses the `Left`
        /// source `NonPhysicalIosStandardAndClassiciPods`, the default options and no toolbar.
        /// </summary>
        public HomeBackupsViewController() : this(source: new Left<DeviceItemWrapperCollectionKind, IDeviceCollection>(DeviceItemWrapperCollectionKind.NonPhysicalIosStandardAndClassiciPods), options: null, toolbar: null) { }

        protected override void ViewDidLoad()
        {
            
            // These three are assigned before `base.ViewDidLoad()`, so they are already in place
            // when the base load runs.
            ContainerView = _ContainerView;
            IconViewController = new HomeBackupsIconViewController(Devices.IconView, Options, OnSelectionChanged, OnSelect);
            ListViewController = new HomeBackupsListViewController(Devices.ListView, Options, OnSelectionChanged, OnSelect);
            
            base.ViewDidLoad();

            // Restores the saved sort order. The property-change handler below writes it back to
            // the settings and re-sorts. An assignment equal to the current value raises no
            // change, though, so the next line applies sorting explicitly.
            IconViewSorting = Settings.Default.backupsSorting;

            UpdateSorting();

        }
        #endregion

        #region Button actions
        private void ShowAddItemsMenu(object sender, RoutedEventArgs e)
        {
            if (!(sender is Button button))
                return;
            button.ContextMenu.IsOpen = true;
        }

        private void AddItemFromIMazingFile(object sender, RoutedEventArgs e)
        {

            // A null path means the dialog was cancelled.
            string path = DialogBoxWindow.ShowOpenDialogForSingleFile(L10N.Localize("File_Label"), "", "iMazing Backup File(*.imazing)|*.imazing");

            if (path == null)
                return;

            // `true` shows the incompatibility dialog before giving up.
            if (!CheckBackupLocation(path, true))
                return;

            // If `getInstance()` returns null, the backup is not added and no message is shown.
            BackupManager.getInstance()?.addBackup(path);

        }

        private void AddItemFromBackupFolder(object sender, RoutedEventArgs e)
        {

            string path = DialogBoxWindow.ShowFolderBrowserDialog();

            if (path == null)
                return;

            if (!CheckBackupLocation(path, true))
                return;

            BackupManager.getInstance()?.addBackup(path);

        }

        private bool CheckBackupLocation(string path, bool displayError)
        {
            // The `BackupLocationItem` is built only for its `compatible` out value; the object
            // itself is discarded.
            new BackupLocationItem(path, out bool compatible);
            if (!compatible)
            {
                if (displayError)
                    DialogBoxWindow.ShowDialogBoxError(L10N.Localize("BackupLocationNotCompatible_Title"), L10N.Localize("BackupLocationNotCompatible_Info"));

                return false;
            }
            return true;
        }

        private void ShowPreferencesWindow(object sender, RoutedEventArgs e)
        {

            // Nothing happens unless the app's main window is a `MainWindowController`.
            if (!(App.Current?.MainWindow is MainWindowController mainWindowController))
                return;

            mainWindowController.ShowPreferencesWindowForTitle(L10N.Localize("Backup(Preferences)_Label"));

        }

        #endregion

        #region Drag and drop

        private void ValidateDrag(object sender, FileDraggingView.ValidateDragEventArgs e)
        {

            // Starts from "reject" and marks the event handled, so each early return below refuses
            // the drop.
            e.AllowDragging = false;
            e.Handled = true;

            if (!Options.Contains(DisplayOptions.dragAndDrop))
                return;

            var paths = e.DraggedPaths;
            if (paths == null || paths.Count() <= 0)
                return;

            // A single incompatible path rejects the whole drop. Errors are not displayed, because
            // this runs repeatedly while dragging.
            foreach (string path in paths)
                if (!CheckBackupLocation(path, false))
                    return;

            e.AllowDragging = true;

        }

        private void PerformDragOperation(object sender, FileDraggingView.PerformDragOperationEventArgs e)
        {

            var paths = e.DraggedPaths;
            if (paths == null || paths.Count() <= 0)
                return;

            // Adds the dragged paths one at a time, in order. `getInstance()` is called for each
            // path, and a null instance skips that path.
            paths.ToList().ForEach(o => BackupManager.getInstance()?.addBackup(o));

        }
        #endregion
        #region Dependency properties

        [DP]
        public bool IsDragging
        {
            get => this.Get<bool>();
            set => this.Set(value);
        }

        [DP]
        public bool IsLoading
        {
            get => this.Get<bool>();
            set => this.Set(value);
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            
            // Plays the drop animation while something is dragged over the view, and stops it when
            // dragging ends.
            if (e.Property.Name == nameof(IsDragging))
            {
                if (IsDragging)
                    AnimationViewController.Play();
                else
                    AnimationViewController.Stop();
            }
            else if (e.Property.Name == nameof(IconViewSorting))
            {
                // Persists the new choice before re-sorting, so the next load of the page restores
                // it.
                Settings.Default.backupsSorting = IconViewSorting;
                UpdateSorting();
            }

        }

        #endregion

        #region Notifications

        /// <summary>
        /// Only clears the loading flag; the device item passed in is not used.
        /// </summary>
        private void BackupsLoaded(UINotification notification, DeviceItem _)
        {
            IsLoading = false;
        }

        #endregion

        #region Sorting

        protected void UpdateSorting()
        {

            // Cleared first so repeated calls replace the sort order instead of stacking
            // descriptions onto the old ones.
            Devices.IconView.SortDescriptions.Clear();

            // The `"DeviceItem."` prefix points each sort at the item's `DeviceItem`, matching the
            // grouping path used by the icon view.
            foreach (var sortDescription in SortDescriptors(IconViewSorting, "DeviceItem."))
                Devices.IconView.SortDescriptions.Add(sortDescription);

        }

        /// <summary>
        /// A value of 0 selects the title-then-date order; any other value selects date-then-title.
        /// Example with `sorting` 1 and prefix `"DeviceItem."`: sort by `DeviceItem.SortId`
        /// descending, then by volume name, then by `DateLatestBackup` descending, so the newest
        /// backup comes first within a volume, then by title.
        /// </summary>
        public static List<SortDescription> SortDescriptors(int sorting, string prefix = "")
        {

            if (sorting == 0)
            {

                return new List<SortDescription>()
                {
                    new SortDescription($"{prefix}SortId", ListSortDirection.Descending),
                    new SortDescription($"{prefix}BackupItemData.BackupVolumeName", ListSortDirection.Ascending),
                    new SortDescription($"{prefix}Title", ListSortDirection.Ascending),
                    new SortDescription($"{prefix}DateLatestBackup", ListSortDirection.Ascending)
                };

            }
            else
            {

                return new List<SortDescription>()
                {
                    new SortDescription($"{prefix}SortId", ListSortDirection.Descending),
                    new SortDescription($"{prefix}BackupItemData.BackupVolumeName", ListSortDirection.Ascending),
                    new SortDescription($"{prefix}DateLatestBackup", ListSortDirection.Descending),
                    new SortDescription($"{prefix}Title", ListSortDirection.Ascending)
                };          
                
            }


        }
        #endregion

    }

}
