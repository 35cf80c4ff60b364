/*
 * Base controller for one device's content view: it manages an in-page load overlay, a full-text
 * search filter, dataset update callbacks and a set of overridable command handlers. The
 * constructor builds the search filter and the overlay, and the one-shot Initialized handler
 * places that overlay over the whole top-level Grid. Dataset manager callbacks drive the overlay
 * through a start, progress, end or failure sequence, and the show and hide helpers toggle the
 * toolbar in step with it. Command handlers throw unless a subclass overrides them, and
 * ValidateCommand, which returns false by default, keeps them disabled until a subclass opts in.
 */
using System.Collections.Generic;
using System.Windows.Input;
using NORSANEX;
using NORSANEX.Helpers;
using NORSANEX.UI.Core;
using CydaTra.UICustom.DialogBox;
using DialogBoxWindow = CydaTra.UICustom.DialogBox.DialogBoxWindow;
using NORSANEX.Data;
using NORSANEX.Data.Generic;
using System;
using CydaTra.MainWindow;
using CydaTra.Datasets;
using CydaTra.Datasets.Content;
using NORSANEX.Exceptions;
using System.Windows;
using System.Windows.Controls;

namespace CydaTra.Datasets.BaseClasses {
    ///////////////////////////////////////////////////////////
    // DeviceViewController Class
    /// <summary>
    /// DeviceViewControllers are objects that manage the menu and
    /// DataWindow.  
    /// </summary>
    public class DeviceViewController: CydaTra.MainWindow.MainWindowDeviceContentViewController, IDatasetManagerDelegate {
     
        #region Device Accessor
        //==========================================================
        // ACCESSORS:
        //==========================================================
        /// <summary>
        /// The Device handled by this Controller.
        /// </summary>
        /// <value>The device.</value>
        protected Device Device { get; private set; }
        /// <summary>
        /// The Menu Controller handled by this Controller
        /// for setting actions.
        /// </summary>
        /// <value>The actions menu controller.</value>
        public ContextMenuController ActionsMenuController { get; protected set; }
        /// <summary>
        /// Controller's FocusedElement, typically a DataWindowDataGrid
        /// and override by subclasses.
        /// </summary>
        /// <value>The default focused element.</value>
        public virtual FrameworkElement DefaultFocusedElement { get; set; }
        #endregion
        #region Load View Controller Accessor
        
        /// <summary>
        /// The LoadViewControllerProperty
        /// </summary>
        public static DependencyProperty LoadViewControllerProperty = DependencyProperty.Register("LoadViewController",
                                                                                                  typeof(DatasetLoadViewController),
                                                                                                  typeof(DeviceViewController),
                                                                                                  new        PropertyMetadata(null));
        
        /// <summary>
        /// Backed by a dependency property so that XAML can bind to the overlay. The setter is
        /// private and is only called from the constructor, so each controller keeps a single
        /// overlay instance for its lifetime.
        /// </summary>
        public DatasetLoadViewController LoadViewController {
            get {
                return GetValue(LoadViewControllerProperty) as DatasetLoadViewController;
            }
            private set {
                SetValue(LoadViewControllerProperty,
                         value);
            }
        }

        #endregion
        
