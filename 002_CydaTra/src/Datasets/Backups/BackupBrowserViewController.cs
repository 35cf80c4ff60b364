/*
 * Lists the backups held by the backup manager in a sortable, searchable list and routes toolbar,
 * context-menu, double-click, drag-out and file-drop actions to them. The constructor registers
 * this controller as the manager's delegate, sets up the sorter, binds a collection view over the
 * search-filtered data and builds the toolbar. Self-removing Initialized handlers then attach the
 * list behavior, drag and drop, the context menu and type-select, and the first Loaded event asks
 * the manager for an update. When an update ends, DatasetManagerUpdateDidEnd copies the manager's
 * backups into the filter collection, and UpdateDisplay reapplies the filters and refreshes the
 * list and status text. Commands that act on a backup use only the first selected one, and
 * _BackupFileDropInProgress holds back refreshes while backup files are being added so the list
 * redraws once at the end.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ComponentModel;
using System.Windows.Data;
using System.Linq;
using System.IO;

using NORSANEX;
using NORSANEX.Data;
using NORSANEX.Data.Generic;
using NORSANEX.Debugging;
using NORSANEX.Helpers;
using NORSANEX.CSharp.Windows.Controls;

using CydaTra;
using IMazing.Data;
using CydaTra.Datasets.BaseClasses;
using CydaTra.Datasets.BaseClasses.Dragging;
using CydaTra.Datasets.BaseClasses.ToolbarView;
using CydaTra.Datasets.DataSets.Backups;
using IMazing.Documents;
using CydaTra.Helpers;
using CydaTra.MainWindow;
using CydaTra.UICustom.DialogBox;

namespace CydaTra.Datasets.Backups
{
    public partial class BackupBrowserViewController : DeviceViewController
    {
        #region Properties

        // The collection of objects accessible from the ItemsSource
        public ListCollectionView BackupBrowserCollectionView { get; private set; }

        #endregion

        #region Constructors

        // This constructor allows the page to be loaded from XAML
        public BackupBrowserViewController() : base(null)
        {
            // Make sure we are not in design mode in visual studio because the singletons do not support being created there
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                // Keep a reference to the application singletons
                _BackupManager = BackupManager.GetInstance();
                // Registering as the manager's delegate lets the manager reach the
                // DatasetManagerUpdateDidEnd override below, which is how refreshed backups reach
                // the list.
                _BackupManager.DatasetManagerDelegate = this;

                // The primary ordering is by backup name, ascending.
                _BackupBrowserListViewSorter.AddDescriptor(new SortDescriptor<Backup>("BackupName") { Direction = ListSortDirection.Ascending });
                // The six Backup property names are registered as default descriptors; the first
                // matches the primary ascending sort above.
                _BackupBrowserListViewSorter.AddDefaultDescriptor(new string[] { "BackupName", "Timestamp", "DeviceModel", "DeviceUDID", "Size", "DeviceOSVersion" });
                
                // The view wraps the search filter's FilteredData, so the list shows only backups
                // that pass the current search text; the cast yields null if the default view is
                // not a ListCollectionView.
                BackupBrowserCollectionView = CollectionViewSource.GetDefaultView(_SearchDataFilter.FilteredData) as ListCollectionView;
                // Built once here; a second call only logs a warning and returns.
                _CreateToolbarView();
            }

            // Each of these handlers unsubscribes itself after running, so each setup step runs at
            // most once per instance.
            Initialized += _BackupBrowserViewController_OnInitialized;
            Initialized += _BackupBrowserViewController_Initialize_TypeSelect;
            Loaded += _BackupBrowserViewController_OnLoaded;

            // The handlers are subscribed before this call so they are attached when the XAML
            // elements, including _BackupBrowserListView, finish initializing.
            InitializeComponent();
        }

        void _BackupBrowserViewController_OnInitialized(object sender, EventArgs e)
        {
            // The behavior ties the list to the filtered collection view and the sorter;
            // AllowsEmptySelection lets the user clear the selection, and every selection change
            // refreshes the status text.
            _BackupBrowserListViewBehavior = new ListViewBehavior(_BackupBrowserListView, BackupBrowserCollectionView, _BackupBrowserListViewSorter)
            {
                SelectionChanged = _BackupBrowserListView_OnSelectionChanged,
                AllowsEmptySelection = true,
            };


            // Dragging out starts only when at least one backup is selected.
            _BackupBrowserListView.StartDragAction = delegate(ListBox listView)
            {
                List<Backup> selectedItems = _BackupBrowserListView.SelectedItems.ToList<Backup>();
                if (selectedItems.Count == 0)
                    return;

                // The drag icon shows the number of selected backups, but the callback, which
                // receives the drop folder path, saves only the first selected backup, and only a
                // copy effect is offered.
                DatasetCopyHelper.StartDrag(_BackupBrowserListView,
                    new DraggedIcon
                    {
                        ImageNamed = "SidebarBackupsIcon",
                        ItemsCount = (uint)selectedItems.Count
                    },
                      delegate(string path)
                      {
                          var backup = selectedItems[0];

                          // Save as Backup file
                          string date = string.Format("{0:yyyy-MM-dd}", DateTime.Now);
                          // For a device named Phone, this yields "Backup Phone - " followed by
                          // today's year-month-day; the file extension is appended after it is
                          // combined with the drop folder below.
                          var backupName = "Backup " + backup.DeviceName + " - " + date;
                          string destinationPath = System.IO.Path.Combine(path, backupName) + IMazingBackupDocument.FileExtension;

                          // The backup is written to the drop folder with its own data sets, and
                          // false is passed as given.
                          backup.SaveToFileASync(destinationPath, false, backup.DataSets);
                      },
                      DragDropEffects.Copy);

            };
            // The clicked item is ignored; PerformDoubleAction is passed null and browses the
            // first selected backup.
            _BackupBrowserListView.DoubleClickAction = (listView, item) => { PerformDoubleAction(null); };

            // DropHandlingHelper
            _BackupBrowserListViewDropHelper = new ListBoxDropHelper(_BackupBrowserListView, new [] { DataFormats.FileDrop }, DragDropEffects.Copy);
            _BackupBrowserListViewDropHelper.ValidateDragEnter = _BackupBrowserListView_ValidateDragEnter;
            _BackupBrowserListViewDropHelper.ValidateDragEnter = _BackupBrowserListView_DropTargetValidation;
            // While the drag moves over the list, the effect is recomputed from the stored
            // drag-enter result and the flags set during validation.
            _BackupBrowserListViewDropHelper.ValidDragOverAction = _BackupBrowserListView_ValidDragOverAction;
            // A valid drop adds every dropped backup file to the manager.
            _BackupBrowserListViewDropHelper.ValidDropAction = _BackupBrowserListView_ValidDropAction;

            // The Reveal item of this menu is adjusted each time the menu opens.
            _BackupBrowserListView.ContextMenu = new BackupBrowserMenuController();
            _BackupBrowserListView.ContextMenu.Opened += ContextMenu_Opened;

            DefaultFocusedElement = (UIElement)_BackupBrowserListView;

            Initialized -= _BackupBrowserViewController_OnInitialized;
        }

        /// <summary>
        /// Hides the Reveal item when nothing is selected or the first selected entry is null;
        /// otherwise shows it with a localized title in which the backup name fills the "name"
        /// placeholder.
        /// </summary>
        void ContextMenu_Opened(object sender, RoutedEventArgs e)
        {
            var menu = _BackupBrowserListView.ContextMenu as BackupBrowserMenuController;
            if (menu == null)
                return;

            if (_BackupBrowserListView.SelectedItems.Count == 0)
            {
                menu.RevealItemVisibility = Visibility.Collapsed;
                return;
            }

            var backup = _BackupBrowserListView.SelectedItems.ToList<Backup>()[0];
            if (backup == null)
            {
                menu.RevealItemVisibility = Visibility.Collapsed;
                return;
            }

            menu.RevealItemVisibility = Visibility.Visible;
            menu.RevealItemTitle = L10N.Localize("RevealX(FileSystem)_UserAction", new Dictionary<string, string>() { { "name", backup.BackupName } });
        }

        void _BackupBrowserViewController_OnLoaded(object sender, RoutedEventArgs e)
        {
            // The update runs once, on first load; results come back through
            // DatasetManagerUpdateDidEnd.
            _BackupManager.PerformUpdateRequest();
            Loaded -= _BackupBrowserViewController_OnLoaded;
        }

        #endregion

        #region Protocol implementations

        #region ValidateCommand(...)

        /// <summary>
        /// The return value enables or disables a routed command. While the manager reports
        /// Updating, every command is disabled; any command not listed here also falls through to
        /// false, and most listed ones need at least one selected backup.
        /// </summary>
        public override bool ValidateCommand(RoutedCommand command)
        {
            base.ValidateCommand(command);

            // Validate whole screen
            if (_BackupManager.CurrentUpdateStatus == DatasetManager.UpdateStatus.Updating)
                return false;

            // Validate main window toolbar commands
            if (command == MainWindowController.ActionCommands[MainWindowController.SearchableDatasetCommandName])
                return _DataFilterCollection.UnfilteredData != null && _DataFilterCollection.UnfilteredData.Count > 0;

            // Select All depends on the manager's full backup list, not on how many backups the
            // search filter currently shows.
            if (command == MainWindowController.ActionCommands[MainWindowController.SelectAllCommandName])
                return _BackupManager.Backups.Count > 0;

            if (command == MainWindowController.ActionCommands[MainWindowController.RefreshContentDataCommandName])
                return true;

            if (command == MainWindowController.ActionCommands[MainWindowController.ShowActionsCommandName])
                return true;

            if (command == MainWindowController.ActionCommands[MainWindowController.BackupBrowserLoadBackupFileCommandName])
                return true;

            if (command == MainWindowController.ActionCommands[MainWindowController.BackupBrowserBrowseBackupCommandName])
                return _BackupBrowserListView.SelectedItems.Count > 0;

            if (command == MainWindowController.ActionCommands[MainWindowController.BackupBrowserExportBackupToFileCommandName])
                return _BackupBrowserListView.SelectedItems.Count > 0;

            if (command == MainWindowController.ActionCommands[MainWindowController.BackupBrowserDeleteBackupCommandName])
                return _BackupBrowserListView.SelectedItems.Count > 0;

            if (command == MainWindowController.ActionCommands[MainWindowController.BackupBrowserRestoreBackupToDevicesCommandName])
                return _BackupBrowserListView.SelectedItems.Count > 0;


            if (command == MainWindowController.ActionCommands[MainWindowController.CopyToComputerCommandName])
                return _BackupBrowserListView.SelectedItems.Count > 0;


            // Validate context menu commands
            if (command == MainWindowController.ActionCommands[MainWindowController.ContextMenuCopyToComputerCommandName])
                return _BackupBrowserListView.SelectedItems.Count > 0;

            if (command == MainWindowController.ActionCommands[MainWindowController.ContextMenuBackupBrowserBrowseBackupCommandName])
                return _BackupBrowserListView.SelectedItems.Count > 0;

            if (command == MainWindowController.ActionCommands[MainWindowController.ContextMenuBackupBrowserExportBackupToFileCommandName])
                return _BackupBrowserListView.SelectedItems.Count > 0;

            if (command == MainWindowController.ActionCommands[MainWindowController.ContextMenuBackupBrowserDeleteBackupCommandName])
                return _BackupBrowserListView.SelectedItems.Count > 0;

            if (command == MainWindowController.ActionCommands[MainWindowController.ContextMenuBackupBrowserRepairBackupCommandName])
                return _BackupBrowserListView.SelectedItems.Count > 0;

            if (command == MainWindowController.ActionCommands[MainWindowController.ContextMenuBackupBrowserRevealBackupCommandName])
                return _BackupBrowserListView.SelectedItems.Count > 0;

            if (command == MainWindowController.ActionCommands[MainWindowController.ContextMenuBackupBrowserRestoreBackupToDevicesCommandName])
                return _BackupBrowserListView.SelectedItems.Count > 0;

            return false;
        }

        #endregion

        #region PerformDoubleAction, RefreshContentData, SelectAll

        public override void PerformDoubleAction(ExecutedRoutedEventArgs sender)
        {
            // Allow item double-click to browse whe the mouse is over a list box item
            BackupBrowserBrowseBackup(sender);
        }

        /// <summary>
        /// Clears the user interaction screen and any clipboard copy info, then lets the manager
        /// reload; its completion reaches DatasetManagerUpdateDidEnd.
        /// </summary>
        public override void RefreshContentData(ExecutedRoutedEventArgs sender)
        {
            HideUserInteractionScreenView();
            DatasetCopyHelper.ClearClipboardCopyInfo();
            _BackupManager.RefreshContentData(sender);
        }

        public override void SelectAll(ExecutedRoutedEventArgs sender)
        {
            _BackupBrowserListView.SelectAll();
        }

        #endregion

        #endregion

        #region Commands

        /// <summary>
        /// Browses only the first selected backup; an empty selection or a null first entry does
        /// nothing.
        /// </summary>
        public void BackupBrowserBrowseBackup(ExecutedRoutedEventArgs sender)
        {
            if (_BackupBrowserListView.SelectedItems.Count == 0)
                return;

            var backupSelected = _BackupBrowserListView.SelectedItems.ToList<Backup>()[0];
            if (backupSelected == null)
                return;

            _BackupManager.BrowseBackup(backupSelected);
        }

        public void BackupBrowserLoadBackupFile(ExecutedRoutedEventArgs sender)
        {
            // Only a chosen path whose extension exactly equals the backup file extension is
            // added; the string comparison is case-sensitive, and a null path adds nothing.
            string filepath = DialogBoxWindow.ShowOpenDialogForSingleFile("", "", "iMazing Backup|*" + IMazingBackupDocument.FileExtension, null);
            if (filepath != null && Path.GetExtension(filepath) == IMazingBackupDocument.FileExtension)
            {
                // The flag makes DatasetManagerUpdateDidEnd return early if the manager reports an
                // update end during the add; the explicit call after clearing it refreshes the
                // list once.
                _BackupFileDropInProgress = true;
                _BackupManager.AddBackupFileToBackups(filepath);
                _BackupFileDropInProgress = false;
                this.DatasetManagerUpdateDidEnd(_BackupManager, null);
            }
        }

        /// <summary>
        /// Copy to computer is the same action as exporting the first selected backup to a file.
        /// </summary>
        public override void CopyToComputer(ExecutedRoutedEventArgs sender)
        {
            BackupBrowserExportBackupToFile(sender);
        }

        public void BackupBrowserExportBackupToFile(ExecutedRoutedEventArgs sender)
        {
            if (_BackupBrowserListView.SelectedItems.Count == 0)
                return;

            var backupSelected = _BackupBrowserListView.SelectedItems.ToList<Backup>()[0];
            if (backupSelected == null)
                return;

            // Build the Backup name from the device name and the date
            string date = string.Format("{0:yyyy-MM-dd}", DateTime.Now);
            // This is the same naming as in drag-out and is offered as the default name in the
            // save dialog.
            var backupName = "Backup " + backupSelected.DeviceName + " - " + date;

            // Ask the user for a location
            string filepath = DialogBoxWindow.ShowSaveDialog(null, backupName, IMazingBackupDocument.FileExtension, "iMazing Backup (*" + IMazingBackupDocument.FileExtension + ")|*" + IMazingBackupDocument.FileExtension);
            // A null path ends the export without saving anything.
            if (filepath == null)
                return;

            // Save to file
            backupSelected.SaveToFileASync(filepath, false, backupSelected.DataSets);
        }

        public void BackupBrowserRepairBackup(ExecutedRoutedEventArgs sender)
        {
            if (_BackupBrowserListView.SelectedItems.Count == 0)
                return;

            var backup = _BackupBrowserListView.SelectedItems.ToList<Backup>()[0];
            if (backup == null)
                return;

            // Only the first selected backup is repaired, even when several are selected.
            backup.repairASync();
        }

        public void BackupBrowserDeleteBackup(ExecutedRoutedEventArgs sender)
        {
            if (_BackupBrowserListView.SelectedItems.Count == 0)
                return;

            var backup = _BackupBrowserListView.SelectedItems.ToList<Backup>()[0];
            if (backup == null)
                return;

            // Only the first selected backup is deleted, even when several are selected.
            backup.DeleteASync();
        }


        public void BackupBrowserRestoreBackupToDevices(ExecutedRoutedEventArgs sender)
        {
            if (_BackupBrowserListView.SelectedItems.Count == 0)
                return;

            var backup = _BackupBrowserListView.SelectedItems.ToList<Backup>()[0];
            if (backup == null)
                return;

            // The restore window opens as a modal view in restore-to-devices mode for the first
            // selected backup.
            MainWindowController.ShowModalView(new RestoreWindowPageController(backup, RestoreWindowDisplayMode.RestoreToDevices));
        }


        /// <summary>
        /// The context-menu commands reuse the toolbar handlers, so both routes share the same
        /// selection checks and behavior.
        /// </summary>
        public void ContextMenuBackupBrowserBrowseBackup(ExecutedRoutedEventArgs sender)
        {
            BackupBrowserBrowseBackup(sender);
        }

        public void ContextMenuBackupBrowserExportBackupToFile(ExecutedRoutedEventArgs sender)
        {
            BackupBrowserExportBackupToFile(sender);
        }

        public void ContextMenuBackupBrowserDeleteBackup(ExecutedRoutedEventArgs sender)
        {
            BackupBrowserDeleteBackup(sender);
        }

        public void ContextMenuBackupBrowserRepairBackup(ExecutedRoutedEventArgs sender)
        {
            BackupBrowserRepairBackup(sender);
        }

        public void ContextMenuBackupBrowserRevealBackup(ExecutedRoutedEventArgs sender)
        {
            if (_BackupBrowserListView.SelectedItems.Count == 0)
                return;

            var backup = _BackupBrowserListView.SelectedItems.ToList<Backup>()[0];
            if (backup == null)
                return;

            // The backup's stored path is handed to the operating system shell to open.
            System.Diagnostics.Process.Start(backup.ITunesBackupPath);
        }

        public void ContextMenuBackupBrowserRestoreBackupToDevices(ExecutedRoutedEventArgs sender)
        {
            BackupBrowserRestoreBackupToDevices(sender);
        }
        
        /// <summary>
        /// A sender that is not a TextBox is logged and ignored. Empty text disables the search
        /// criteria so every backup shows; otherwise the text becomes the value tested against each
        /// backup, and the selection is reset before the list is redrawn.
        /// </summary>
        public void SearchTextDidChange(object sender)
        {
            var sendercontrol = sender as TextBox;
            if (sendercontrol == null)
            {
                Obbevik.Warning("Sender is not a TextBox...");
                return;
            }

            _SearchDataFilterCriteria.ValueToTest = sendercontrol.Text;
            _SearchDataFilter.FilterCriteriasEnabled = (sendercontrol.Text != "");
            _DataFilterCollection.UpdateDataFilters();
            _BackupBrowserListViewBehavior.ResetSelection();
            _BackupBrowserListViewBehavior.RefreshDisplay();
        }

        #endregion

        #region Delegates

        #region IListBoxView protocol

        void _BackupBrowserListView_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The status text reflects the selected and displayed counts, so it changes with every
            // selection change.
            _UpdateStatusText();
        }

        #endregion

        #region Status bar text
        /// <summary>
        /// Update the text in the bottom bar to reflect the current selected and displayed items.
        /// </summary>
        private void _UpdateStatusText()
        {
            // With 2 of 5 displayed backups selected, "2" fills nbSelectedItems and "5" fills
            // nbDisplayedItems; displayed means items after search filtering.
            WindowStatusText = L10N.Localize("SelectedItemsCount_Info", new Dictionary<string, string>
            {
				{ "nbSelectedItems", _BackupBrowserListView.SelectedItems.Count.ToString() },
				{ "nbDisplayedItems", _BackupBrowserListView.Items.Count.ToString() }
			});
        }

        #endregion

        #region TypeSelect

        private ListBoxTypeSelectListener _ListBoxTypeSelectListener;
        private TypeSelectListener<Page> _DeviceViewControllerTypeSelectListener;

        void _BackupBrowserViewController_Initialize_TypeSelect(object sender, EventArgs e)
        {
            // Typing on the list selects backups by matching device name; 600 is passed to the
            // listener as given.
            _ListBoxTypeSelectListener = new ListBoxTypeSelectListener<Backup>(_BackupBrowserListView, 600)
            {
                ItemValueGetter = delegate(Backup item)
                {
                    return new[] { item.DeviceName };                        
                }
            };
            // The page-level listener's forward selector returns the list listener, so keystrokes
            // that reach the page are handed to the list's matcher.
            _DeviceViewControllerTypeSelectListener = new TypeSelectListener<Page>(this, 600)
            {
                ForewardEventSelector = delegate(TypeSelectListener listener)
                {
                    return _ListBoxTypeSelectListener;
                }
            };

            Initialized -= _BackupBrowserViewController_Initialize_TypeSelect;
        }
        
        #endregion

        #region Gesture Handling

        /// <summary>
        /// Gets the resulting drop effect as a function of the validation result and the drop action flags
        /// </summary>
        /// <param name="validationResult">The validation result</param>
        /// <param name="dropActionFlag">The drop action flags</param>
        private DragDropEffects _GetResultingDropEffects(DropValidationResult validationResult, _DropActionFlag dropActionFlag)
        {
            // NoDrop always gives None; otherwise DragIn or DragWithin gives Copy and the None
            // flag gives None. Only DragIn is ever set in this class.
            if (validationResult == DropValidationResult.NoDrop)
                return DragDropEffects.None;

            if (dropActionFlag == _DropActionFlag.DragWithin)
                return DragDropEffects.Copy;

            if (dropActionFlag == _DropActionFlag.DragIn)
                return DragDropEffects.Copy;

            return DragDropEffects.None;
        }

        /// <summary>
        /// Validation the first enter of drag and drop when the drag enters the user interface element
        /// </summary>
        /// <param name="dropHelper">The drop helper managing the validation</param>
        /// <param name="e">The drag event arguments</param>
        /// <returns>A value instance of DropValidation indicating the way to handle the drop feedback</returns>
        private DropValidationResult _BackupBrowserListView_ValidateDragEnter(DropHelper<ListBox, ListBoxItem> dropHelper, DragEventArgs e)
        {
            // If any dropped name ends with the backup extension, the list is highlighted; for a
            // drop of a text file plus one backup file, the backup file alone is enough. A
            // non-file drag yields null names and NoDrop.
            string[] names = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (names != null && names.Length > 0)
            {
                foreach (string name in names)
                {
                    if (name.EndsWith(IMazingBackupDocument.FileExtension))
                        return DropValidationResult.HighlightedDrop;
                }
            }

            return DropValidationResult.NoDrop;
        }

        /// <summary>
        /// Validates the ListView drop target
        /// </summary>
        /// <param name="dropHelper">The DropHelper</param>
        /// <param name="e">The drag event args</param>
        /// <returns>The validation result</returns>
        private DropValidationResult _BackupBrowserListView_DropTargetValidation(DropHelper<ListBox, ListBoxItem> dropHelper, DragEventArgs e)
        {
            // The user flags are reset to None on every validation so that a previous drag's
            // DragIn does not carry over when no backup file is present.
            DropValidationResult validation = DropValidationResult.NoDrop;
            string[] names = (string[])e.Data.GetData(DataFormats.FileDrop);

            // Resets user flags
            dropHelper.DropActionUserFlags = (int)_DropActionFlag.None;
            if (names != null && names.Length > 0)
            {
                foreach (string name in names)
                {
                    // The first matching file is enough: the flag becomes DragIn, the result Drop,
                    // and the loop stops, giving a Copy effect; with no match, the result stays
                    // NoDrop and the effect None.
                    if (name.EndsWith(IMazingBackupDocument.FileExtension))
                    {
                        dropHelper.DropActionUserFlags = (int)_DropActionFlag.DragIn;
                        validation = DropValidationResult.Drop;

                        break;
                    }
                }
            }

            // Sets the resulting effects
            e.Effects = _GetResultingDropEffects(validation, (_DropActionFlag)dropHelper.DropActionUserFlags);
            return validation;
        }

        /// <summary>
        /// Performs the ValidDragOverAction
        /// </summary>
        /// <param name="dropHelper">The DropHelper</param>
        /// <param name="e">The drag event args</param>
        private void _BackupBrowserListView_ValidDragOverAction(DropHelper<ListBox, ListBoxItem> dropHelper, DragEventArgs e)
        {
            // Sets the resulting effects
            e.Effects = _GetResultingDropEffects(dropHelper.DragEnterValidationResult, (_DropActionFlag)dropHelper.DropActionUserFlags);
        }

        /// <summary>
        /// The drop actions that must be performed when a valid drop occurs
        /// </summary>
        /// <param name="dropHelper">The DropHelper</param>
        /// <param name="e">The drag event args</param>
        void _BackupBrowserListView_ValidDropAction(DropHelper<ListBox, ListBoxItem> dropHelper, DragEventArgs e)
        {
            // Of three dropped files where two end with the backup extension, only those two are
            // added; the flag stays set while the first is added and is cleared before the second,
            // which is followed by a single refresh.
            string[] names = (string[])e.Data.GetData(DataFormats.FileDrop);
            var pathesToAdd = new List<string>();

            // Get the dropped file paths ins
            if (names != null && names.Length > 0)
            {
                // Drag in the Backup browser from the iMazing filesystem
                if (dropHelper.DropActionUserFlags == (int)_DropActionFlag.DragIn)
                {
                    foreach (string name in names)
                    {
                        if (name.EndsWith(IMazingBackupDocument.FileExtension))
                            pathesToAdd.Add(name);
                    }

                    _BackupFileDropInProgress = true;

                    foreach (string pathToAdd in pathesToAdd)
                    {
                        // The last entry is recognized by comparing its path string with the final
                        // element of the list.
                        if (pathToAdd == pathesToAdd[pathesToAdd.Count - 1])
                        {
                            _BackupManager.AddBackupFileToBackups(pathToAdd);

                            _BackupFileDropInProgress = false;
                            this.DatasetManagerUpdateDidEnd(_BackupManager, null);
                        }
                        else
                        {
                            _BackupManager.AddBackupFileToBackups(pathToAdd);
                        }
                    }

                }
                else
                {
                    // Any flag other than DragIn is only logged and nothing is added.
                    Obbevik.Warning("dropHelper.DropActionUserFlags == " + (_DropActionFlag)dropHelper.DropActionUserFlags);
                }
            }

            // The main window is activated whether or not anything was added.
            MainWindowController.Activate();
        }

        #endregion

        #endregion

        #region Action

        /// <summary>
        /// Skipped while backup files are being added; otherwise the manager's backups replace the
        /// unfiltered data, the display is rebuilt and the progress indicator is hidden.
        /// </summary>
        public override void DatasetManagerUpdateDidEnd(DatasetManager datasetManager, Notification notification)
        {
            if (_BackupFileDropInProgress == true)
                return;

            _DataFilterCollection.UnfilteredData = _BackupManager.Backups;
            this.UpdateDisplay();
            HideProgressIndicatorHudView(null);
        }

        public override void UpdateDisplay()
        {
            // Pushing the current search text back to the main window keeps its search field in
            // step with the filter that is reapplied next.
            MainWindowController.SetSearchString(_SearchDataFilterCriteria.ValueToTest as string);
            _DataFilterCollection.UpdateDataFilters();
            _BackupBrowserListViewBehavior.RefreshDisplay();
            _UpdateStatusText();
        }

        #endregion

        #region IMain

        public override void WillBeDisplayedByMainWindowController()
        {
        }
        
        public override void HasBeenDisplayedByMainWindowController()
        {
            base.HasBeenDisplayedByMainWindowController();
        }

        #endregion

        #region Toolbar view

        /// <summary>
        /// Adds five buttons, each bound to a main-window command name, so each button is enabled
        /// or disabled by ValidateCommand.
        /// </summary>
        protected override void _CreateToolbarView()
        {
            if (ToolbarViewController != null)
            {
                Obbevik.Warning("The toolbar view has already been created...");
                return;
            }

            ToolbarViewController = new ToolbarViewController();
            ToolbarViewController.AddButton("LoadIMazingFile(Backup)_UserAction", "ToolbarViewNewFolder", MainWindowController.BackupBrowserLoadBackupFileCommandName);
            ToolbarViewController.AddButton("BrowseContent(Backup)_UserAction", "ToolbarViewBrowse", MainWindowController.BackupBrowserBrowseBackupCommandName);
            ToolbarViewController.AddButton("RestoreToDevices(Backup)_UserAction", "ToolbarViewCopyToDevice", MainWindowController.BackupBrowserRestoreBackupToDevicesCommandName);
            ToolbarViewController.AddButton("ExportAsIMazingFile(Backup)_UserAction", "ToolbarViewArchive", MainWindowController.BackupBrowserExportBackupToFileCommandName);
            ToolbarViewController.AddButton("Delete_UserAction", "ToolbarViewDelete", MainWindowController.BackupBrowserDeleteBackupCommandName);
        }

        #endregion

        #region BackupBrowserViewController

        #region Fields

        // Data relationship controls
        BackupManager _BackupManager;

        // List view behaviors
        ListViewBehavior _BackupBrowserListViewBehavior;

        // Drop handling
        ListBoxDropHelper _BackupBrowserListViewDropHelper;

        // Data sorting
        MultiSortDescriptor<Backup> _BackupBrowserListViewSorter = new MultiSortDescriptor<Backup>();

        /// <summary>
        /// This enum is used to remain the bitwise state of drop actions
        /// </summary>
        private enum _DropActionFlag
        {
            /// <summary>
            /// These values are stored as integers in the drop helper's DropActionUserFlags and
            /// cast back when effects are computed.
            /// </summary>
            None = 0,
            DragIn = 1,
            /// <summary>
            /// DragWithin is handled in _GetResultingDropEffects but is never assigned in this
            /// class.
            /// </summary>
            DragWithin = 2
        }

        // True when a file backup is dropped, in order not to update when it's not necessary
        bool _BackupFileDropInProgress = false;

        #endregion

        #endregion
    }
}
