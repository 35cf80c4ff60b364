/*
 * Shows an iOS device's notes as a searchable, sortable list and renders the selected note's HTML
 * in an embedded web view, with commands to open, copy, print, export to PDF and export
 * attachments. A NoteManager wraps the device's note source and reports back through
 * DatasetManagerUpdateDidStart and DatasetManagerUpdateDidEnd, which load the notes into the
 * filter collection and refresh the list. Search text feeds _SearchDataFilter, whose output flows
 * through _NotesDataFilter into NotesCollectionView, which ListViewBehavior displays with
 * _NotesListViewSorter. Selecting a note sets NoteHTMLContent, whose change callback navigates the
 * web view; printing and PDF export both work from that content. ValidateCommand decides which
 * commands are enabled from the update state, the note count and the current selection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Data;
using NORSANEX;
using DateTime = System.DateTime;
using NORSANEX.CSharp.Windows.Controls;
using NORSANEX.Helpers;
using NORSANEX.CSharp;
using System.Windows.Media;
using System.Runtime.InteropServices;
using System.Reflection;
using NORSANEX.Data;
using NORSANEX.Data.Generic;
using System.Drawing.Printing;
using System.Threading.Tasks;
using System.ComponentModel;
using NORSANEX.Notifications;
using TheArtOfDev.HtmlRenderer.PdfSharp;
using PdfSharp;
using PdfSharp.Pdf;

using System.Windows.Threading;
using CydaTra.Datasets.BaseClasses;
using DatasetManager = CydaTra.Datasets.BaseClasses.DatasetManager;
using CydaTra.UICustom.DialogBox;
using CydaTra.Helpers;


namespace CydaTra.Datasets.Notes
{
    public partial class NoteViewController : iOSDeviceContentViewController
    {
        /// <summary>
        /// Set only in the constructor, and only when the device supplies a note manager, so every
        /// use below goes through a null check.
        /// </summary>
        public NoteManager NoteManager { get; private set; }

        /// <summary>
        /// Created in _NoteViewController_Initialize_TypeSelect once the list view exists; the
        /// page-level listener forwards typed keys to it.
        /// </summary>
        private ListBoxTypeSelectListener _ListBoxTypeSelectListener = null;

        private TypeSelectListener<Page> _DeviceViewControllerTypeSelectListener = null;

        /// <summary>
        /// Registered in _DataFilterCollection by the constructor; its FilteredData is the source
        /// of NotesCollectionView.
        /// </summary>
        private DataFilter<INoteDocument> _NotesDataFilter = null;

        private ListViewBehavior _NotesListViewBehavior = null;

        /// <summary>
        /// Orders notes by ModificationTimestamp, newest first, with Title as the default
        /// descriptor; both are added in the constructor.
        /// </summary>
        private MultiSortDescriptor<INoteDocument> _NotesListViewSorter = new MultiSortDescriptor<INoteDocument>();

        /// <summary>
        /// The default view over _NotesDataFilter.FilteredData; it stays null in design mode, and
        /// ListViewBehavior is only created when it is set.
        /// </summary>
        public System.Windows.Data.ListCollectionView NotesCollectionView { get; set; }

        /// <summary>
        /// Drives the web view: the change callback below navigates it whenever the property
        /// changes.
        /// </summary>
        public static readonly DependencyProperty NoteHTMLContentProperty = DependencyProperty.Register(
            "NoteHTMLContent",
            typeof(string),
            typeof(NoteViewController),
            // The note's HTML is shown in the web view, which the print job then prints.
            new PropertyMetadata(null, (d, e) =>
            {
                // Before InitializeComponent has created _NoteWebView the new value is ignored, so
                // the web view only follows later changes.
                if (!(d is NoteViewController controller) || controller._NoteWebView == null)
                    return;
                // Null or empty HTML loads a blank page instead of calling NavigateToString with
                // nothing.
                if (string.IsNullOrEmpty(e.NewValue as string))
                    controller._NoteWebView.Navigate("about:blank");
                else
                    controller._NoteWebView.NavigateToString((string)e.NewValue);
            }));

        /// <summary>
        /// Plain-text copy of the selected note, set alongside NoteHTMLContent on each selection;
        /// the constructor starts it as an empty string.
        /// </summary>
        public static readonly DependencyProperty NoteTextContentProperty = DependencyProperty.Register(
            "NoteTextContent",
            typeof(string),
            typeof(NoteViewController),
            new PropertyMetadata(null));

        public string NoteHTMLContent
        {
            get { return (string)GetValue(NoteHTMLContentProperty); }
            set { SetValue(NoteHTMLContentProperty, value); }
        }

        public string NoteTextContent
        {
            get { return (string)GetValue(NoteTextContentProperty); }
            set { SetValue(NoteTextContentProperty, value); }
        }

        /// <summary>
        /// Hidden while an update runs, while the access, refresh or load views are visible, or
        /// when the dataset is empty; see the visibility handlers below.
        /// </summary>
        public static readonly DependencyProperty NoteVisibilityProperty = DependencyProperty.Register(
            "NoteVisibility",
            typeof(Visibility),
            typeof(NoteViewController),
            new PropertyMetadata(Visibility.Visible));

        public Visibility NoteVisibility
        {
            get { return (Visibility)GetValue(NoteVisibilityProperty); }
            set { SetValue(NoteVisibilityProperty, value); }
        }

        /// <summary>
        /// True while the main window shows an operation overlay or popover;
        /// UpdateWebViewVisibility keeps it in step.
        /// </summary>
        public static readonly DependencyProperty WebViewHiddenProperty = DependencyProperty.Register(
            "WebViewHidden",
            typeof(bool),
            typeof(NoteViewController),
            new PropertyMetadata(false));

        public bool WebViewHidden
        {
            get { return (bool)GetValue(WebViewHiddenProperty); }
            set { SetValue(WebViewHiddenProperty, value); }
        }


        /// <summary>
        /// The base result is ignored; every case below returns its own answer, and any unlisted
        /// command falls through to false.
        /// </summary>
        public override bool ValidateCommand(RoutedCommand command)
        {
            base.ValidateCommand(command);

            // While the manager is updating, every command is disabled, including ones that would
            // otherwise return true.
            if (NoteManager?.CurrentUpdateStatus == DatasetManager.UpdateStatus.Updating)
            {
                return (false);
            }

            // Search is enabled only when the unfiltered data has at least one note; while
            // UnfilteredData is null this case is skipped and the method goes on to the other
            // checks.
            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.SearchableDataset.Name] &&
                _DataFilterCollection.UnfilteredData != null)
                return (this._DataFilterCollection.UnfilteredData.Count > 0);

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ShowActions.Name])
                return (true);

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.RefreshContentData.Name])
                return (!LoadViewController.Animating);

            // With a null NoteManager the lifted comparison null > 0 is false, so these note-count
            // checks disable the command.
            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.Open.Name])
                return NoteManager?.Notes.Count > 0;

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.OpenWith.Name])
                return NoteManager?.Notes.Count > 0;

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.CopyToComputer.Name])
                return NoteManager?.Notes.Count > 0;

            // PDF export and printing work from the single note shown in the web view, so they
            // need exactly one selected item; two selected notes disable them.
            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ExportAsPDF.Name])
                return NoteManager?.Notes.Count > 0 && this._NotesListView.SelectedItems.Count == 1;

            // The toolbar and context-menu variants share one rule: enabled when at least one
            // selected note has attachments.
            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ExportAttachments.Name] ||
                command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ContextMenuExportAttachments.Name])
            {
                // When NoteManager is null, null <= 0 is false, so only the selection count can
                // stop the check here.
                if (NoteManager?.Notes.Count <= 0 || this._NotesListView.SelectedItems.Count < 1)
                    return (false);
                foreach (INoteDocument note in this._NotesListView.SelectedItems.OfType<INoteDocument>())
                {
                    if (note.HasAttachments)
                        return (true);
                }
                return (false);
            }

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.Print.Name])
                return NoteManager?.Notes.Count > 0 && this._NotesListView.SelectedItems.Count == 1;

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.Copy.Name])
                return NoteManager?.Notes.Count > 0;

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.SelectAll.Name])
                return NoteManager?.Notes.Count > 0;

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ContextMenuOpen.Name])
                return NoteManager?.Notes.Count > 0;

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ContextMenuOpenWith.Name])
                return NoteManager?.Notes.Count > 0;

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ContextMenuCopyToComputer.Name])
                return NoteManager?.Notes.Count > 0;

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ContextMenuExportAsPDF.Name])
                return NoteManager?.Notes.Count > 0 && this._NotesListView.SelectedItems.Count == 1;

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ContextMenuPrint.Name])
                return NoteManager?.Notes.Count > 0 && this._NotesListView.SelectedItems.Count == 1;

            return (false);
        }


        /// <summary>
        /// A double-click in the list runs the same path as the Open command.
        /// </summary>
        public override void PerformDoubleAction(ExecutedRoutedEventArgs sender)
        {
            Open(sender);
        }



        /// <summary>
        /// ScreenData and the clipboard copy information are cleared before the manager reloads, so
        /// nothing from the previous load is reused; the new notes arrive through
        /// DatasetManagerUpdateDidEnd.
        /// </summary>
        public override void RefreshData(ExecutedRoutedEventArgs e)
        {
            base.RefreshData(e);

            ScreenData = null;

            CydaTra.Datasets.BaseClasses.DatasetCopyHelper.ClearClipboardCopyInfo();
            NoteManager?.RefreshContentData(null);
        }



        /// <summary>
        /// With no selection the first item of the sorted, filtered view is opened; otherwise all
        /// selected notes are opened together. The resulting operation, possibly null, is handed to
        /// the QuickLook panel.
        /// </summary>
        public override void Open(ExecutedRoutedEventArgs sender)
        {
            LegacyOperation operation = null;

            // A null view gives null == 0, which is false, so the method continues past this
            // check.
            if (NotesCollectionView?.Count == 0)
                return ;

            if (this._NotesListView.SelectedItems.Count == 0)
            {
                if (NotesCollectionView?.GetItemAt(0) is INoteDocument note)
                    operation = NoteManager?.OpenASync(note);
            }
            else
            {
                operation = NoteManager?.OpenMultipleASync(this._NotesListView.SelectedItems.ToList<INoteDocument>());
            }

            CydaTra.QuickLook.QuickLookHelper.Instance.ShowQuickLookPannelForOpenOperation(operation);
        }


        /// <summary>
        /// The confirmation is fixed to SelectedItems, so the copied items are the current
        /// selection; the list is captured before the folder panel opens.
        /// </summary>
        public override void CopyToComputer(ExecutedRoutedEventArgs sender) 
        {
            CopyToComputerConfirmation copyToComputerConfirmation = CopyToComputerConfirmation.SelectedItems;
            List<INoteDocument> items;

            if (this._NotesListView.SelectedItems.Count == 0)
                return;

            if (copyToComputerConfirmation == CopyToComputerConfirmation.SelectedItems)
            {
                items = this._NotesListView.SelectedItems.ToList<INoteDocument>();
            }
            else if (copyToComputerConfirmation == CopyToComputerConfirmation.AllItems)
            {
                items = ((IList)this._NotesListView.Items).ToList<INoteDocument>();
            }
            else
                return;
            // ShowCopyOpenPanel calls back with the chosen destination, where the manager copies
            // the captured notes asynchronously.
            ShowCopyOpenPanel((filePath) =>
            {
                NoteManager?.CopyItemsASyncToPath(items, filePath);
            });
        }



        //print - by selection
        public override void ContextMenuPrint(ExecutedRoutedEventArgs sender)
        {
            Print(sender);
        }

        /// <summary>
        /// The trial check runs on a worker task, then the print itself is marshalled to the UI
        /// thread, because the web view and cursor belong to that thread.
        /// </summary>
        public override void Print(ExecutedRoutedEventArgs sender)
        {
            if (this._NotesListView.SelectedItems.Count == 0)
                return;

            Task t = new Task(new Action(() =>
            {
                 
                // A null manager is treated as 0 through the ?? operator, so the print stops both
                // when the check returns 0 and when there is no manager.
                if ((NoteManager?.CheckTrialModeMaxItemsExceeded(1, true, Device.udid()) ?? 0) == 0)
                    return;

                this.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        System.Windows.Input.Cursor initCursor = CydaTra.App.Current?.MainWindowController?.Cursor;
                        if (initCursor != null)
                            initCursor = Cursors.Wait;

                        //await full page load
                        DispatcherFrame frame = new DispatcherFrame();
                        // Queuing a Background-priority callback and pushing a nested frame lets
                        // the dispatcher finish all higher-priority pending work, such as layout
                        // and rendering of the loaded page, before printing; the callback then
                        // ends the frame.
                        this.Dispatcher.BeginInvoke(
                        DispatcherPriority.Background,
                        new DispatcherOperationCallback(delegate (object parameter)
                        {
                            frame.Continue = false;
                            return null;
                        }), null);

                        System.Windows.Threading.Dispatcher.PushFrame(frame);



                        //Print the message (SHow print preview window)
                        IOleServiceProvider sp;
                        // The web view's document is queried as a COM service provider to reach
                        // the browser object whose ExecWB call starts the print dialog; if the
                        // cast or the query yields null, nothing is printed.
                        sp = _NoteWebView.Document as IOleServiceProvider;

                        if (sp != null)
                        {
                            var SID_SWebBrowserApp = new Guid("0002DF05-0000-0000-C000-000000000046");
                            var IID_IWebBrowser2 = new Guid("D30C1661-CDAF-11d0-8A3E-00C04FC9E26E");

                            object ret;
                            // QueryService is declared with PreserveSig, so a failure comes back
                            // as an HRESULT rather than an exception, and the null check on ret
                            // decides whether to continue.
                            sp.QueryService(SID_SWebBrowserApp, IID_IWebBrowser2, out ret);

                            if (ret != null)
                            {
                                // ExecWB is invoked by late binding through reflection, since the
                                // returned object is typed only as object.
                                ret.GetType().InvokeMember(
                                               "ExecWB",
                                               BindingFlags.InvokeMethod,
                                               null,
                                               ret,
                                               new object[]
                                               {
                                                       6,        //OLECMDID_PRINT
                                                       1,        //OLECMDEXECOPT_DODEFAULT
                                                       null,
                                                       null
                                               });
                            }
                        }

                        // Called after the print command, whether or not the print path above
                        // found a browser object.
                        NoteManager.SetDatasetRemainingItems();

                        if (initCursor != null)
                            initCursor = Cursors.Wait;

                    }
                    catch (Exception e)
                    {
                        // Exceptions whose message contains that text get a dialog suggesting a
                        // smaller selection; all others show the message with its stack trace.
                        if (e.Message.Contains("System.OutOfMemoryException"))
                        {
                            DialogBoxWindow.ShowDialogBoxError("Print Messages", "The operation failed because your PC doesn't have enough available memory (RAM). Try to break down the amount of messages to be print to the computer, for example by selecting half of them, a particular contact or a small selection of them.", "", null);
                        }
                        else
                        {
                            DialogBoxWindow.ShowDialogBoxError("Print Messages", e.Message + "\n\nDetails:" + e.StackTrace, "", null);
                        }
                    }
                }));
            }));
            t.Start();
        }

        //export as pdf
        public override void ContextMenuExportAsPDF(ExecutedRoutedEventArgs sender)
        {
            ExportAsPDF(sender);
        }

        /// <summary>
        /// Follows the same pattern as Print: trial check on a worker task, then a modal options
        /// window, a save dialog and PDF generation on the UI thread.
        /// </summary>
        public override void ExportAsPDF(ExecutedRoutedEventArgs sender)
        {
            if (this._NotesListView.SelectedItems.Count == 0)
                return;

            // The worker task exists only for the trial check; a result of 0, or a missing
            // manager, ends the export before any window opens.
            Task t = new Task(new Action(() =>
            {
                if ((NoteManager?.CheckTrialModeMaxItemsExceeded(1, true, Device.udid()) ?? 0) == 0)
                        return;

                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        try
                        {
                            // A false result from the options window means the user cancelled, and
                            // the export stops without asking for a file.
                            MessagesPrintWindowController printWindow = new MessagesPrintWindowController(false, false,false, false, false, false);
                            if (printWindow.ShowDialog() == false)
                                return;

                            // Get the printing options
                            PDFPaperSettings printSettings = printWindow.GetSettings();

                            // Page size, orientation, margins and a manual page size are all
                            // filled from the options window before generation.
                            PdfGenerateConfig options = new PdfGenerateConfig();


                            //set page size //
                            if (printWindow.SelectedPaper == new PaperSize("A3", 842, 1190))
                                options.PageSize = PdfSharp.PageSize.A3;
                            else if (printWindow.SelectedPaper == new PaperSize("A4", 595, 842))
                                options.PageSize = PdfSharp.PageSize.A4;
                            else if (printWindow.SelectedPaper == new PaperSize("A5", 420, 595))
                                options.PageSize = PdfSharp.PageSize.A5;
                            else if (printWindow.SelectedPaper == new PaperSize("B4", 729, 1032))
                                options.PageSize = PdfSharp.PageSize.B4;
                            else if (printWindow.SelectedPaper == new PaperSize("B5", 516, 729))
                                options.PageSize = PdfSharp.PageSize.B5;
                            else if (printWindow.SelectedPaper == new PaperSize("Executive", 540, 720))
                                options.PageSize = PdfSharp.PageSize.Executive;
                            else if (printWindow.SelectedPaper == new PaperSize("Letter", 612, 792))
                                options.PageSize = PdfSharp.PageSize.Letter;
                            else if (printWindow.SelectedPaper == new PaperSize("Legal", 612, 1008))
                                options.PageSize = PdfSharp.PageSize.Legal;
                            else if (printWindow.SelectedPaper == new PaperSize("Statement", 396, 612))
                                options.PageSize = PdfSharp.PageSize.Statement;
                            else if (printWindow.SelectedPaper == new PaperSize("Tabloid", 792, 1224))
                                options.PageSize = PdfSharp.PageSize.Tabloid;
                            //end set page size//


                            // Set the printing orientation
                            if (printSettings.isPortrait)
                                options.PageOrientation = PdfSharp.PageOrientation.Portrait;
                            else
                                options.PageOrientation = PdfSharp.PageOrientation.Landscape;

                            // Set the margins
                            options.MarginBottom = printSettings.bottomMargin;
                            // Margins are copied as given by the settings, with no conversion.
                            options.MarginTop = printSettings.topMargin;
                            options.MarginLeft = printSettings.leftMargin;
                            options.MarginRight = printSettings.rightMargin;

                            // ManualPageSize is always set from the chosen paper in portrait form
                            // (the settings size is already oriented), in addition to the PageSize
                            // chosen above; PageOrientation turns it.
                            options.ManualPageSize = new PdfSharp.Drawing.XSize(
                                printSettings.isPortrait ? printSettings.paperWidth : printSettings.paperHeight,
                                printSettings.isPortrait ? printSettings.paperHeight : printSettings.paperWidth);


                            // Read before the save dialog so the same cursor reference is used on
                            // the cancel path and after saving.
                            System.Windows.Input.Cursor initCursor = CydaTra.App.Current?.MainWindowController?.Cursor;

                            // The default name is the localized note label plus the current time
                            // to the minute, written with dashes only.
                            string fileName = CydaTra.L10N.Localize("DefaultFileNameNote_Label") + " " + DateTime.Now.ToString("yyyy-MM-dd-HH-mm");
                            // A null path means the save dialog was cancelled.
                            string filePath = DialogBoxWindow.ShowSaveDialog(null, fileName, ".pdf", "PDF Document(*.pdf)|*.pdf");

                            //open a save panel (until that, the cursor remain an arrow)
                            if (filePath == null)
                            {
                                if (initCursor != null)
                                    initCursor = Cursors.Arrow;
                                return;
                            }

                            //Else, if the user click on [OK]
                            // Launch the waiting cursor
                            if (initCursor != null)
                                initCursor = Cursors.Wait;


                            //Await loading
                            //await full page load
                            DispatcherFrame frame = new DispatcherFrame();
                            // Same nested-frame step as in Print: pending higher-priority
                            // dispatcher work completes before the PDF is built from
                            // NoteHTMLContent.
                            this.Dispatcher.BeginInvoke(
                            DispatcherPriority.Background,
                            new DispatcherOperationCallback(delegate (object parameter)
                            {
                                frame.Continue = false;
                                return null;
                            }), null);

                            System.Windows.Threading.Dispatcher.PushFrame(frame);



                            //Generate the PDF
                            PdfDocument pdf = PdfGenerator.GeneratePdf(this.NoteHTMLContent, options);

                            // save the PDF file and finish the operation
                            pdf.Save(filePath);

                            //Stop the waiting cursor
                            if (initCursor != null)
                                initCursor = Cursors.Arrow;
                        }
                        catch (Exception e)
                        {
                            if (e.Message.Contains("System.OutOfMemoryException"))
                            {
                                DialogBoxWindow.ShowDialogBoxError("Print Messages", "The operation failed because your PC doesn't have enough available memory (RAM). Try to break down the amount of messages to be print to the computer, for example by selecting half of them, a particular contact or a small selection of them.", "", null);
                            }
                            else
                            {
                                DialogBoxWindow.ShowDialogBoxError("Print Messages", e.Message + "\n\nDetails:" + e.StackTrace, "", null);
                            }
                        }
                    }));
                }));
            t.Start();
        }

        //Export attachments
        public override void ContextMenuExportAttachments(ExecutedRoutedEventArgs sender)
        {
            ExportAttachments(sender);
        }

        /// <summary>
        /// The selection is captured before the folder panel opens; the manager's export operation
        /// then runs asynchronously into the chosen folder.
        /// </summary>
        public override void ExportAttachments(ExecutedRoutedEventArgs sender)
        {
            if (this._NotesListView.SelectedItems.Count <= 0)
                return;

            List<INoteDocument> items = this._NotesListView.SelectedItems.ToList<INoteDocument>();
            ShowCopyOpenPanel((filePath) =>
            {
                Operation operation = NoteManager?.ExportAttachments(items, filePath);
                operation?.runASync();
            });
        }

        /// <summary>
        /// Copies the selected notes as text after a license check that counts them; nothing
        /// reaches the clipboard unless the status is Valid and the synchronous export reports
        /// success.
        /// </summary>
        public override void Copy(ExecutedRoutedEventArgs sender)
        {
            List<INoteDocument> items = this._NotesListView.SelectedItems.ToList<INoteDocument>();

            LicensingHelper.VerifyLicenseAndShowTrialScreen(Device, "Notes", items.Count, this.Dispatcher, (status) =>
            {
                if (status == LicensingHelper.LicenseStatus.Valid)
                {
                    LegacyOperation operation = NoteManager?.ExportAsTextSync(items);

                    if (operation != null && operation.OperationStatus == LegacyOperation.Status.StatusSuccess)
                    {
                        CydaTra.Datasets.BaseClasses.DatasetCopyHelper.CopyTextToClipboard(this, operation.StringResult);
                    }
                }
            });
        }

        public override void SelectAll(ExecutedRoutedEventArgs sender)
        {
            this._NotesListView.SelectAll();
        }



        public override void ContextMenuOpen(System.Windows.Input.ExecutedRoutedEventArgs sender)
        {
            this.Open(sender);
        }

        public override void ContextMenuOpenWith(System.Windows.Input.ExecutedRoutedEventArgs sender)
        {
            this.OpenWith(sender );
        }

        public override void ContextMenuCopyToComputer(System.Windows.Input.ExecutedRoutedEventArgs sender)
        {
            if (this._NotesListView.SelectedItems.Count == 0)
                return;

            List<INoteDocument> items = this._NotesListView.SelectedItems.ToList<INoteDocument>();
            ShowCopyOpenPanel((filePath) =>
            {
                NoteManager?.CopyItemsASyncToPath(items, filePath);
            });
        }

        /// <summary>
        /// Empty or null search text disables the search criteria, so the unfiltered list is shown
        /// again.
        /// </summary>
        public override void SearchTextDidChange()
        {
            _SearchDataFilterCriteria.ValueToTest = SearchString;
            _SearchDataFilter.FilterCriteriasEnabled = SearchString?.Length > 0;
            _DataFilterCollection.UpdateDataFilters();

            // Selection is reset before the refresh so it does not point at notes that the new
            // filter may have removed.
            _NotesListViewBehavior?.ResetSelection();

            _NotesListViewBehavior?.RefreshDisplay();
        }



        /// <summary>
        /// Raised through ListViewBehavior; when nothing is selected the previous note content is
        /// left in place.
        /// </summary>
        private void _NotesListView_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this._NotesListView == null || this._NotesListView.SelectedItem == null)
                return;

            // A missing HtmlContent becomes an empty string, which the property callback turns
            // into a blank page.
            NoteHTMLContent = (this._NotesListView.SelectedItem as INoteDocument)?.HtmlContent ?? "";
            NoteTextContent = (this._NotesListView.SelectedItem as INoteDocument)?.TextContent ?? "";

            _UpdateStatusText();
        }


        /// <summary>
        /// Fills the localized status line with the selected and displayed counts; for example 2
        /// selected out of 15 listed passes "2" and "15".
        /// </summary>
        private void _UpdateStatusText()
        {
            StatusText = L10N.Localize("SelectedItemsCount_Info",
                new Dictionary<string, string>()
                { 
                    {"nbSelectedItems", this._NotesListView.SelectedItems.Count.ToString() },
                    { "nbDisplayedItems", this._NotesListView.Items.Count.ToString() }
                });
        }


        /// <summary>
        /// Listens for the archive-selected notification for the controller's lifetime; created at
        /// the end of the constructor.
        /// </summary>
        private NORSANEX.Notifications.GenericObserver _ArchiveObserver { get; set; }

        /// <summary>
        /// In design mode the manager, filters and collection view are skipped, leaving NoteManager
        /// and NotesCollectionView null.
        /// </summary>
        public NoteViewController(Device device) : base(NORSANEX.iOSDataset.iOSDatasetForDataset(NORSANEX.iOSDataset.Dataset.Notes), device)
        {
            if (!DesignerProperties.GetIsInDesignMode(this))
            {

                // The device's manager is wrapped, and this controller becomes its delegate so
                // update start and end callbacks arrive here.
                NORSANEX.NoteManager noteManager = Device.noteManager();
                if (noteManager != null)
                    NoteManager = new NoteManager(noteManager)
                    {
                        DatasetManagerDelegate = this
                    };

                NoteTextContent = "";

                // The notes filter is built from the search filter and registered in the
                // collection, so search results feed the list.
                _NotesDataFilter = new DataFilter<INoteDocument>(_SearchDataFilter);
                _DataFilterCollection.AddDataFilter(_NotesDataFilter);

                _NotesListViewSorter.AddDescriptor(new SortDescriptor<INoteDocument>("ModificationTimestamp") { Direction = ListSortDirection.Descending });
                _NotesListViewSorter.AddDefaultDescriptor(new string[] { "Title" });

                // The view wraps the filter's FilteredData, so filter updates change what the list
                // shows.
                NotesCollectionView = CollectionViewSource.GetDefaultView(_NotesDataFilter.FilteredData) as ListCollectionView;
            }


            // Both handlers are attached before InitializeComponent, because the Initialized event
            // can fire during it; each removes itself when it runs, so they run once.
            Initialized += this._NoteViewController_OnInitialized;
            Initialized += this._NoteViewController_Initialize_TypeSelect;

            InitializeComponent();

            // Notifications can arrive off the UI thread, so the handler is marshalled to the
            // application dispatcher.
            _ArchiveObserver = new GenericObserver((evt) =>
            {
                App.Current.Dispatcher.Invoke(new Action(() =>
                {
                    _ArchiveSelected(evt);
                }));

            }, iOSDevice.NotificationArchiveHasBeenSelected);

        }

        /// <summary>
        /// Typing while the list has focus selects notes by matching their Title; the page-level
        /// listener forwards its events to the list listener.
        /// </summary>
        private void _NoteViewController_Initialize_TypeSelect(object sender, EventArgs e)
        {
            _ListBoxTypeSelectListener = new ListBoxTypeSelectListener<INoteDocument>(this._NotesListView, 600)
            {
                ItemValueGetter = item => { return new string[] { item.Title }; }
            };

            _DeviceViewControllerTypeSelectListener = new TypeSelectListener<Page>(this, 600)
            {
                ForewardEventSelector = listener => _ListBoxTypeSelectListener
            };

            Initialized -= _NoteViewController_Initialize_TypeSelect;
        }

        /// <summary>
        /// One Export menu with three entries, where the text export uses the CopyToComputer
        /// command, plus a Print button; each is enabled through ValidateCommand.
        /// </summary>
        public override List<DatasetToolbarButton> ToolbarButtons()
        {
            return (new List<DatasetToolbarButton>()
            {
                new DatasetToolbarButton(
                    L10N.Localize("Export_UserAction"),
                    ViewKit.UISymbols.Export_Stroke_Template,

                    new List<DatasetToolbarButton>()
                    {
                        new DatasetToolbarButton(L10N.Localize("ExportAttachments_UserAction"), ApplicationCommands.Shared.ExportAttachments),

                        new DatasetToolbarButton(L10N.Localize("ExportToPDF_UserAction"), ApplicationCommands.Shared.ExportAsPDF),

                        new DatasetToolbarButton(L10N.Localize("ExportToText_UserAction"), ApplicationCommands.Shared.CopyToComputer),

                    }
                ),
                new DatasetToolbarButton(L10N.Localize("Print_UserAction"), ViewKit.UISymbols.Print_Template, ApplicationCommands.Shared.Print)
            });
        }



        /// <summary>
        /// Only notifications sent by this controller's own device abort the pending update; other
        /// senders and non-device senders are ignored.
        /// </summary>
        private void _ArchiveSelected(Notification notification)
        {
            iOSDevice iosDevice = notification.Sender as iOSDevice;

            if (iosDevice == null || iosDevice != Device)
                return;

            NoteManager?.AbortUpdateRequest();
        }

        /// <summary>
        /// Runs once after the XAML is loaded: sets titles and the search placeholder, wires list
        /// behavior, dragging, double-click and the context menu, and subscribes to overlay
        /// changes.
        /// </summary>
        void _NoteViewController_OnInitialized(object sender, EventArgs e)
        {
            Title = L10N.Localize("Notes(App)_Label");
            LoadViewController.Title = this.Title;
            LoadViewController.Icon = ViewKit.Image.ImageNamed("DatasetNotes");

            SearchPlaceholder = L10N.Localize("SearchPlaceholderNotes_Label");

            // In design mode the collection view is null, so no list behavior or selection
            // handling is set up.
            if (NotesCollectionView != null)
            {
                _NotesListViewBehavior = new ListViewBehavior(this._NotesListView, NotesCollectionView, _NotesListViewSorter)
                {
                    SelectionChanged = this._NotesListView_OnSelectionChanged
                };
            }


            // The selection is captured when the drag starts; the drop callback copies those notes
            // asynchronously to the path it receives.
            this._NotesListView.StartDragAction = (listView) =>
            {
                var selectedItems = this._NotesListView.SelectedItems.ToList<INoteDocument>();

                if (selectedItems.Count == 0)
                    return;

                CydaTra.Datasets.BaseClasses.DatasetCopyHelper.StartDrag(this._NotesListView, new Datasets.BaseClasses.Dragging.DraggedIcon
                {
                    ImageNamed = "com.apple.mobilenotes",
                    ItemsCount = (uint)selectedItems.Count()
                }, (path) =>
                {
                    NoteManager?.CopyItemsASyncToPath(selectedItems, path);
                }, DragDropEffects.Copy);
            };

            this._NotesListView.DoubleClickAction = (listView, item) =>
            {
                PerformDoubleAction(null);
            };
            // A new context menu whose items map to the ContextMenu command overrides in this
            // class.
            this._NotesListView.ContextMenu = new NoteMenuController();
          

            DefaultFocusedElement = this._NotesListView;
            // The web view starts with the layout template until a note is selected.
            NoteHTMLContent = INoteDocument.HTMLLayout;
            Initialized -= _NoteViewController_OnInitialized;

            var mainWindowController = App.Current?.MainWindowController;
            if (mainWindowController != null)
            {
                // Each of the four open and close events re-evaluates WebViewHidden; the handlers
                // pass the controller in as self and check it for null first.
                mainWindowController.OperationOverlayOpened += CydaTra.Weak.EventHandler<NoteViewController>(this, (self, o, args) => self?.UpdateWebViewVisibility());
                mainWindowController.OperationPopoverOpened += CydaTra.Weak.EventHandler<NoteViewController>(this, (self, o, args) => self?.UpdateWebViewVisibility());
                mainWindowController.OperationOverlayClosed += CydaTra.Weak.EventHandler<NoteViewController>(this, (self, o, args) => self?.UpdateWebViewVisibility());
                mainWindowController.OperationPopoverClosed += CydaTra.Weak.EventHandler<NoteViewController>(this, (self, o, args) => self?.UpdateWebViewVisibility());
            }
        }

        /// <summary>
        /// Hides the web view whenever either the operation overlay or the popover is visible, and
        /// shows it when both are gone.
        /// </summary>
        void UpdateWebViewVisibility()
        {
            var mainWindowController = App.Current?.MainWindowController;
            if (mainWindowController != null)
                WebViewHidden = mainWindowController.OperationOverlayVisible || mainWindowController.OperationPopoverVisible;
        }

        /// <summary>
        /// The note is hidden while any of the access, refresh or load views is visible; the
        /// refresh handler below applies the same rule.
        /// </summary>
        public override void DataAccessControllerVisibilityChanged()
        {
            if (DataAccessController?.Visibility == Visibility.Visible || DataRefreshController?.Visibility == Visibility.Visible || LoadViewController.Visibility == Visibility.Visible)
            {
                NoteVisibility = System.Windows.Visibility.Hidden;
            }
            else
            {
                NoteVisibility = System.Windows.Visibility.Visible;
            }
        }

        public override void DataRefreshControllerVisibilityChanged()
        {
            if (DataAccessController?.Visibility == Visibility.Visible || DataRefreshController?.Visibility == Visibility.Visible || LoadViewController.Visibility == Visibility.Visible)
            {
                NoteVisibility = System.Windows.Visibility.Hidden;
            }
            else
            {
                NoteVisibility = System.Windows.Visibility.Visible;
            }
        }

        /// <summary>
        /// Starts the manager's update; the notes come back through DatasetManagerUpdateDidEnd.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            NoteManager?.PerformUpdateRequest();
        }

        public override void WillBeDisplayedByMainWindowController()
        {
        }

        public override void HasBeenDisplayedByMainWindowController()
        {
            base.HasBeenDisplayedByMainWindowController();
        }




        /// <summary>
        /// The note view is hidden for the whole update and shown again in
        /// DatasetManagerUpdateDidEnd.
        /// </summary>
        public override void DatasetManagerUpdateDidStart(DatasetManager datasetManager, Notification notification)
        {
            NoteVisibility = Visibility.Hidden;
            base.DatasetManagerUpdateDidStart(datasetManager, notification);
        }

        /// <summary>
        /// Copies the manager's notes into a new list for the filters, refreshes the list and
        /// status, then shows the note unless there are no notes.
        /// </summary>
        public override void DatasetManagerUpdateDidEnd(DatasetManager datasetManager, Notification notification)
        {
            var noteManager = NoteManager;
            if (noteManager == null)
                return;

            _DataFilterCollection.UnfilteredData = new List<INoteDocument>(noteManager.Notes);
            UpdateDisplay();
            HideProgressIndicatorHudView();

            NoteVisibility = System.Windows.Visibility.Visible;

            // With no notes the empty state is shown and the note view is hidden again after being
            // made visible above.
            if (_DataFilterCollection.UnfilteredData.Count == 0)
            {
                SetAsEmpty();
                NoteVisibility = System.Windows.Visibility.Hidden;
            }
        }

        /// <summary>
        /// Reapplies all data filters before refreshing the list, so the status counts reflect the
        /// filtered items.
        /// </summary>
        public override void UpdateDisplay()
        {
            _DataFilterCollection.UpdateDataFilters();

            _NotesListViewBehavior?.RefreshDisplay();
            _UpdateStatusText();
        }

        public override String HelpURL()
        {
            return "https://help.vendor.example/guides/how-to-connect-your-iphone-ipad-or-ipod?utm_medium=app";
        }

        /// <summary>
        /// COM service-provider interface used by Print to query the web view's document for its
        /// browser object.
        /// </summary>
        [ComImport]
        [Guid("6D5140C1-7436-11CE-8034-00AA006009FA")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        private interface IOleServiceProvider
        {
            /// <summary>
            /// PreserveSig returns the HRESULT directly instead of throwing, which is why Print
            /// only checks the out value.
            /// </summary>
            [PreserveSig]
            int QueryService([MarshalAs(UnmanagedType.LPStruct)] Guid guidService, [MarshalAs(UnmanagedType.LPStruct)] Guid riid, [MarshalAs(UnmanagedType.IDispatch)] out object ppvObject);
        }
        
    }
}