        #region Constructor
        //==========================================================
        // CONSTRUCTOR:
        //==========================================================
        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="DeviceViewController"/> class.
        /// </summary>
        /// <param name="device">Device Object.</param>
        public DeviceViewController(Device device) {
            // Stored once here, with a private setter; subclasses that re-expose Device with a
            // narrower type cast this stored value.
            Device = device;
            // The collection starts with exactly one filter, the search filter added below.
            // Subclasses can reach it through the protected field to add their own filters.
            _DataFilterCollection = new DataFilterCollection();
            _SearchDataFilter = new DataFilter<IDatasetObject>();
            // The text criterion matches the search text against each object's FullTextIndex, so
            // only text that appears in that index can be found by the search.
            _SearchDataFilterCriteria = new DataFilterCriteriaTextSearch<IDatasetObject>((o) => o.FullTextIndex);
            // Criteria start disabled, so the search filter lets every item through until a
            // subclass turns them on, typically once a search string is entered.
            _SearchDataFilter.FilterCriteriasEnabled = false;
            _SearchDataFilter.AddFilterCriteria(_SearchDataFilterCriteria);
            _DataFilterCollection.AddDataFilter(_SearchDataFilter);
            // Falls back to the controller itself as the focus target; subclasses override the
            // property to point at their grid or list.
            DefaultFocusedElement = this;
            
            // Overlay placement has to wait for Initialized, because Content (the XAML-defined
            // Grid) is not yet available in the constructor.
            this.Initialized += _DeviceViewController_Initialized;
            
            // Forwards the inherited search-changed event to a virtual hook, so subclasses react
            // by overriding SearchTextDidChange instead of subscribing themselves.
            SearchStringChanged += delegate { SearchTextDidChange(); };

            // Created here rather than in the Initialized handler, so that the overlay already
            // exists if a dataset callback arrives before the view is initialized.
            LoadViewController = new DatasetLoadViewController();
        }

        /// <summary>
        /// Empty by default; subclasses override it to re-apply filtering when the search text
        /// changes.
        /// </summary>
        public virtual void SearchTextDidChange() {
            
        }
        
        /// <summary>
        /// Inserts the load overlay into the top-level Grid so that it covers the whole content
        /// area. The Grid requirement is enforced here: any other content type is logged and
        /// rejected with a FormatException, which aborts initialization.
        /// </summary>
        private void _DeviceViewController_Initialized(object sender, EventArgs e) {

            // First verify that the content is a Grid!
            if (!(Content is Grid)) {
                string message = "Top level content element of a DeviceViewController must be a Grid!";
                Debug.Log(message);
                throw new FormatException(message);
            }

            // The two counters are only used as the spans below; they stay 0 when the Grid has no
            // definitions.
            Grid content       = Content as Grid;
            int  columnsNumber = 0;
            int  rowsNumber    = 0;

            // The overlay is added last to the Children collection, so it is drawn above the
            // existing cells at position (0,0).
            content.Children.Add(LoadViewController);
            Grid.SetColumn(LoadViewController, 0);
            Grid.SetRow(LoadViewController, 0);
            // Spanning is only set when there is more than one definition, because the default
            // span of 1 already covers a single cell. For example, with 3 columns and 2 rows the
            // overlay gets ColumnSpan 3 and RowSpan 2 and covers the whole grid.
            if (content.ColumnDefinitions != null && (columnsNumber = content.ColumnDefinitions.Count) > 1) {
                Grid.SetColumnSpan(LoadViewController, columnsNumber);
            }
            if (content.RowDefinitions != null && (rowsNumber = content.RowDefinitions.Count) > 1) {
                Grid.SetRowSpan(LoadViewController, rowsNumber);
            }

            // Unsubscribes itself so the overlay is inserted only once, even if Initialized fires
            // again.
            Initialized -= _DeviceViewController_Initialized;

        }

        #endregion
        #region Events Handlers
        //==========================================================
        // EVENTS HANDLER:
        //==========================================================
        public override void WillBecomeActive() {
            // The four activation overrides map the main window's activation sequence onto the
            // virtual Displayed and Removed hooks that subclasses implement.
            WillBeDisplayedByMainWindowController();
        }

        public override void DidBecomeActive() {
            HasBeenDisplayedByMainWindowController();
        }

        public override void WillResignActive() {
            WillBeRemovedByMainWindowController();
        }

        public override void DidResignActive() {
            HasBeenRemovedByMainWindowController();
        }

