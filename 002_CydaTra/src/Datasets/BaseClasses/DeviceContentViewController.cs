/*
 * Base class for a WPF screen that shows one device's dataset. The constructor builds a disabled
 * full-text search filter and creates a loading overlay (LoadViewController). On Initialized, the
 * overlay is placed over the root Grid. Dataset-manager notifications then drive it through
 * loading, progress, done and error states, and SetAsEmpty covers empty data. The class also
 * offers confirmation dialogs and file or folder pickers that hand the chosen path to a callback.
 * Most command handlers throw NotImplementedException, and ValidateCommand returns false, so a
 * subclass overrides only the commands it supports.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using NORSANEX;
using NORSANEX.Data;
using NORSANEX.Data.Generic;
using CydaTra.MainWindow;
using CydaTra.UICustom.DialogBox;
using Path = System.IO.Path;

namespace CydaTra.Datasets.BaseClasses;
public class DeviceContentViewController : DatasetViewController, IDatasetManagerDelegate
{
    #region Properties

    /// <summary>
    /// Holds the data filters for the view; the constructor adds the search filter as its only
    /// entry.
    /// </summary>
    protected DataFilterCollection _DataFilterCollection;
    /// <summary>
    /// Search filter created with its criteria disabled, so it matches nothing by text until a
    /// subclass enables it.
    /// </summary>
    protected DataFilter<IDatasetObject> _SearchDataFilter;
    /// <summary>
    /// Text-search criteria that test each dataset object's FullTextIndex.
    /// </summary>
    protected DataFilterCriteriaTextSearch<IDatasetObject> _SearchDataFilterCriteria;

    // DependencyProperties -----------------------------------------------------------------------
    public override Device Device { get; protected set; }
    /// <summary>
    /// Registered with a null default, but the constructor assigns a new overlay, so the methods
    /// below use it without a null check.
    /// </summary>
    public static DependencyProperty LoadViewControllerProperty = DependencyProperty.Register("LoadViewController", typeof(DatasetLoadViewController), typeof(DeviceContentViewController), new PropertyMetadata(null));
    /// <summary>
    /// The setter is private, so only this class replaces the overlay instance.
    /// </summary>
    public DatasetLoadViewController LoadViewController { get { return (DatasetLoadViewController)GetValue(LoadViewControllerProperty); } private set { SetValue(LoadViewControllerProperty, value); } }
    // --------------------------------------------------------------------------------------------

    // -----------------
    public ContextMenuController ActionsMenuController { get; protected set; }

    public override string HelpURL()
    {
        return "https://help.example/guides/getting-started?utm_medium=app";
    }

    // -----------------
    #endregion

    #region Abstract methods

    public virtual void ShowActions(ExecutedRoutedEventArgs e) { }
    /// <summary>
    /// Like the handlers below it, this default throws NotImplementedException, while ShowActions
    /// above is an empty no-op; a subclass must override each command it exposes.
    /// </summary>
    public virtual void PerformDoubleAction(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void CopyToComputer(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void CopyToDevice(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void Open(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void OpenWith(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void QuickLook(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void Rename(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void DeleteSelectedItems(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void NewFolder(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void NewShortcut(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void GetInfo(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void Undo(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void Redo(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void Copy(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void Paste(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void SelectAll(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void ToggleMediaColumnVisibility(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void MediaCopyToFolder(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void MediaCopyToiTunes(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void Print(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void ExportAsPDF(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void ExportAsCSV(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void ExportAsVCard(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void CopyToContactDesktopApp(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void ExportAttachments(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    // context menu connector
    public virtual void ContextMenuRefreshContentData(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void ContextMenuOpen(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void ContextMenuOpenWith(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void ContextMenuCopyToComputer(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void ContextMenuCopyToDevice(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void ContextMenuMediaCopyToFolder(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void ContextMenuCopyToContactDesktopApp(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void ContextMenuMediaCopyToiTunes(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void ContextMenuPrint(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void ContextMenuExportAsPDF(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void ContextMenuExportAsCSV(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void ContextMenuExportAsXLS(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void ContextMenuExportAsVCard(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }
    public virtual void ContextMenuExportAttachments(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }

    // Dropdown Connector
    public virtual void ToolbarViewShowMore(ExecutedRoutedEventArgs e) { _CrashWithNotImplementedException(); }

    #endregion

    #region Message Handling

    /// <summary>
    /// Reports every command as not valid unless a subclass overrides it.
    /// </summary>
    public virtual bool ValidateCommand(RoutedCommand command)
    {
        return false;
    }

    private void _CrashWithNotImplementedException()
    {
        throw new NotImplementedException();
    }

    // -----------------
    #endregion 

    #region Setting as empty, inactive or full

    public void SetAsEmpty()
    {
        // Puts the overlay in its error state with an "empty dataset" message and hides the
        // toolbar.
        ToolbarHidden = true;
        LoadViewController.Visibility = Visibility.Visible;
        LoadViewController.Error = true;
        LoadViewController.Animating = false;
        LoadViewController.Title = Title;
        LoadViewController.Message = L10N.Localize("DatasetEmpty_Info");
        // Refresh switches the overlay back to an animated loading state and reloads through
        // RefreshContentData(null).
        LoadViewController.OnRefresh = () =>
        {
            LoadViewController.Error = false;
            LoadViewController.Animating = true;
            LoadViewController.Title = Title;
            LoadViewController.Message = L10N.Localize("Loading000_Info");
            RefreshContentData(null);
        };
        // Asks WPF to re-evaluate command CanExecute states now that the toolbar and overlay have
        // changed.
        CommandManager.InvalidateRequerySuggested();
    }

    /// <summary>
    /// Shows the animated overlay; the dismiss delegate is stored as OnStop, which the overlay's
    /// stop action invokes.
    /// </summary>
    public virtual void ShowProgressIndicatorHudViewUsingDismissDelegate(Action dismissDelegate)
    {
        ToolbarHidden = true;
        LoadViewController.Visibility = Visibility.Visible;
        LoadViewController.Animating = true;
        LoadViewController.OnStop = dismissDelegate;
        LoadViewController.Title = Title;
        LoadViewController.Message = L10N.Localize("Loading000_Info");
        CommandManager.InvalidateRequerySuggested();
    }

    /// <summary>
    /// OnStop is cleared so a later stop cannot run the delegate of a finished operation.
    /// </summary>
    public virtual void HideProgressIndicatorHudView()
    {
        ToolbarHidden = false;
        LoadViewController.Visibility = Visibility.Hidden;
        LoadViewController.Animating = false;
        LoadViewController.OnStop = null;
        CommandManager.InvalidateRequerySuggested();
    }

    // -----------------
    #endregion

    #region Spawning alert sheets with close call backs

    public enum CopyToComputerConfirmation { Cancel = 0, SelectedItems = 1, AllItems = 2 }
    /// <summary>
    /// Offers only Cancel and All Items. The clicked button's int maps back to the enum, and null
    /// maps to 0, which is Cancel.
    /// </summary>
    public CopyToComputerConfirmation ShowCopyConfirmationAlertSheetAllOrNothing()
    {
        var clickedButton = DialogBoxWindow.ShowDialogBoxWithCustomButtons(
            L10N.Localize("ConfirmSelection_Title"),
            L10N.Localize("WhatWouldYouLikeToCopy_Info"),
            "",
            DialogKind.Question,
            new List<DialogButton>
            {
                new(L10N.Localize("Cancel_UserAction"), DialogButton.Behavior.Cancel, (int) CopyToComputerConfirmation.Cancel),
                new(L10N.Localize("AllItems_UserReply"), DialogButton.Behavior.Default, (int) CopyToComputerConfirmation.AllItems),
            }
        );
        // For example, a click on All Items returns 2, which becomes AllItems, and null becomes
        // Cancel.
        return (CopyToComputerConfirmation)(clickedButton ?? 0);
    }

    /// <summary>
    /// Same mapping with three choices, where Only Selected Items is the default button.
    /// </summary>
    public CopyToComputerConfirmation ShowCopyConfirmationAlertSheetAllOrSelected()
    {
        var clickedButton = DialogBoxWindow.ShowDialogBoxWithCustomButtons(
            L10N.Localize("ConfirmSelection_Title"),
            L10N.Localize("WhatWouldYouLikeToCopy_Info"),
            "",
            DialogKind.Question,
            new List<DialogButton>
            {
                new(L10N.Localize("Cancel_UserAction"), DialogButton.Behavior.Cancel, (int) CopyToComputerConfirmation.Cancel),
                new(L10N.Localize("AllItems_UserReply"), DialogButton.Behavior.Normal, (int) CopyToComputerConfirmation.AllItems),
                new(L10N.Localize("OnlySelectedItems_UserReply"), DialogButton.Behavior.Default, (int) CopyToComputerConfirmation.SelectedItems),
            }
        );
        return (CopyToComputerConfirmation)(clickedButton ?? 0);
    }

    public enum CopyToDeviceConfirmation { Cancel = 0, Files = 1, Folders = 2 }
    /// <summary>
    /// Asks whether to copy files or folders, with Files as the default; null maps to Cancel.
    /// </summary>
    public CopyToDeviceConfirmation ShowCopyConfirmationAlertSheetFilesOrFolder()
    {
        var clickedButton = DialogBoxWindow.ShowDialogBoxWithCustomButtons(
            L10N.Localize("ConfirmSelection_Title"),
            L10N.Localize("WhatWouldYouLikeToCopy_Info"),
            "",
            DialogKind.Question,
            new List<DialogButton>
            {
                new(L10N.Localize("Cancel_UserAction"), DialogButton.Behavior.Cancel, (int) CopyToDeviceConfirmation.Cancel),
                new(L10N.Localize("File_Label"), DialogButton.Behavior.Default, (int) CopyToDeviceConfirmation.Files),
                new(L10N.Localize("Folder_Label"), DialogButton.Behavior.Normal, (int) CopyToDeviceConfirmation.Folders),
            }
        );
        return (CopyToDeviceConfirmation)(clickedButton ?? 0);
    }

    // -----------------

    public void ShowCopyOpenPanel(Action<string> CompletionHandler, string path = null)
    {
        // A null result means the dialog was cancelled, so the handler is not called.
        var folderName = DialogBoxWindow.ShowFolderBrowserDialog(path);
        if (folderName != null)
            CompletionHandler(folderName);
    }

    /// <summary>
    /// Opens a save dialog seeded with the proposed file name and passes the chosen path to the
    /// handler.
    /// </summary>
    public void ShowCopyOpenPanelWithProposedFileName(string fileName, Action<string> CompletionHandler)
    {
        var newFile = DialogBoxWindow.ShowSaveDialog(
            L10N.Localize("Save_UserConfirmation"),
            fileName,
            "",
            "",
            App.Current?.MainWindowController);
        // Cancelling yields null and skips the handler.
        if (newFile == null)
            return;
        CompletionHandler(newFile);
    }

    /// <summary>
    /// Returns before showing the dialog when there is no handler; otherwise passes the array of
    /// selected paths, and cancellation (null) skips the handler.
    /// </summary>
    public void ShowCopyOpenFilesPanel(Action<string[]> CompletionHandler, string defaultExt = "", string filter = "")
    {
        if (CompletionHandler == null)
            return;

        var fileName = DialogBoxWindow.ShowOpenDialog(L10N.Localize("File_Label"), defaultExt, filter);
        if (fileName == null)
            return;
        CompletionHandler(fileName);
    }

    // -----------------

    #endregion

    #region OVERRIDES

    public virtual FrameworkElement DefaultFocusedElement { get; set; }

    /// <summary>
    /// Stores the device, builds the search filter chain, hooks initialization and search events,
    /// and creates the overlay. The overlay is only attached later, once Initialized fires.
    /// </summary>
    public DeviceContentViewController(iOSDataset dataset, Device device) : base(dataset, device)
    {
        Device = device;

        _DataFilterCollection = new DataFilterCollection();

        // The criteria start disabled and must be enabled to take effect on the filter.
        _SearchDataFilter = new();
        _SearchDataFilterCriteria = new(o => o.FullTextIndex);
        _SearchDataFilter.FilterCriteriasEnabled = false;
        _SearchDataFilter.AddFilterCriteria(_SearchDataFilterCriteria);

        _DataFilterCollection.AddDataFilter(_SearchDataFilter);

        // The view itself gets focus unless a subclass chooses another element.
        DefaultFocusedElement = this;

        // The overlay cannot be added here because Content is not yet available; the handler does
        // it after initialization.
        Initialized += _DeviceViewController_Initialized;
        // Forwards search changes to the virtual hook for subclasses.
        SearchStringChanged += () =>
        {
            SearchTextDidChange();
        };

        // Created now so overlay properties can be set before the overlay enters the visual tree.
        LoadViewController = new();
    }

    /// <summary>
    /// Null means this base screen supplies no toolbar buttons.
    /// </summary>
    public override List<DatasetToolbarButton> ToolbarButtons()
    {
        return null;
    }

    public virtual void SearchTextDidChange()
    {
    }

    /// <summary>
    /// Requires the root content to be a Grid and throws FormatException otherwise. The overlay
    /// goes in cell (0,0) and spans every row and column, so it covers the whole view. For example,
    /// 3 columns and 2 rows give a column span of 3 and a row span of 2. Being added last, it draws
    /// above earlier children with the same ZIndex.
    /// </summary>
    private void _DeviceViewController_Initialized(object sender, EventArgs e)
    {
        var rootGrid = Content as Grid;
        if (rootGrid == null)
        {
            Debug.Log("Top level content element of a DeviceViewController must be a Grid!");
            throw new FormatException("Top level content element of a DeviceViewController must be a Grid!");
        }

        rootGrid.Children.Add(LoadViewController);
        Grid.SetColumn(LoadViewController, 0);
        Grid.SetRow(LoadViewController, 0);
        // Spans are set only above one definition; a Grid with no definitions has a single
        // implicit cell.
        if (rootGrid.ColumnDefinitions?.Count is int columnCount and > 1)
            Grid.SetColumnSpan(LoadViewController, columnCount);
        if (rootGrid.RowDefinitions?.Count is int rowCount and > 1)
            Grid.SetRowSpan(LoadViewController, rowCount);

        // Unsubscribes so the overlay is added at most once.
        Initialized -= _DeviceViewController_Initialized;
    }

    // ---

    public override void WillBecomeActive() { WillBeDisplayedByMainWindowController(); }
    /// <summary>
    /// Each activation step calls the matching view hook below.
    /// </summary>
    public override void DidBecomeActive() { HasBeenDisplayedByMainWindowController(); }
    public override void WillResignActive() { WillBeRemovedByMainWindowController(); }
    public override void DidResignActive() { HasBeenRemovedByMainWindowController(); }

    /// <summary>
    /// Sets the overlay title before the base class starts loading.
    /// </summary>
    public override void LoadData()
    {
        LoadViewController.Title = Title;
        base.LoadData();
    }

    /// <summary>
    /// Same title update for a user-triggered refresh.
    /// </summary>
    public override void RefreshData(ExecutedRoutedEventArgs e)
    {
        LoadViewController.Title = Title;
        base.RefreshData(e);
    }

    // -----------------
    #endregion

    #region - Delegate Methods -

    public virtual void DatasetManagerUpdateDidStart(DatasetManager datasetManager, Notification notification)
    {
        // Clears any search and shows the manager's message, or an empty string when the
        // notification carries no StringObject. The stop delegate aborts the update, shows a
        // "stopping" message and disables further stops.
        SearchString = null;
        LoadViewController.Error = false;
        LoadViewController.CanStop = true;
        LoadViewController.Message = notification.Infos[NORSANEX.DatasetManager.NotificationInfoKeyMessage] is StringObject message ? (string) message : "";
        ShowProgressIndicatorHudViewUsingDismissDelegate(() =>
        {
            datasetManager.AbortUpdateRequest();
            LoadViewController.Message = L10N.Localize("Stopping000_Label");
            LoadViewController.OnStop = null;
            LoadViewController.CanStop = false;
        });
    }

    public virtual void DatasetManagerUpdateInProgress(DatasetManager datasetManager, Notification notification)
    {
        // Missing or non-NumberObject progress is treated as 0.
        var progressNumberObject = notification.Infos[NORSANEX.DatasetManager.NotificationInfoKeyProgressPercent] as NumberObject;
        var progress = progressNumberObject != null ? (double) progressNumberObject : 0.0;

        LoadViewController.Message = notification.Infos[NORSANEX.DatasetManager.NotificationInfoKeyMessage] is StringObject message ? (string) message : "";
        LoadViewController.WizardImage = datasetManager.WizardImage;

        // Nonzero percent drives a determinate bar. For example, 45 becomes 0.45 of a maximum of
        // 1.0, while 0 switches to an indeterminate bar.
        if (progress != 0.0)
        {
            LoadViewController.Progress = progress / 100.0;
            LoadViewController.ProgressMax = 1.0;
            LoadViewController.Indeterminate = false;
        }
        else
        {
            LoadViewController.Progress = 0.0;
            LoadViewController.ProgressMax = 1.0;
            LoadViewController.Indeterminate = true;
        }
    }

    public virtual void DatasetManagerUpdateDidEnd(DatasetManager datasetManager, Notification notification)
    {
        // The final message is set, then the overlay is hidden and the toolbar restored.
        LoadViewController.Message = notification.Infos[NORSANEX.DatasetManager.NotificationInfoKeyMessage] is StringObject message ? (string) message : "";
        HideProgressIndicatorHudView();
    }

    /// <summary>
    /// Leaves the overlay in its error state, with a refresh that clears the error and reloads;
    /// a screen not on view also shows the error in a dialog box.
    /// </summary>
    public virtual void DatasetManagerUpdateDidFailWithError(DatasetManager datasetManager, ErrorObject error, Notification notification)
    {
        LoadViewController.Visibility = Visibility.Visible;
        LoadViewController.Error = true;
        LoadViewController.Animating = false;
        LoadViewController.Title = L10N.Localize("UnableToLoadData_Info");
        LoadViewController.Message = error.message();
        // Unlike SetAsEmpty, this refresh keeps the error title and message while reloading.
        LoadViewController.OnRefresh = () =>
        {
            LoadViewController.Error = false;
            LoadViewController.Animating = true;
            RefreshContentData(null);
        };

        // When the screen is not visible the overlay cannot be seen, so the error is also raised
        // in a dialog box.
        if (!IsVisible)
        {
            DialogBoxWindow.ShowDialogBoxError(L10N.Localize("UnableToLoadData_Info"), error.message(), "", App.Current?.MainWindowController);
        }
    }

    // -----------------
    #endregion

    #region - View Methods -

    public virtual void WillBeRemovedByMainWindowController()
    {
    }

    public virtual void HasBeenRemovedByMainWindowController()
    {
    }

    /// <summary>
    /// Logs a reminder when a subclass has not overridden it.
    /// </summary>
    public virtual void WillBeDisplayedByMainWindowController()
    {
        Debug.Log("This method should be overridden by each device view controller...");
    }

    public virtual void HasBeenDisplayedByMainWindowController()
    {
    }

    // -----------------
    #endregion

    #region - General Methods -

    public virtual void UpdateDisplay()
    {
        // Logs the same reminder as the display hook when not overridden.
        Debug.Log("This method should be overridden by each device view controller...");
    }

    #endregion
}