        /// <summary>
        /// Called when a dataset update begins. It clears any earlier error state, enables the stop
        /// button and shows the overlay, passing a dismiss action that is wired to the overlay's
        /// stop button.
        /// </summary>
        public virtual void DatasetManagerUpdateDidStart(DatasetManager datasetManager, Notification notification) {
            LoadViewController.Error   = false;
            LoadViewController.CanStop = true;
            LoadViewController.Message = notification.Infos[DatasetManager.NotificationInfoKeyMessage] as StringObject;
            ShowProgressIndicatorHudViewUsingDismissDelegate(delegate {
                // Pressing stop only requests an abort; the overlay stays visible with a
                // "stopping" message until the manager reports the end or the failure.
                datasetManager.AbortUpdateRequest();
                LoadViewController.Message = L10N.Localize("Stopping000_Label");
                // OnStop is cleared and CanStop is set to false so the abort request cannot be
                // sent twice while the stop is in progress.
                LoadViewController.OnStop  = null;
                LoadViewController.CanStop = false;
            });
        }

        public virtual void DatasetManagerUpdateInProgress(DatasetManager datasetManager, Notification notification) {
            // The percent value arrives as 0 to 100 and is scaled onto a 0 to 1 range below.
            var progress = notification.Infos[DatasetManager.NotificationInfoKeyProgressPercent] as NumberObject;
            LoadViewController.Message = notification.Infos[DatasetManager.NotificationInfoKeyMessage] as StringObject;
            var progressValue          = (double) progress;
            // A value of 0 is treated as "progress unknown" and switches the bar to indeterminate
            // mode instead of showing an empty bar. For example, 45 gives Progress 0.45 of
            // ProgressMax 1, while 0 gives an indeterminate animation.
            if (progressValue != 0) {
                LoadViewController.Progress      = progressValue / 100d;
                LoadViewController.ProgressMax   = 1;
                LoadViewController.Indeterminate = false;
            }
            else {
                LoadViewController.Progress      = 0;
                LoadViewController.ProgressMax   = 1;
                LoadViewController.Indeterminate = true;
            }
        }

        /// <summary>
        /// Shows the final message, then collapses the overlay and restores the toolbar through
        /// HideProgressIndicatorHudView.
        /// </summary>
        public virtual void DatasetManagerUpdateDidEnd(DatasetManager datasetManager, Notification notification) {
            LoadViewController.Message = notification.Infos[DatasetManager.NotificationInfoKeyMessage] as StringObject;
            HideProgressIndicatorHudView();
        }

        /// <summary>
        /// Turns the overlay into a visible error panel with a retry action. Unlike the end
        /// callback, the overlay is not hidden, so the error stays on screen in place of the
        /// content.
        /// </summary>
        public virtual void DatasetManagerUpdateDidFailWithError(DatasetManager datasetManager, ErrorObject error, Notification notification) {
            LoadViewController.Visibility = Visibility.Visible;
            LoadViewController.Error      = true;
            LoadViewController.Animating  = false;
            LoadViewController.Title      = L10N.Localize("UnableToLoadData_Info");
            LoadViewController.Message    = error.message();
            // Retry clears the error, restarts the animation and reloads through
            // RefreshContentData; later dataset callbacks then update the overlay as usual.
            LoadViewController.OnRefresh  = delegate {
                LoadViewController.Error     = false;
                LoadViewController.Animating = true;
                RefreshContentData();
            };
            // A modal error dialog is shown only when this controller is not the one currently
            // displayed, so failures in background views are still reported. The dialog is also
            // skipped for the video controller type, and when there is no main window controller.
            if (MainWindowController != null &&
                MainWindowController.CurrentViewController != this &&
                this is CydaTra.Datasets.Medias.VideoViewController == false) {
                DialogBoxWindow.ShowDialogBoxError(L10N.Localize("UnableToLoadData_Info"), error.message(),
                                                         "", MainWindowController);
            }
        }

        /// <summary>
        /// The Displayed and Removed hooks default to empty bodies or a log message only;
        /// subclasses override them to load or release their content.
        /// </summary>
        public virtual void WillBeRemovedByMainWindowController() {

        }

        public virtual void HasBeenRemovedByMainWindowController() {

        }

        public virtual void WillBeDisplayedByMainWindowController() {
            Debug.Log("This method should be overridden by each device view controller...");
        }

        public virtual void HasBeenDisplayedByMainWindowController() {
        }

        /// <summary>
        /// Base implementation only logs; subclasses override it to refresh what they display.
        /// </summary>
        public virtual void UpdateDisplay() {
            Debug.Log("This method should be overridden by each device view controller...");
        }
        #endregion
        #region Custom Methods
        //==========================================================
        // CUSTOM METHODS:
        //==========================================================
        //------
        /// <summary>
        /// Show progress indicator hud with this message and dismiss delegate.
        /// </summary>
        /// <param name="dismissDelegate">Dismiss delegate.</param>
        public virtual void ShowProgressIndicatorHudViewUsingDismissDelegate(Action dismissDelegate) {
            ToolbarHidden = true;
            LoadViewController.Visibility = Visibility.Visible;
            LoadViewController.Animating = true;
            LoadViewController.OnStop    = dismissDelegate;
            // Asks WPF to re-evaluate the commands' CanExecute state, since hiding the toolbar and
            // showing the overlay change which actions are available.
            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// Hides the progress indicator hud view.
        /// </summary>
        public virtual void HideProgressIndicatorHudView() {
            // Reverses every step of the show method, including clearing OnStop so an old dismiss
            // delegate cannot run after the update has ended.
            ToolbarHidden = false;
            LoadViewController.Visibility = Visibility.Collapsed;
            LoadViewController.Animating = false;
            LoadViewController.OnStop    = null;
            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// The numeric values (0, 1, 2) are the button result ids used by the confirmation dialogs
        /// below, so the dialog result can be cast directly to this enum.
        /// </summary>
        public enum CopyToComputerConfirmation {
            Cancel,
            SelectedItems,
            AllItems
        }

        /// <summary>
        /// Offers only Cancel (id 0) and All items (id 2), with All items as the default button. A
        /// null result, meaning the dialog was closed without a choice, becomes 0 and therefore
        /// Cancel.
        /// </summary>
        public CopyToComputerConfirmation ShowCopyConfirmationAlertSheetAllOrNothing() {
            int? value = DialogBoxWindow.ShowDialogBoxWithCustomButtons(L10N.Localize("ConfirmSelection_Title"),
                                                                        L10N.Localize("WhatWouldYouLikeToCopy_Info"),
                                                                        "", DialogKind.Question,
                                                                        new List<DialogButton> {
                                                                            new        DialogButton(L10N.Localize("Cancel_UserAction"),
                                                                                                    DialogButton.Behavior.Cancel,
                                                                                                    0),
                                                                            new DialogButton(L10N.Localize("AllItems_UserReply"),
                                                                                             DialogButton.Behavior.Default,
                                                                                             2)
                                                                        });
            if (value == null) {
                value = 0;
            }
            return (CopyToComputerConfirmation) value;
        }

        /// <summary>
        /// Same dialog with a third button, Only selected items (id 1), which is the default; All
        /// items is demoted to a normal button. The result maps 0 to Cancel, 1 to SelectedItems and
        /// 2 to AllItems.
        /// </summary>
        public CopyToComputerConfirmation ShowCopyConfirmationAlertSheetAllOrSelected() {
            int? value = DialogBoxWindow.ShowDialogBoxWithCustomButtons(L10N.Localize("ConfirmSelection_Title"),
                                                                        L10N.Localize("WhatWouldYouLikeToCopy_Info"),
                                                                        "", DialogKind.Question,
                                                                        new List<DialogButton> {
                                                                            new        DialogButton(L10N.Localize("Cancel_UserAction"),
                                                                                                    DialogButton.Behavior.Cancel,
                                                                                                    0),
                                                                            new DialogButton(L10N.Localize("AllItems_UserReply"),
                                                                                             DialogButton.Behavior.Normal,
                                                                                             2),
                                                                            new DialogButton(L10N.Localize("OnlySelectedItems_UserReply"),
                                                                                             DialogButton.Behavior.Default,
                                                                                             1)
                                                                        });
            if (value == null) {
                value = 0;
            }
            return (CopyToComputerConfirmation) value;
        }

        /// <summary>
        /// Values 1 and 2 match the button ids of the File and Folder buttons in
        /// ShowCopyConfirmationAlertSheetFilesOrFolder.
        /// </summary>
        public enum CopyToDeviceConfirmation {
            Cancel,
            Files,
            Folders
        }

        /// <summary>
        /// Asks whether files or a folder should be copied to the device, with File as the default
        /// button. As in the other dialogs, a null result is treated as 0, which is Cancel.
        /// </summary>
        public CopyToDeviceConfirmation ShowCopyConfirmationAlertSheetFilesOrFolder() {
            int? value = DialogBoxWindow.ShowDialogBoxWithCustomButtons(L10N.Localize("ConfirmSelection_Title"),
                                                                        L10N.Localize("WhatWouldYouLikeToCopy_Info"),
                                                                        "", DialogKind.Question,
                                                                        new List<DialogButton> {
                                                                            new        DialogButton(L10N.Localize("Cancel_UserAction"),
                                                                                                    DialogButton.Behavior.Cancel,
                                                                                                    0),
                                                                            new        DialogButton(L10N.Localize("File_Label"),
                                                                                                    DialogButton.Behavior.Default,
                                                                                                    1),
                                                                            new DialogButton(L10N.Localize("Folder_Label"),
                                                                                             DialogButton.Behavior.Normal,
                                                                                             2)
                                                                        });
            if (value == null) {
                value = 0;
            }
            return (CopyToDeviceConfirmation) value;
        }

        /// <summary>
        /// Opens a folder picker, starting at path when one is given. The completion handler runs
        /// synchronously with the chosen folder, and is never called when the picker returns null.
        /// </summary>
        public void ShowCopyOpenPanel(Action<string> CompletionHandler,
                                      string         path = null) {
            var filePath = DialogBoxWindow.ShowFolderBrowserDialog(path);
            if (filePath == null) {
                return;
            }
            CompletionHandler(filePath);
        }

        /// <summary>
        /// Opens a save dialog pre-filled with fileName, then passes the chosen path to the
        /// handler; a null result skips the handler.
        /// </summary>
        public void ShowCopyOpenPanelWithProposedFileName(string fileName,
                                                          Action<string> CompletionHandler) {
            var filePath = DialogBoxWindow.ShowSaveDialog(L10N.Localize("Save_UserConfirmation"),
                                                          fileName,
                                                          owner: App.IMazingWindowController);
            if (filePath == null) {
                return;
            }
            CompletionHandler(filePath);
        }

        /// <summary>
        /// Opens a multi-select file dialog limited by defaultExt and filter, and hands the
        /// selected paths to the handler; a null result skips the handler.
        /// </summary>
        public void ShowCopyOpenFilesPanel(Action<string[]> CompletionHandler,
                                           string defaultExt = "",
                                           string filter = "") {
            var filePaths = DialogBoxWindow.ShowOpenDialog(L10N.Localize("File_Label"),
                                                           defaultExt,
                                                           filter);
            if (filePaths == null) {
                return;
            }
            CompletionHandler(filePaths);
        }
        #endregion
        #region Script Actions

        /// <summary>
        /// ShowActions is the only command hook here that silently does nothing; every other hook
        /// below throws through _CrashWithNotImplementedException until a subclass overrides it.
        /// </summary>
        public virtual void ShowActions(ExecutedRoutedEventArgs e) {
        }

        /// <summary>
        /// Each command hook pairs with ValidateCommand. A subclass that returns true for a command
        /// must also override the matching hook, otherwise executing that command throws.
        /// </summary>
        public virtual void PerformDoubleAction(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void CopyToComputer(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void CopyToDevice(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void Open(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void OpenWith(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void QuickLook(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void Rename(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void DeleteSelectedItems(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void NewFolder(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void NewShortcut(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void GetInfo(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void Undo(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void Redo(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void Copy(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void Paste(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void SelectAll(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void ToggleMediaColumnVisibility(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void MediaCopyToFolder(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void MediaImportFromFolder(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void MediaCopyToiTunes(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void MediaImportFromiTunes(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void Print(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void ExportAsPDF(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void ExportAsCSV(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void ExportAsVCard(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void CopyToContactDesktopApp(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void ExportAttachments(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void ContextMenuRefreshContentData(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void ContextMenuOpen(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void ContextMenuOpenWith(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void ContextMenuCopyToComputer(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void ContextMenuCopyToDevice(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void ContextMenuMediaCopyToFolder(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void ContextMenuCopyToContactDesktopApp(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void ContextMenuMediaCopyToiTunes(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void ContextMenuMediaImportFromFolder(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void ContextMenuMediaImportFromiTunes(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void ContextMenuPrint(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void ContextMenuExportAsPDF(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void ContextMenuExportAsCSV(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void ContextMenuExportAsVCard(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void ContextMenuExportAttachments(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        public virtual void ToolbarViewShowMore(ExecutedRoutedEventArgs e) {
            _CrashWithNotImplementedException();
        }

        /// <summary>
        /// Determines whether this instance can perform the specified command.
        /// Subclasses override this to enable their commands.
        /// Default behavior is to return false.
        /// </summary>
        /// <param name="command">Command.</param>
        public virtual bool ValidateCommand(RoutedCommand command) {
            // Returning false for every command keeps the throwing base hooks from being reached
            // through the command system.
            return false;
        }

        /// <summary>
        /// Reports which hook was called without being overridden, then throws. StackFrame(1) is
        /// the frame of the hook that called this method, so its method name appears in the
        /// message, which is also logged before the exception is thrown.
        /// </summary>
        private void _CrashWithNotImplementedException() {
            var callingMethod = new System.Diagnostics.StackFrame(1);
            var message = this.GetType() + "\r\nhas overriden 'ValidateCommand'\r\n" +
                "It returned 'true' for: " + callingMethod.GetMethod() + "\r\n" +
                "Thus, " + this.GetType() + "\r\n" +
                "Must implement: " + callingMethod.GetMethod() +
                "\r\n\r\nAternatively,\r\nThe method: " + callingMethod.GetMethod() +
                "\r\nhas been directly called within the code (Look at the stacktrace).\r\n\r\n";
            Debug.Log(message);
            throw new NotImplementedException(message);
        }

        /// <summary>
        /// URL of the help page for this view.
        /// </summary>
        public override string HelpURL() {
            return "https://vendor.example/guides/getting-started";
        }

        #endregion
        /// <summary>
        /// Base version only logs a reminder; subclasses override it to build their toolbar.
        /// </summary>
        protected virtual void _CreateToolbarView() {
            Debug.Log(
                "The current subclass should override this method to create its toolbar before calling it...");
        }

        #region Non-Doc
        //==========================================================
        // PRIVATE:
        //==========================================================
        protected DataFilterCollection         _DataFilterCollection;
        /// <summary>
        /// The single search filter registered in _DataFilterCollection. It holds one criterion,
        /// which stays disabled until a subclass enables FilterCriteriasEnabled.
        /// </summary>
        protected DataFilter<IDatasetObject>        _SearchDataFilter;
        /// <summary>
        /// Kept as a field so subclasses can update the search text on this same criterion instead
        /// of replacing the filter.
        /// </summary>
        protected DataFilterCriteriaTextSearch<IDatasetObject> _SearchDataFilterCriteria;
        #endregion
    }
}
