/*
 * Drives a two-pane messaging screen: a list of chat sessions and a list of the messages in the
 * one selected session. The markup is wired up in the Loaded handler. Subclasses supply filtering,
 * sorting and display through the abstract hooks. Session selection, the search box, the date
 * range picker and the sort header all lead back to SearchTextDidChange or the selection handler,
 * which re-filter and redraw. Commands for print, PDF, text, CSV, XLS, copy and drag all read the
 * same shared state: both lists' selections, _dateFilterFrom/_dateFilterTo, SearchString and
 * MessagesCurrentDirection. They then hand the work to the MessagingDatasetManager as Operation
 * objects that run asynchronously.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.ComponentModel;
using System.Windows.Threading;
using PdfiumViewer;
using CydaTra;
using CydaTra.UICustom.DateRangePicker;
using ViewKit;
using NORSANEX;
using DateTime = System.DateTime;
using Functional;
using BetterDP;
using CydaTra.Datasets.BaseClasses;
using CydaTra.Datasets.BaseClasses.Dragging;
using CydaTra.UICustom.DialogBox;
using CydaTra.QuickLook;
using Button = System.Windows.Controls.Button;
using ListView = System.Windows.Controls.ListView;
using MenuItem = System.Windows.Controls.MenuItem;

namespace CydaTra.Datasets
{
    public abstract partial class MessagesViewController<D, S, M> : ModernManagerDatasetViewController<S, M>
        where D : class, IMessageDisplayItem
        where S : SessionBase
        where M : MessagingDatasetManager
    {
        #region protected properties

        /// <summary>
        /// Holds the most recent export dialog. After ShowDialog returns true,
        /// _ExportWindowCallback and the helpers it calls read the user's choices (format, options,
        /// all-or-selected, folder creation) from this field, so it must be set before they run.
        /// </summary>
        protected MessagesExportWindowController _exportWindow = null;

        /// <summary>
        /// These controls are found by name in the Loaded handler and stay null if the markup lacks
        /// them. Every use below is null-checked.
        /// </summary>
        protected DateRangePicker _dateRangePicker;
        protected TextBox _filtersTextBox;
        protected ViewKit.Label _sessionSelectionCounter;

        protected MenuItem _showTimes;

        /// <summary>
        /// Both hold default(DateTime) until _InitializeDateRangePicker copies in the dataset's
        /// oldest and latest message dates. Each export converts them to UTC Unix timestamps. The
        /// export dialogs compare them with the dataset range to tell whether the user narrowed it.
        /// </summary>
        protected DateTime _dateFilterFrom = new DateTime();
        protected DateTime _dateFilterTo = new DateTime();

        /// <summary>
        /// The ScrollViewer inside MessagesListView's template, found once at load. While it is
        /// null, both scroll helpers do nothing.
        /// </summary>
        private ScrollViewer _scrollViewer;

        /// <summary>
        /// Maps an operation's uuid string to the printer and paper picked for it.
        /// _ExportPDFWithChooseFilename adds entries and the finish delegate removes them. As a
        /// static field of a generic class, there is one dictionary per closed generic type, shared
        /// by all its instances.
        /// </summary>
        static protected Dictionary<string, PrintOperationData> _currentPrintOperations = new Dictionary<string, PrintOperationData>();

        /// <summary>
        /// Finish callback for PDF-generation operations started for printing. It rebuilds the
        /// Operation from the native pointer and looks up its uuid. Operations not in the
        /// dictionary are ignored. Cancelled ones are dropped from the dictionary. For the rest, it
        /// loads the generated PDF, prints it with PdfiumViewer, then deletes the file and removes
        /// the entry.
        /// </summary>
        static OperationCallbackDelegate _PrintOperationEndDelegate = (nint p) =>
        {
            try
            {
                Operation operation = new Operation(p);

                if (!_currentPrintOperations.ContainsKey(operation.uuid().getString()))
                {
                    return;
                }
                // A cancelled operation gets no print and no file delete; only its bookkeeping
                // entry is cleared.
                if (operation.cancelled())
                {
                    _currentPrintOperations.Remove(operation.uuid().getString());
                    return;
                }

                PrintOperationData operationData = _currentPrintOperations[operation.uuid().getString()];

                // Without a stored printer name, PrinterSettings keeps its default printer. The
                // page margins are zeroed, so placement on the page comes entirely from the
                // generated PDF's own margins.
                PrinterSettings printerSettings = new PrinterSettings();
                {
                    if (operationData.printer?.Name is string printerName)
                    {
                        printerSettings.PrinterName = printerName;
                    }
                    PageSettings pageSettings = new PageSettings(printerSettings)
                    {
                        Margins = new Margins(0, 0, 0, 0),
                    };

                    // PaperSize is a reference type, so null means no paper was picked and the
                    // printer's default paper stays in place.
                    if (operationData.paperSize != null)
                    {
                        pageSettings.PaperSize = operationData.paperSize;
                    }

                    // The generated file is read from operation.destinationPath(). Both the PDF
                    // and the PrintDocument are disposed before the file is deleted below, which
                    // releases the handle on it first.
                    using (PdfDocument document = PdfDocument.Load(operation.destinationPath()))
                    using (PrintDocument printDocument = document.CreatePrintDocument())
                    {
                        printDocument.PrinterSettings = printerSettings;
                        printDocument.DefaultPageSettings = pageSettings;
                        printDocument.Print();
                    }
                }
                // Runs only if printing returned without throwing. Any exception jumps to the
                // empty catch, which also skips this delete and the removal after it.
                File.Delete(operation.destinationPath());
                _currentPrintOperations.Remove(operation.uuid().getString());
            }
            catch
            {
                // Nothing to do
            }
        };

        /// <summary>
        /// Printer and paper chosen in the print dialog, kept from the moment the operation starts
        /// until its finish callback prints it.
        /// </summary>
        protected struct PrintOperationData
        {
            public Printer printer;
            public PaperSize paperSize;
        }
        #endregion

        #region abstract methods

        /// <summary>
        /// Hooks each subclass fills in. The Filter and Sort methods rebuild what the two lists
        /// show, using SearchString, the date fields and MessagesCurrentDirection. The GetIs...
        /// flags are passed unchanged into every PDF export and drag below.
        /// </summary>
        protected abstract void UpdateContactDetails(S session, bool showContactDetails);

        protected abstract void SortMessages();

        protected abstract void FilterSessions();

        protected abstract void FilterMessages();

        protected abstract bool GetIsShowContactDetails();

        protected abstract bool GetIsHideAttachments();

        protected abstract bool GetIsOnlyShowAttachments();

        protected abstract bool GetIsShowOriginalMessagesOfReplies();

        protected abstract bool GetIsShowTimesForAllMessages();

        #endregion

        #region constructors

        /// <summary>
        /// Runs once per closed generic type before first use, so the [DP]-marked properties
        /// declared in this class are set up before any instance calls Get or Set on them.
        /// </summary>
        static MessagesViewController()
        {
            DP.InitializeProperties(typeof(MessagesViewController<D, S, M>));
        }

        public MessagesViewController(iOSDataset dataset, Device device)
            : base(dataset, device)
        {
            // The named list views do not exist yet during construction, so all wiring is deferred
            // to the Loaded event.
            Loaded += _MessagesViewController_Loaded;

            // Sessions start sorted by their latest message, newest first. Messages inside a
            // session start in ascending order, which MessagesColumnHeaderClicked later flips.
            SortBy("LastMessageDate", ListSortDirection.Descending);
            HasSearchFeature = true;
            HasRefreshFeature = true;
            ShowEmptyScreen = true;

            MessagesCurrentDirection = ListSortDirection.Ascending;
            // FilteredMessageItems is the list the subclass refills. MessagesCollectionView wraps
            // it and is what MessagesListView binds to in the Loaded handler.
            FilteredMessageItems = new List<D>();
            MessagesCollectionView = CollectionViewSource.GetDefaultView(FilteredMessageItems);

            // BeginInvoke queues icon caching on the UI dispatcher, so the constructor returns
            // before the shell icons are written to disk.
            App.Current.Dispatcher.BeginInvoke(
                new Action(() =>
                {
                    _buildIconsForFileType();
                }));
        }

        public override void DidBecomeActive()
        {
            // Each activation subscribes ClearSessionFilter to data refresh, so a reload also
            // empties the chat filter box.
            OnDataRefresh += ClearSessionFilter;
            base.DidBecomeActive();
        }

        public override void DidResignActive()
        {
            OnDataRefresh += ClearSessionFilter;
            base.DidResignActive();
        }

        private void ClearSessionFilter()
        {
            _filtersTextBox?.Clear();
        }

        public override ModernDatasetManager.LoadCallback.CSCallback DefaultSuccessCallback()
        {
            // Runs after a successful load. The base callback goes first, because the date picker
            // reads OldestMessageDate/LatestMessageDate from the now-loaded manager, and a session
            // can only be selected once the sessions list has items. SearchTextDidChange then
            // applies the filters against that range.
            return () =>
            {
                base.DefaultSuccessCallback().Invoke();

                _InitializeDateRangePicker();
                _selectFirstSession();

                SearchTextDidChange();
            };
        }

        private void _selectFirstSession()
        {
            // Selecting the first item also raises SelectionChanged, so OnSessionSelectionChanged
            // fills the messages list. Any exception from selecting or focusing is swallowed,
            // leaving no selection.
            if (SessionsListView != null && SessionsListView.Items.Count > 0)
            {
                try
                {
                    SessionsListView.SelectedItem = SessionsListView.Items[0];
                    SessionsListView.Focus();
                }
                catch
                {
                }
            }
        }

        private void _InitializeDateRangePicker()
        {
            // Nothing is set up if the markup has no picker or the manager is not a
            // MessagingDatasetManager. In that case the date fields keep their default values.
            if (_dateRangePicker == null || !(Manager is MessagingDatasetManager datasetManager))
            {
                return;
            }

            _dateFilterFrom = datasetManager.OldestMessageDate;
            _dateFilterTo = datasetManager.LatestMessageDate;

            // The picker starts at the dataset's full range, and its upper bound is capped at the
            // latest message date.
            _dateRangePicker.SetValues(datasetManager.OldestMessageDate, datasetManager.LatestMessageDate);
            _dateRangePicker.SetMax(datasetManager.LatestMessageDate);

            // Every range change in the picker overwrites both filter fields and re-runs
            // filtering, so exports started later use the picked range.
            _dateRangePicker.SetOnDateChangedCallback((from, to) =>
            {
                _dateFilterFrom = from;
                _dateFilterTo = to;

                SearchTextDidChange();
            });
        }

        /// <summary>
        /// Per-session redraw hook, called after selection, search and the show-times toggle. It
        /// does nothing unless a subclass overrides it.
        /// </summary>
        protected virtual void UpdateDisplay(S session)
        {
        }

        #endregion

        #region menu options

        protected void _OptionsContextMenu_Click(object sender, RoutedEventArgs e)
        {
            // Opens the button's context menu on a normal click and anchors it to the button. A
            // button without a ContextMenu throws here.
            if (sender is Button button)
            {
                button.ContextMenu.PlacementTarget = button;
                button.ContextMenu.IsOpen = true;
            }
        }

        protected void _ShowTimesChanged()
        {
            // Only a single selected session has its messages shown, so with zero or several
            // selected there is nothing to redraw.
            if (SessionsListView?.SelectedItems.Count != 1)
            {
                return;
            }
            S session = (S)SessionsListView.SelectedItem;
            UpdateDisplay(session);
            SearchTextDidChange();
        }

        #endregion

        #region properties
        public ListView SessionsListView { get; set; }

        public ListView MessagesListView { get; set; }

        /// <summary>
        /// The list the subclass fills with display items of type D. It is not rebound after
        /// construction, so replacing it with a new list would detach it from
        /// MessagesCollectionView.
        /// </summary>
        public IList FilteredMessageItems { get; set; }

        [DP] public ICollectionView MessagesCollectionView
        {
            get { return this.Get<ICollectionView>(); }
            set { this.Set(value); }
        }

        /// <summary>
        /// True when exactly one session is selected and its messages are shown. False shows the
        /// selected-chats counter label in its place. Changes reach the view through the descriptor
        /// hook added in the Loaded handler.
        /// </summary>
        [DP]
        public bool ShowMessagesListView
        {
            get { return this.Get<bool>(); }
            set { this.Set(value); }
        }

        public string DragIconName { get; set; }
        public string ExportFilenameLabel { get; set; }
        public string ExportMultipleSessionLabel { get; set; }

        /// <summary>
        /// Fills StatusText with "selected of displayed" counts. With several sessions selected,
        /// both numbers count sessions; for example, 3 chosen out of 25 listed gives 3 and 25. With
        /// one session, both count messages.
        /// </summary>
        protected override void UpdateStatusText()
        {
            ulong nbSelectedItems = 0;
            ulong nbDisplayedItems = 0;

            if (SessionsListView == null)
            {
                return;
            }

            if (SessionsListView.SelectedItems.Count > 1)
            {
                nbSelectedItems = (ulong)SessionsListView.SelectedItems.Count;
                nbDisplayedItems = (ulong)SessionsListView.Items.Count;
            }
            else
            {
                // With no single S selected (none, or a non-S item), the status text keeps its
                // previous value.
                if (!(SessionsListView.SelectedItem is S session))
                {
                    return;
                }

                if (session != null && MessagesListView != null)
                {
                    // If the list holds every message of the session and all are selected, the
                    // session's own CountableItems total is reused instead of walking the list.
                    // Otherwise only the selected items whose kind is not Unknown are counted; for
                    // example, 4 selected of which 1 is Unknown gives 3.
                    if (MessagesListView.SelectedItems.Count == (int)session.messages().count())
                    {
                        nbSelectedItems = (ulong)(MessagesListView.SelectedItems.Count > 0 ? session.CountableItems : 0);
                    }
                    else
                    {
                        nbSelectedItems = CountableItems(MessagesListView.SelectedItems);
                    }

                    // The same shortcut applies to the displayed total. An unfiltered list reports
                    // session.CountableItems, and a filtered one counts its visible non-Unknown
                    // items.
                    if (MessagesListView.Items.Count == (int)session.messages().count())
                    {
                        nbDisplayedItems = session.CountableItems;
                    }
                    else
                    {
                        nbDisplayedItems = CountableItems(MessagesListView.Items);
                    }
                }
            }

            StatusText = L10N.Localize("SelectedItemsCount_Info", new Dictionary<string, string>()
            {
                {"nbSelectedItems", nbSelectedItems.ToString()},
                {"nbDisplayedItems", nbDisplayedItems.ToString()},
            });
        }

        #endregion

        #region events

        /// <summary>
        /// Sessions are not matched through the base search values; this returns an empty array,
        /// and the subclass's FilterSessions does the matching instead.
        /// </summary>
        public override string[] SearchableValuesForItem(S o)
        {
            return new string[0];
        }

        /// <summary>
        /// Exactly one selected session shows its messages: they are filtered and sorted, the
        /// contact details are rebuilt only when the session's current state differs from the
        /// option, then the display updates and the view scrolls to the newest end. Any other
        /// selection count hides the messages and fills the counter label instead.
        /// </summary>
        protected virtual void OnSessionSelectionChanged(object o, SelectionChangedEventArgs a)
        {
            if (SessionsListView?.SelectedItems.Count == 1)
            {
                bool showContactDetails = GetIsShowContactDetails();

                // This is set before the type check. If the single selected item is not an S, the
                // method returns with the list made visible but not refilled, and the status text
                // is not updated.
                ShowMessagesListView = true;
                if (!(SessionsListView.SelectedItem is S session))
                {
                    return;
                }

                FilterMessages();
                SortMessages();

                if (session.IsShowingContactDetails != showContactDetails)
                {
                    UpdateContactDetails(session, showContactDetails);
                }

                UpdateDisplay(session);

                _ScrollToEnd();
            }
            else
            {
                if (_sessionSelectionCounter != null)
                {
                    // No selection shows the "no chat selected" text. Two or more shows the
                    // localized plural text, with the count filled into its chatCount placeholder.
                    if ((SessionsListView?.SelectedItems.Count ?? 0) == 0)
                    {
                        _sessionSelectionCounter.Text = L10N.Localize("NoChatSessionSelected_Label");
                    }
                    else
                    {
                        int selectedSessionsCount = SessionsListView.SelectedItems.Count;
                        _sessionSelectionCounter.Text = L10N.Localize("MultipleChatSessionsSelected_Label", new Dictionary<string, string>()
                        {
                            {"chatCount", selectedSessionsCount.ToString()},
                        });
                    }
                }

                ShowMessagesListView = false;
            }

            UpdateStatusText();

        }

        protected virtual void OnMessagesSelectionChanged(object o, SelectionChangedEventArgs a)
        {
            UpdateStatusText();
        }

        protected void _ScrollToEnd()
        {
            if (this._scrollViewer == null)
            {
                return;
            }
            _scrollViewer.ScrollToEnd();
        }

        /// <summary>
        /// Passes the selected index as the ScrollViewer's vertical offset. With SelectedIndex -1
        /// (nothing selected), that asks for offset -1. SearchTextDidChange only calls this when
        /// something is selected.
        /// </summary>
        public void ScrollToSelection()
        {
            if (this._scrollViewer == null || MessagesListView == null)
            {
                return;
            }

            double scrollPosition = MessagesListView.SelectedIndex;

            _scrollViewer.ScrollToVerticalOffset(scrollPosition);
        }

        /// <summary>
        /// Depth-first search of the visual tree for the first element whose exact runtime type
        /// equals the given type; derived types do not match. ApplyTemplate is called on each
        /// framework element on the way down, so children that come from a template exist before
        /// they are counted.
        /// </summary>
        private Visual _GetDescendantByType(Visual element, Type type)
        {
            Visual foundElement = null;

            if (element == null)
            {
                return null;
            }

            if (element.GetType() == type)
            {
                return element;
            }

            if (element is FrameworkElement frameworkElement)
            {
                frameworkElement.ApplyTemplate();
            }

            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
            {
                Visual visual = VisualTreeHelper.GetChild(element, i) as Visual;
                if (visual != null)
                {
                    foundElement = this._GetDescendantByType(visual, type);
                    if (foundElement != null)
                    {
                        break;
                    }
                }
            }

            return foundElement;
        }

        protected virtual void OnMessagesMouseDoubleClick(object o, MouseButtonEventArgs a)
        {
            // Double-click opens through Open only when at least one message is selected. Open's
            // own handling decides what each selected kind does.
            if (MessagesListView?.SelectedItems?.Count > 0)
            {
                Open(null);
            }
        }

        /// <summary>
        /// Starts drag tracking when the left button goes down on a session row. Clicks outside any
        /// row, or on a row whose data is not an S, leave the tracking flags unchanged.
        /// </summary>
        protected virtual void OnSessionsPreviewMouseLeftButtonDown(object o, MouseButtonEventArgs a)
        {
            if (SessionsListView == null)
            {
                return;
            }

            if (!(a?.OriginalSource is DependencyObject src))
            {
                return;
            }

            ListBoxItem item = ItemsControl.ContainerFromElement(SessionsListView, src) as ListBoxItem;

            if (item == null)
            {
                return;
            }

            if ((item.DataContext as S) == null)
            {
                return;
            }

            // Pressing on a row that is already selected marks the event handled for a single
            // click. This stops the list from collapsing a multi-selection to that one row, so the
            // whole selection can be dragged; a double click still goes through.
            if (SessionsListView.SelectedItems.Contains(item.DataContext) && a.ClickCount < 2)
            {
                a.Handled = true;
            }

            _DragStarted = false;
            _Dragging = true;
        }

        /// <summary>
        /// The first mouse move after a press on a session row starts one drag. _DragStarted blocks
        /// further drags until a left-button release clears both flags.
        /// </summary>
        protected virtual void OnSessionsMouseMove()
        {
            ulong selectionCount = 0;

            if (_Dragging)
            {
                if (_DragStarted)
                {
                    return;
                }

                if (!(SessionsListView is ListView sessionsListView))
                {
                    return;
                }

                // The sessions are collected when the drag starts, and their CountableItems sum
                // becomes the count shown on the drag icon. The lambda runs later with the drop
                // folder and exports those same sessions to PDF.
                _DragStarted = true;
                SessionBase_ObjectVector items = new SessionBase_ObjectVector();

                foreach (SessionBase session in sessionsListView.SelectedItems.CompactMap<SessionBase>())
                {
                    selectionCount += session.CountableItems;
                    items.addObject(session);
                }

                DatasetCopyHelper.StartDrag(sessionsListView, new DraggedIcon()
                {
                    ImageNamed = DragIconName,
                    ItemsCount = (uint)selectionCount,
                }, (path) =>
                {
                    // The print window is created but never shown. GetSettings then supplies its
                    // paper, margin, scale and header options without asking the user.
                    MessagesPrintWindowController exportWindow = new MessagesPrintWindowController()
                    {
                        Owner = App.Current?.MainWindow,
                    };
                    PDFPaperSettings settings = exportWindow.GetSettings();

                    (Manager as MessagingDatasetManager)?.OperationExportSessionsToPDF(items, _dateFilterFrom.ToUnixTimestamp(DateTimeKind.Utc), _dateFilterTo.ToUnixTimestamp(DateTimeKind.Utc),
                                                                                       SearchString ?? "",
                                                                                       settings.paperWidth, settings.paperHeight, settings.topMargin,
                                                                                       settings.bottomMargin, settings.leftMargin, settings.rightMargin, settings.scale,
                                                                                       settings.addChatSession, settings.addPageNumber, settings.addMetadata,
                                                                                       GetIsShowContactDetails(), GetIsShowTimesForAllMessages(),
                                                                                       GetIsOnlyShowAttachments(), GetIsHideAttachments(),
                                                                                       GetIsShowOriginalMessagesOfReplies(),
                                                                                       MessagesCurrentDirection == ListSortDirection.Descending,
                                                                                       false, path, true)?.runASync();
                }, DragDropEffects.Copy);
            }
        }

        protected virtual void OnMessagesPreviewMouseLeftButtonDown(object o, MouseButtonEventArgs a)
        {
            if (MessagesListView == null)
            {
                return;
            }

            if (!(a?.OriginalSource is DependencyObject src))
            {
                return;
            }

            ListBoxItem item = ItemsControl.ContainerFromElement(MessagesListView, src) as ListBoxItem;

            if (item == null)
            {
                return;
            }

            if ((item.DataContext as D) == null)
            {
                return;
            }

            if (MessagesListView.SelectedItems.Contains(item.DataContext) && a.ClickCount < 2)
            {
                a.Handled = true;
            }

            _DragStarted = false;
            _Dragging = true;
        }

        /// <summary>
        /// Drag for selected messages. It uses the same flags as the sessions list, so a release on
        /// either list ends a drag from either. The badge count is the raw number of selected rows.
        /// </summary>
        protected virtual void OnMessagesMouseMove()
        {
            if (_Dragging)
            {
                if (_DragStarted)
                {
                    return;
                }

                if (!(SessionsListView is ListView sessionsListView))
                {
                    return;
                }

                _DragStarted = true;
                DatasetCopyHelper.StartDrag(sessionsListView, new DraggedIcon()
                {
                    ImageNamed = DragIconName,
                    ItemsCount = (uint)(MessagesListView?.SelectedItems?.Count ?? 0),
                }, (path) =>
                {
                    if (!(MessagesListView is ListView messagesListView))
                    {
                        return;
                    }

                    // The messages are gathered when the drop target asks for the data, not when
                    // the drag begins, so they reflect the selection at drop time.
                    MessageBase_ObjectVector items = new MessageBase_ObjectVector();
                    foreach (D displayItem in messagesListView.SelectedItems.CompactMap<D>())
                    {
                        items.addObject(displayItem.Item);
                    }

                    // If any selected message is neither an exportable attachment nor Unknown, the
                    // whole selection goes into one PDF in the drop folder. Its file name is built
                    // from ExportFilenameLabel and the first message's session UniqueName, then
                    // passed through formatStringForPath. Otherwise only the attachment files are
                    // copied.
                    if (HasNonAttachmentItems(messagesListView.SelectedItems))
                    {
                        MessagesPrintWindowController exportWindow = new MessagesPrintWindowController()
                        {
                            Owner = App.Current?.MainWindow,
                        };
                        PDFPaperSettings settings = exportWindow.GetSettings();

                        string friendlyName = items.firstObject()?.Session?.UniqueName ?? "";

                        path = path + "\\" + NORSANEXToolKit.formatStringForPath((ExportFilenameLabel ?? "") + " - " + friendlyName + ".pdf");
                        (Manager as MessagingDatasetManager)?.OperationExportToPDF(items, settings.paperWidth, settings.paperHeight,
                                                                                   settings.topMargin, settings.bottomMargin,
                                                                                   settings.leftMargin, settings.rightMargin,
                                                                                   settings.scale,
                                                                                   settings.addChatSession, settings.addPageNumber, settings.addMetadata,
                                                                                   GetIsShowContactDetails(), GetIsShowTimesForAllMessages(),
                                                                                   GetIsOnlyShowAttachments(), GetIsHideAttachments(),
                                                                                   GetIsShowOriginalMessagesOfReplies(), path, true)?.runASync();

                    }
                    else
                    {
                        (Manager as MessagingDatasetManager)?.operationExportAttachment(items, path, true, false, false)
                            .unsafePointer()?.runASync();
                    }

                }, DragDropEffects.Copy);
            }
        }

        #endregion

        #region drag datas

        protected bool _DragStarted { get; set; }

        protected bool _Dragging { get; set; }

        #endregion

        #region dataset action

        /// <summary>
        /// Every command is disabled while there is no manager or its load ended in error. The rest
        /// decide by command name: whole-session exports and prints need a selected session; open
        /// and copy-to-computer need a selected attachment while attachments are shown; per-message
        /// exports need a non-empty messages list; Copy needs a selection in either list.
        /// </summary>
        public override bool ValidateCommand(RoutedCommand command)
        {
            if (Manager == null || Manager.loadState() == ModernDatasetManager.LoadState.Error)
            {
                return false;
            }

            if (command.Name == ApplicationCommands.Shared.ExportAsCSV.Name
                || command.Name == ApplicationCommands.Shared.ExportAsXLS.Name
                || command.Name == ApplicationCommands.Shared.ExportAsTXT.Name
                || command.Name == ApplicationCommands.Shared.ExportAsPDF.Name
                || command.Name == ApplicationCommands.Shared.Print.Name
                || command.Name == ApplicationCommands.Shared.SessionsMenuExportAsCSV.Name
                || command.Name == ApplicationCommands.Shared.SessionsMenuExportAsXLS.Name
                || command.Name == ApplicationCommands.Shared.SessionsMenuExportAsTXT.Name
                || command.Name == ApplicationCommands.Shared.SessionsMenuExportAsPDF.Name
                || command.Name == ApplicationCommands.Shared.SessionsMenuPrint.Name)
            {
                return SessionsListView?.SelectedItems.Count > 0;
            }
            else if (command.Name == ApplicationCommands.Shared.ContextMenuCopyToComputer.Name
                || command.Name == ApplicationCommands.Shared.Open.Name)
            {
                IList messages = MessagesListView?.SelectedItems;
                return messages != null && (!GetIsHideAttachments()) && HasMediaItems(messages);
            }
            else if (command.Name == ApplicationCommands.Shared.ContextMenuExportAsCSV.Name
                || command.Name == ApplicationCommands.Shared.ContextMenuExportAsXLS.Name
                || command.Name == ApplicationCommands.Shared.ContextMenuExportAsTXT.Name
                || command.Name == ApplicationCommands.Shared.ContextMenuExportAsPDF.Name
                || command.Name == ApplicationCommands.Shared.ContextMenuPrint.Name)
            {
                return MessagesListView?.Items.Count > 0;
            }
            else if (command.Name == ApplicationCommands.Shared.CopyToComputer.Name ||
                command.Name == ApplicationCommands.Shared.SessionsMenuCopyToComputer.Name)
            {
                return !GetIsHideAttachments();
            }
            else if (command.Name == ApplicationCommands.Shared.SelectAll.Name)
            {
                return true;
            }
            else if (command.Name == ApplicationCommands.Shared.Copy.Name)
            {
                return MessagesListView?.SelectedItems?.Count > 0 || SessionsListView?.SelectedItems?.Count > 0;
            }
            else
            {
                return base.ValidateCommand(command);
            }
        }

        public void SelectAll(ExecutedRoutedEventArgs e)
        {
            SessionsListView?.SelectAll();
        }

        /// <summary>
        /// Acts on each selected message by kind. Links open in the browser, live locations open a
        /// map query, and exportable attachments are gathered and opened together in one QuickLook
        /// panel.
        /// </summary>
        protected void Open(ExecutedRoutedEventArgs e)
        {
            if (!(MessagesListView?.SelectedItems is IList selectedItems))
            {
                return;
            }

            // The counter is decremented after every selected item of any kind, and the loop stops
            // once it reads 0. Starting from 20, that is after the 21st item.
            int maximumAttachementToOpen = 20;

            MessageBase_ObjectVector items = new MessageBase_ObjectVector();

            foreach (D displayItem in selectedItems.CompactMap<D>())
            {
                if (displayItem.Item.MessageKind == MessageBase.Kind.Url)
                {
                    NORSANEX.Helpers.URL.OpenInBrowser(displayItem.Item.Url);
                }
                else if (displayItem.Item.MessageKind == MessageBase.Kind.LiveLocation)
                {
                    // The coordinates are formatted with the current culture. Replacing commas
                    // with dots keeps the decimal point in the URL where the culture writes a
                    // decimal comma.
                    string latitude = displayItem.Item.MediaMapLatitude.ToString();
                    string longitude = displayItem.Item.MediaMapLongitude.ToString();

                    NORSANEX.Helpers.URL.OpenInBrowser("https://maps.google.com/?q=" + latitude.Replace(",", ".") + "," + longitude.Replace(",", "."));
                }
                else if (displayItem.Item.IsKindExportableAttachment(false, true))
                {
                    items.addObject(displayItem.Item);
                }

                if (maximumAttachementToOpen-- <= 0)
                {
                    break;
                }
            }

            if (items.count() > 0)
            {
                // The manager's result is turned into an Operation with unsafePointer. When the
                // manager is missing or not a messaging manager, the null-conditional gives null
                // and nothing opens.
                Operation operation = (Manager as MessagingDatasetManager)?.operationOpenAttachment(items).unsafePointer();

                if (operation != null)
                {
                    QuickLookHelper.Instance.ShowQuickLookPannelForOpenOperation(operation);
                }
            }
        }

        /// <summary>
        /// Selected messages take priority. Only with no message selected are all messages of every
        /// selected session copied. Each message's asText output is joined in order with no
        /// separator, and the number of messages goes to the licence check, which copies to the
        /// clipboard only on a Valid status.
        /// </summary>
        protected void Copy(ExecutedRoutedEventArgs sender)
        {
            string value = ""; int counter = 0;

            var messagesSelectedItems = MessagesListView?.SelectedItems;
            if (messagesSelectedItems != null && messagesSelectedItems.Count > 0)
            {
                foreach (var item in messagesSelectedItems.CompactMap<D>())
                {
                    value += item.Item.asText();
                    counter++;
                }
            }
            else
            {
                var sessionMessagesSelectedItems = SessionsListView?.SelectedItems;
                if (sessionMessagesSelectedItems != null)
                {
                    foreach (var session in sessionMessagesSelectedItems.CompactMap<SessionBase>())
                    {
                        foreach(MessageBase message in session.messages())
                        {
                            value += message.asText();
                            counter++;
                        }   
                    }
                }
            }
            if (value.Length > 0)
            {
                LicensingHelper.VerifyLicenseAndShowTrialScreen(Device, "Messages", counter, this.Dispatcher, (status) =>
                {
                    if (status == LicensingHelper.LicenseStatus.Valid)
                    {
                        DatasetCopyHelper.CopyTextToClipboard(null, value);
                    }
                });
            }
        }

        #endregion

        #region search

        private NORSANEX.Events.EventDelayer _Delayer { get; set; }

        /// <summary>
        /// Chat filter box handler. The delayer is created only once, bound to the first box that
        /// fires, with a 500 delay value. Every text change is handed to it, and it is the delayer
        /// that later calls SearchTextDidChange.
        /// </summary>
        protected void _OnSessionsFilterChanged(object sender, TextChangedEventArgs e)
        {
            if (!(sender is TextBox textBox))
            {
                return;
            }

            if (_Delayer == null)
            {
                _Delayer = new NORSANEX.Events.EventDelayer(textBox, (delayer) =>
                {
                    SearchTextDidChange();
                }, 500);
            }
            _Delayer.DelayEvent(sender, e);

            e.Handled = true;
        }

        /// <summary>
        /// Central refresh after any filter input. It re-filters sessions and messages, restores a
        /// session selection when filtering cleared it, redraws the selected session, schedules
        /// scrolling, keeps the selected session in view and refreshes the status text.
        /// </summary>
        public override void SearchTextDidChange()
        {
            _ApplySearchFilter();

            // Filtering still runs before this check. Only the selection and scroll steps need all
            // three views in place.
            if (CollectionView == null || SessionsListView == null || MessagesListView == null)
            {
                return;
            }

            if (SessionsListView?.SelectedItems?.Count <= 0)
            {
                _selectFirstSession();
            }

            if (SessionsListView?.SelectedItem is S session)
            {
                UpdateDisplay(session);
            }

            // A new one-shot 50 ms DispatcherTimer is made on every call, and each stops itself on
            // its first tick. Scrolling waits for that tick because the messages list has only
            // just been re-filtered. It then goes to the selected message if there is one,
            // otherwise to the end.
            DispatcherTimer timer = new DispatcherTimer();
            timer.Interval = TimeSpan.FromMilliseconds(50);
            timer.Tick += delegate (object o, EventArgs a)
            {
                timer.Stop();

                if (MessagesListView?.SelectedItems?.Count > 0)
                {
                    ScrollToSelection();
                }
                else
                {
                    _ScrollToEnd();
                }

            };
            timer.Start();

            SessionsListView?.ScrollToSelection(ListViewScrollPolicy.Top);

            UpdateStatusText();
        }

        #endregion

        #region columns header

        /// <summary>
        /// Sort order for messages, read by the subclass's SortMessages. It also decides whether
        /// session exports are written descending, and how selected messages are ordered in a
        /// single-session file export.
        /// </summary>
        public ListSortDirection MessagesCurrentDirection { get; set; }

        public void MessagesColumnHeaderClicked(object sender, RoutedEventArgs e)
        {
            if (MessagesCurrentDirection == ListSortDirection.Ascending)
            {
                MessagesCurrentDirection = ListSortDirection.Descending;
            }
            else
            {
                MessagesCurrentDirection = ListSortDirection.Ascending;
            }

            SortMessages();
        }

        #endregion

        #region icons file type

        /// <summary>
        /// Writes shell icons for nine file extensions as PNG files into a Messaging\FileTypeIcons
        /// folder under the cache folder. If the folder cannot be created, nothing is written.
        /// </summary>
        private void _buildIconsForFileType()
        {
            string path = Config.Instance.cacheFolder() + "\\Messaging\\FileTypeIcons";
            if (!Directory.Exists(path))
            {
                try
                {
                    Directory.CreateDirectory(path);
                }
                catch
                {
                    return; // cannot save files to cache folder.
                }
            }

            _buildIconForFileType("pdf", path);
            _buildIconForFileType("doc", path);
            _buildIconForFileType("docx", path);
            _buildIconForFileType("dotx", path);
            _buildIconForFileType("xls", path);
            _buildIconForFileType("xlsx", path);
            _buildIconForFileType("txt", path);
            _buildIconForFileType("zip", path);
            _buildIconForFileType("csv", path);
        }

        private void _buildIconForFileType(string fileType, string path)
        {
            try
            {
                // Asks for the shell's large icon for the extension at 128 pixels. FileMode.Create
                // overwrites any earlier PNG, so the icons are rewritten on every construction. A
                // null image or any failure skips only that extension.
                ImageSource bitmapImage = NORSANEX.Helpers.FS.ImageSourceForFileExtension($".{fileType}", NORSANEX.Helpers.FS.ShellIconSize.largeIcon, 128);
                if (bitmapImage != null)
                {
                    using (FileStream fileStream = new FileStream(path + $"\\{fileType}.png", FileMode.Create))
                    {
                        PngBitmapEncoder encoder = new PngBitmapEncoder();
                        encoder.Frames.Add(BitmapFrame.Create(bitmapImage as BitmapSource));
                        encoder.Save(fileStream);
                    }
                }
            }
            catch // we didn't succeeded in saving the file type icon, we will continue without it
            {

            }
            return;
        }

        #endregion

        #region filter

        /// <summary>
        /// Sessions are filtered before messages, since the messages shown come from the selected
        /// session.
        /// </summary>
        private void _ApplySearchFilter()
        {
            FilterSessions();
            FilterMessages();
        }

        /// <summary>
        /// Counts only display items of type D whose kind is not Unknown. Other objects in the list
        /// are dropped by CompactMap.
        /// </summary>
        protected ulong CountableItems(IList items)
        {
            ulong counter = 0;

            foreach (D item in items.CompactMap<D>())
            {
                if (item.Item.MessageKind != MessageBase.Kind.Unknown)
                {
                    counter++;
                }
            }

            return counter;
        }

        /// <summary>
        /// True as soon as one item is an exportable attachment when checked with (true, true). An
        /// empty list gives false.
        /// </summary>
        protected bool HasMediaItems(IList items)
        {
            foreach (D item in items.CompactMap<D>())
            {
                if (item.Item.IsKindExportableAttachment(true, true))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// True as soon as one item is neither an exportable attachment nor Unknown. The message
        /// drag uses this to choose between a PDF and a plain attachment copy.
        /// </summary>
        protected bool HasNonAttachmentItems(IList items)
        {
            foreach (D item in items.CompactMap<D>())
            {
                if (!item.Item.IsKindExportableAttachment(true, true) && item.Item.MessageKind != MessageBase.Kind.Unknown)
                {
                    return true;
                }
            }

            return false;
        }
        #endregion

        #region export PDF commands

        /// <summary>
        /// Three entry points per action. The main command lets the dialog offer "selected only"
        /// (second argument true). The context menu does not, and the sessions menu also passes
        /// false for exporting selected items, so it always works on the whole sessions.
        /// </summary>
        public void Print(ExecutedRoutedEventArgs e)
        {
            _ExportPDF(true, true, MessagesListView?.SelectedItems?.Count > 0);
        }

        public void ContextMenuPrint(ExecutedRoutedEventArgs e)
        {
            _ExportPDF(true, false, MessagesListView?.SelectedItems?.Count > 0);
        }

        public void SessionsMenuPrint(ExecutedRoutedEventArgs e)
        {
            _ExportPDF(true, false, false);
        }

        public void ExportAsPDF(ExecutedRoutedEventArgs e)
        {
            _ExportPDF(false, true, MessagesListView?.SelectedItems?.Count > 0);
        }

        public void ContextMenuExportAsPDF(ExecutedRoutedEventArgs e)
        {
            _ExportPDF(false, false, MessagesListView?.SelectedItems?.Count > 0);
        }

        public void SessionsMenuExportAsPDF(ExecutedRoutedEventArgs e)
        {
            _ExportPDF(false, false, false);
        }

        /// <summary>
        /// dateRangeHasBeenUdapte is true when the picker start is later than the oldest message or
        /// its end earlier than the latest. It is false for the full range, and also when the
        /// manager is not a MessagingDatasetManager, since both lifted comparisons against null are
        /// false. The dialog receives this along with the selection facts, and its result is
        /// handled only if it closes with true.
        /// </summary>
        private void _ExportPDF(bool isPrintOperation, bool showExportSelected, bool exportSelectedItems)
        {
            bool dateRangeHasBeenUdapte = _dateFilterFrom > (Manager as MessagingDatasetManager)?.OldestMessageDate ||
                                          _dateFilterTo < (Manager as MessagingDatasetManager)?.LatestMessageDate;

            MessagesPrintWindowController printWindow = new MessagesPrintWindowController(SessionsListView?.SelectedItems?.Count > 1, exportSelectedItems,
                                                                                          isPrintOperation, showExportSelected, dateRangeHasBeenUdapte, true)
            {
                Owner = App.Current?.MainWindow,
            };

            if (printWindow.ShowDialog() == true)
            {
                _PrintWindowCallback(printWindow);
            }
        }

        /// <summary>
        /// Printing, a single session, or several sessions merged into one file all produce a
        /// single document, so the user picks a file name. Several unmerged sessions are written
        /// into a folder the user chooses.
        /// </summary>
        private void _PrintWindowCallback(MessagesPrintWindowController printWindow)
        {
            if (printWindow.IsPrintOperation || !printWindow.IsMultipleSession || printWindow.IsMergeIntoSingleFile)
            {
                _ExportPDFWithChooseFilename(printWindow);
            }
            else
            {
                _ExportPDFWithChooseFolder(printWindow);
            }
        }

        private void _ExportPDFWithChooseFolder(MessagesPrintWindowController printWindow)
        {
            // The chosen folder is passed as the destination. The selected sessions are collected
            // once the folder has been picked, and filtered by the current date range, search text
            // and sort direction.
            ShowChooseDestinationPanel((destination) =>
            {
                PDFPaperSettings settings = printWindow.GetSettings();
                SessionBase_ObjectVector items = new SessionBase_ObjectVector();

                if (SessionsListView?.SelectedItems != null)
                {
                    foreach (SessionBase session in SessionsListView.SelectedItems.CompactMap<SessionBase>())
                    {
                        items.addObject(session);
                    }
                }

                (Manager as MessagingDatasetManager)?.OperationExportSessionsToPDF(items, _dateFilterFrom.ToUnixTimestamp(DateTimeKind.Utc), _dateFilterTo.ToUnixTimestamp(DateTimeKind.Utc), SearchString ?? "",
                                                    settings.paperWidth, settings.paperHeight, settings.topMargin,
                                                    settings.bottomMargin, settings.leftMargin, settings.rightMargin, settings.scale,
                                                    settings.addChatSession, settings.addPageNumber, settings.addMetadata,
                                                    GetIsShowContactDetails(), GetIsShowTimesForAllMessages(),
                                                    GetIsOnlyShowAttachments(), GetIsHideAttachments(),
                                                    GetIsShowOriginalMessagesOfReplies(),
                                                    MessagesCurrentDirection == ListSortDirection.Descending,
                                                    false, destination, true)?.runASync();
            });
        }

        private void _ExportPDFWithChooseFilename(MessagesPrintWindowController printWindow)
        {
            if (printWindow == null)
            {
                return;
            }
            String defaultFileName;
            MessageBase_ObjectVector messageItem = new MessageBase_ObjectVector();
            SessionBase_ObjectVector sessionItems = new SessionBase_ObjectVector();
            // With one session, the default name is the export label plus the session's
            // UniqueName. The messages are either every displayed row or only the selected rows,
            // as the dialog chose. With several sessions, the name uses the localized
            // multi-session label filled with the chat count. With none, nothing happens.
            if (SessionsListView?.SelectedItems?.Count == 1)
            {
                defaultFileName = ExportFilenameLabel ?? "";

                if (SessionsListView?.SelectedItems?[0] is SessionBase session)
                {
                    defaultFileName += " - " + session.UniqueName;
                }
                defaultFileName += ".pdf";

                IList items = null;
                if (printWindow.IsExportAllSelected)
                {
                    items = MessagesListView?.Items;
                }
                else
                {
                    items = MessagesListView?.SelectedItems;
                }
                if (items != null)
                {
                    foreach (D displayItem in items.CompactMap<D>())
                    {
                        messageItem.addObject(displayItem.Item);
                    }
                }
            }
            else if (SessionsListView?.SelectedItems?.Count > 1)
            {
                String suffix = L10N.Localize(ExportMultipleSessionLabel ?? "", new Dictionary<string, string>()
                    {
                        {"chatCount", SessionsListView.SelectedItems.Count.ToString()},
                    });

                defaultFileName = NORSANEXToolKit.formatStringForPath(ExportFilenameLabel + " - " + suffix + ".pdf");

                if (SessionsListView?.SelectedItem != null)
                {
                    foreach (SessionBase session in SessionsListView.SelectedItems.CompactMap<SessionBase>())
                    {
                        sessionItems.addObject(session);
                    }
                }
            }
            else
            {
                return;
            }

            // Printing produces a PDF without asking for a path. The operation comes from the
            // manager; the printed file is read from its destinationPath in the finish delegate.
            if (printWindow.IsPrintOperation)
            {
                Operation operation;
                PrintOperationData data;
                PDFPaperSettings settings = printWindow.GetSettings();
                if (SessionsListView?.SelectedItems?.Count > 1)
                {
                    operation = (Manager as MessagingDatasetManager)?.OperationExportSessionsToPDF(sessionItems, _dateFilterFrom.ToUnixTimestamp(DateTimeKind.Utc), _dateFilterTo.ToUnixTimestamp(DateTimeKind.Utc), SearchString ?? "",
                                                    settings.paperWidth, settings.paperHeight, settings.topMargin,
                                                    settings.bottomMargin, settings.leftMargin, settings.rightMargin, settings.scale,
                                                    settings.addChatSession, settings.addPageNumber, settings.addMetadata,
                                                    GetIsShowContactDetails(), GetIsShowTimesForAllMessages(),
                                                    GetIsOnlyShowAttachments(), GetIsHideAttachments(),
                                                    GetIsShowOriginalMessagesOfReplies(),
                                                    MessagesCurrentDirection == ListSortDirection.Descending,
                                                    true);
                }
                else
                {
                    operation = (Manager as MessagingDatasetManager)?.OperationExportToPDF(messageItem, settings.paperWidth, settings.paperHeight,
                                                                                           settings.topMargin, settings.bottomMargin,
                                                                                           settings.leftMargin, settings.rightMargin,
                                                                                           settings.scale,
                                                                                           settings.addChatSession, settings.addPageNumber, settings.addMetadata,
                                                                                           GetIsShowContactDetails(), GetIsShowTimesForAllMessages(),
                                                                                           GetIsOnlyShowAttachments(), GetIsHideAttachments(),
                                                                                           GetIsShowOriginalMessagesOfReplies());
                }

                if (operation == null)
                {
                    return;
                }

                // The finish callback is registered and the printer and paper stored under the
                // uuid before runASync. This guarantees the delegate finds the entry when the
                // operation ends. Add throws if that uuid is already stored.
                OperationCallbacks.onFinish(operation, _PrintOperationEndDelegate);
                data = new PrintOperationData
                {
                    printer = printWindow.SelectedPrinter,
                    paperSize = printWindow.SelectedPaper,
                };
                _currentPrintOperations.Add(operation.uuid().getString(), data);
                operation.runASync();
            }
            else
            {
                // A null path means the save dialog was dismissed, and nothing is exported.
                // Several sessions go through the session export with the date range, search text
                // and sort direction; one session goes through the message export of the collected
                // items.
                string path = DialogBoxWindow.ShowSaveDialog(null, defaultFileName, "pdf", L10N.Localize("PDFFiles(Explorer)_FileType"));

                if (path != null)
                {
                    PDFPaperSettings settings = printWindow.GetSettings();

                    if (SessionsListView?.SelectedItems?.Count > 1)
                    {
                        (Manager as MessagingDatasetManager)?.OperationExportSessionsToPDF(sessionItems, _dateFilterFrom.ToUnixTimestamp(DateTimeKind.Utc), _dateFilterTo.ToUnixTimestamp(DateTimeKind.Utc), SearchString ?? "",
                                                        settings.paperWidth, settings.paperHeight, settings.topMargin,
                                                        settings.bottomMargin, settings.leftMargin, settings.rightMargin, settings.scale,
                                                        settings.addChatSession, settings.addPageNumber, settings.addMetadata,
                                                        GetIsShowContactDetails(), GetIsShowTimesForAllMessages(),
                                                        GetIsOnlyShowAttachments(), GetIsHideAttachments(),
                                                        GetIsShowOriginalMessagesOfReplies(),
                                                        MessagesCurrentDirection == ListSortDirection.Descending,
                                                        true, path)?.runASync();
                    }
                    else
                    {
                        (Manager as MessagingDatasetManager)?.OperationExportToPDF(messageItem, settings.paperWidth, settings.paperHeight,
                                                                                   settings.topMargin, settings.bottomMargin,
                                                                                   settings.leftMargin, settings.rightMargin,
                                                                                   settings.scale,
                                                                                   settings.addChatSession, settings.addPageNumber, settings.addMetadata,
                                                                                   GetIsShowContactDetails(), GetIsShowTimesForAllMessages(),
                                                                                   GetIsOnlyShowAttachments(), GetIsHideAttachments(),
                                                                                   GetIsShowOriginalMessagesOfReplies(), path)?.runASync();
                    }
                }
            }
        }

        #endregion

        #region export & copy commands
        public void ExportAsTXT(ExecutedRoutedEventArgs e)
        {
            _Export(MessagingDatasetManager.ExportFormat.exportAsText, true, MessagesListView?.SelectedItems?.Count > 0);
        }

        public void ContextMenuExportAsTXT(ExecutedRoutedEventArgs e)
        {
            _Export(MessagingDatasetManager.ExportFormat.exportAsText, false, MessagesListView?.SelectedItems?.Count > 0);
        }

        public void SessionsMenuExportAsTXT(ExecutedRoutedEventArgs e)
        {
            _Export(MessagingDatasetManager.ExportFormat.exportAsText, false, false);
        }

        public void ExportAsCSV(ExecutedRoutedEventArgs e)
        {
            _Export(MessagingDatasetManager.ExportFormat.exportAsCSV, true, MessagesListView?.SelectedItems?.Count > 0);
        }

        public void ContextMenuExportAsCSV(ExecutedRoutedEventArgs e)
        {
            _Export(MessagingDatasetManager.ExportFormat.exportAsCSV, false, MessagesListView?.SelectedItems?.Count > 0);
        }

        public void SessionsMenuExportAsCSV(ExecutedRoutedEventArgs e)
        {
            _Export(MessagingDatasetManager.ExportFormat.exportAsCSV, false, false);
        }

        public void ExportAsXLS(ExecutedRoutedEventArgs e)
        {
            _Export(MessagingDatasetManager.ExportFormat.exportAsXLS, true, MessagesListView?.SelectedItems?.Count > 0);
        }

        public void ContextMenuExportAsXLS(ExecutedRoutedEventArgs e)
        {
            _Export(MessagingDatasetManager.ExportFormat.exportAsXLS, false, MessagesListView?.SelectedItems?.Count > 0);
        }

        public void SessionsMenuExportAsXLS(ExecutedRoutedEventArgs e)
        {
            _Export(MessagingDatasetManager.ExportFormat.exportAsXLS, false, false);
        }

        public void CopyToComputer(ExecutedRoutedEventArgs e)
        {
            CopyToComputer(false);
        }

        /// <summary>
        /// Opens the export dialog in files-on-disk mode. The "selected only" option is offered
        /// only from the main command and only with a single session. Whether the selection holds
        /// attachments and the selected index are passed to the dialog. A true result continues in
        /// _ExportWindowCallback.
        /// </summary>
        private void CopyToComputer(bool isContextual)
        {
            if (!(MessagesListView?.SelectedItems is IList selectedItems))
            {
                return;
            }

            bool isMultipleSession = SessionsListView?.SelectedItems?.Count > 1;
            bool dateRangeHasBeenUdapte = _dateFilterFrom > (Manager as MessagingDatasetManager)?.OldestMessageDate ||
                                          _dateFilterTo < (Manager as MessagingDatasetManager)?.LatestMessageDate;

            _exportWindow = new MessagesExportWindowController(isMultipleSession, HasMediaItems(selectedItems),
                MessagesListView.SelectedIndex, MessagingDatasetManager.ExportFormat.exportAsFilesOnDisk, !isContextual && !isMultipleSession, dateRangeHasBeenUdapte)
            {
                Owner = App.Current?.MainWindow,
            };

            if (_exportWindow.ShowDialog() == true)
            {
                _ExportWindowCallback();
            }
        }

        public void ContextMenuCopyToComputer(ExecutedRoutedEventArgs e)
        {
            CopyToComputer(true);
        }

        public void SessionsMenuCopyToComputer(ExecutedRoutedEventArgs e)
        {
            CopyToComputer(true);
        }

        /// <summary>
        /// Shared by the TXT, CSV and XLS commands. The dialog gets the multi-session state,
        /// whether only selected items are wanted, the selected index (0 when there is no list),
        /// the format and whether the date range was narrowed.
        /// </summary>
        private void _Export(MessagingDatasetManager.ExportFormat exportFormat, bool showExportSelected, bool exportSelectedItems)
        {
            bool dateRangeHasBeenUdapte = _dateFilterFrom > (Manager as MessagingDatasetManager)?.OldestMessageDate ||
                                          _dateFilterTo < (Manager as MessagingDatasetManager)?.LatestMessageDate;

            _exportWindow = new MessagesExportWindowController(SessionsListView?.SelectedItems?.Count > 1, exportSelectedItems,
                                                               MessagesListView?.SelectedIndex ?? 0, exportFormat, showExportSelected, dateRangeHasBeenUdapte)
            {
                Owner = App.Current?.MainWindow,
            };

            if (_exportWindow.ShowDialog() == true)
            {
                _ExportWindowCallback();
            }
        }

        /// <summary>
        /// Routes on the dialog's choices. Files on disk always ask for a folder. Other formats ask
        /// for a file name for a single session or a merged file, and for a folder when several
        /// sessions are exported separately.
        /// </summary>
        private void _ExportWindowCallback()
        {
            if (_exportWindow?.exportFormat == MessagingDatasetManager.ExportFormat.exportAsFilesOnDisk)
            {
                // Read into a local before the folder panel opens, so the value passed on is the
                // one chosen when the dialog closed.
                bool createSessionFolder = _exportWindow?.CreateSessionFolder ?? false;

                ShowChooseDestinationPanel((destination) =>
                {
                    // With several sessions selected, their attachments are exported through the
                    // date range and search text. Otherwise the attachments come from the messages
                    // list, either every row or only the selected ones, as the dialog chose.
                    if (SessionsListView?.SelectedItems is IList sessionsSelectedItems && sessionsSelectedItems.Count > 1)
                    {
                        SessionBase_ObjectVector items = new SessionBase_ObjectVector();

                        foreach (SessionBase session in sessionsSelectedItems.CompactMap<SessionBase>())
                        {
                            items.addObject(session);
                        }

                        (Manager as MessagingDatasetManager)?.operationExportSessionsAttachment(items, _dateFilterFrom.ToUnixTimestamp(DateTimeKind.Utc), _dateFilterTo.ToUnixTimestamp(DateTimeKind.Utc),
                                                                                                SearchString ?? "", destination, false,
                                                                                                createSessionFolder)
                            .unsafePointer()?.runASync();
                    }
                    else if (MessagesListView is ListView messagesListView)
                    {
                        MessageBase_ObjectVector items = new MessageBase_ObjectVector();

                        if (_exportWindow?.IsExportAllSelected ?? false)
                        {
                            foreach (D displayItem in messagesListView.Items.CompactMap<D>())
                            {
                                items.addObject(displayItem.Item);
                            }
                        }
                        else
                        {
                            foreach (D displayItem in messagesListView.SelectedItems.CompactMap<D>())
                            {
                                items.addObject(displayItem.Item);
                            }
                        }

                        (Manager as MessagingDatasetManager)?.operationExportAttachment(items, destination, false, false, createSessionFolder)
                            .unsafePointer()?.runASync();
                    }
                });
            }
            else if (_exportWindow?.IsMultipleSession == false || (_exportWindow?.IsMergeIntoSingleFile ?? false))
            {
                _ExportWithChoseFilename();
            }
            else
            {
                _ExportWithChooseFolder();
            }
        }

        /// <summary>
        /// Works from a local copy of _exportWindow. The default name gets the format's suffix from
        /// getSuffixFor and is passed through formatStringForPath. The save dialog's file-type
        /// label follows the format, with text used for anything that is not XLS or CSV.
        /// </summary>
        private void _ExportWithChoseFilename()
        {
            MessagesExportWindowController exportWindowController = _exportWindow;

            if (exportWindowController == null)
            {
                return;
            }

            String defaultFileName;
            String suffix = MessagingDatasetManager.getSuffixFor(exportWindowController.exportFormat);
            MessageBase_ObjectVector items = new MessageBase_ObjectVector();
            if (SessionsListView?.SelectedItems.Count == 1)
            {
                defaultFileName = ExportFilenameLabel ?? "";

                if (SessionsListView?.SelectedItems?[0] is SessionBase session)
                {
                    defaultFileName += " - " + session.UniqueName;
                }

                defaultFileName = NORSANEXToolKit.formatStringForPath(defaultFileName + suffix);

                IList itemsList = null;
                if (exportWindowController.IsExportAllSelected)
                {
                    itemsList = MessagesListView?.Items;
                }
                else
                {
                    // Selected messages are re-sorted by MessageDate in the current direction, so
                    // the file follows the list's sort order rather than the order in which rows
                    // were selected.
                    List<D> selectedItems = MessagesListView?.SelectedItems.ToList<D>();

                    if (selectedItems != null)
                    {
                        if (MessagesCurrentDirection == ListSortDirection.Descending)
                        {
                            itemsList = selectedItems.OrderByDescending(o => o.Item.MessageDate).ToList();
                        }
                        else
                        {
                            itemsList = selectedItems.OrderBy(o => o.Item.MessageDate).ToList();
                        }
                    }
                }

                if (itemsList != null)
                {
                    foreach (D displayItem in itemsList.CompactMap<D>())
                    {
                        items.addObject(displayItem.Item);
                    }
                }
            }
            else if (SessionsListView?.SelectedItems?.Count > 1)
            {
                String suffixName = L10N.Localize(ExportMultipleSessionLabel ?? "", new Dictionary<string, string>()
                    {
                        {"chatCount", SessionsListView.SelectedItems.Count.ToString()},
                    });

                defaultFileName = NORSANEXToolKit.formatStringForPath(ExportFilenameLabel + " - " + suffixName + suffix);
            }
            else
            {
                return;
            }

            string path;
            if (exportWindowController.exportFormat == MessagingDatasetManager.ExportFormat.exportAsXLS)
            {
                path = DialogBoxWindow.ShowSaveDialog(null, defaultFileName, suffix, L10N.Localize("ExcelFiles(Explorer)_FileType"));
            }
            else if (exportWindowController.exportFormat == MessagingDatasetManager.ExportFormat.exportAsCSV)
            {
                path = DialogBoxWindow.ShowSaveDialog(null, defaultFileName, suffix, L10N.Localize("CommaDelimited(Explorer)_FileType"));
            }
            else
            {
                path = DialogBoxWindow.ShowSaveDialog(null, defaultFileName, suffix, L10N.Localize("TextFiles(Explorer)_FileType"));
            }

            if (path != null)
            {
                Operation operation = null;
                // Several sessions are exported with the dialog's options, the date range, search
                // text and sort direction. A single session exports the collected items to the
                // chosen path. An operation of null, from a missing manager, is not run.
                if (SessionsListView?.SelectedItems is IList sessionsSelectedItems && sessionsSelectedItems.Count > 1)
                {
                    SessionBase_ObjectVector sessions = new SessionBase_ObjectVector();

                    foreach (SessionBase session in sessionsSelectedItems.CompactMap<SessionBase>())
                    {
                        sessions.addObject(session);
                    }

                    operation = (Manager as MessagingDatasetManager)?.operationExportSessionsTo(exportWindowController.exportFormat, sessions,
                                                _dateFilterFrom.ToUnixTimestamp(DateTimeKind.Utc), _dateFilterTo.ToUnixTimestamp(DateTimeKind.Utc),
                                                SearchString ?? "", path, exportWindowController.Options,
                                                false, false, true, true,
                                                MessagesCurrentDirection == ListSortDirection.Descending).unsafePointer();
                }
                else
                {
                    operation = (Manager as MessagingDatasetManager)?.operationExportTo(_exportWindow.exportFormat, items, path, _exportWindow.Options, false).unsafePointer();
                }

                if (operation != null)
                {
                    operation.runASync();
                }
            }
        }

        /// <summary>
        /// Several sessions exported as separate files: the user picks a folder, and the selected
        /// sessions go to the session export with the folder as destination, using the same filters
        /// and sort direction as the other session exports.
        /// </summary>
        private void _ExportWithChooseFolder()
        {
            MessagesExportWindowController exportWindowController = _exportWindow;

            if (exportWindowController == null)
            {
                return;
            }

            ShowChooseDestinationPanel((destination) =>
            {
                SessionBase_ObjectVector items = new SessionBase_ObjectVector();

                if (SessionsListView?.SelectedItems != null)
                {
                    foreach (SessionBase session in SessionsListView.SelectedItems.CompactMap<SessionBase>())
                    {
                        items.addObject(session);
                    }
                }
                (Manager as MessagingDatasetManager)?.operationExportSessionsTo(exportWindowController.exportFormat, items, _dateFilterFrom.ToUnixTimestamp(DateTimeKind.Utc), _dateFilterTo.ToUnixTimestamp(DateTimeKind.Utc),
                                                                                SearchString ?? "", destination,
                                                                                exportWindowController.Options, false,
                                                                                false, false, true,
                                                                                MessagesCurrentDirection == ListSortDirection.Descending)
                    .unsafePointer()?.runASync();
            });
        }

        #endregion

        #region events

        /// <summary>
        /// The subclass's markup names the two lists, the date range picker, the chat filter and the
        /// label shown instead of the messages. They are picked up here once the markup is loaded,
        /// given their items, and their events are routed to the handlers below. Loaded is raised
        /// each time the page is shown again, so this runs only the first time.
        /// </summary>
        private void _MessagesViewController_Loaded(object sender, RoutedEventArgs e)
        {
            if (SessionsListView != null)
            {
                return;
            }

            // Each control is looked up by name and is null when missing. Every later use checks
            // for that.
            SessionsListView = FindName("SessionsListView") as ListView;
            MessagesListView = FindName("MessagesListView") as ListView;
            _dateRangePicker = FindName("_messagesDateRangePicker") as DateRangePicker;
            _filtersTextBox = FindName("_sessionsFilter") as TextBox;
            _sessionSelectionCounter = FindName("_SelectedChatSessionsLabel") as ViewKit.Label;

            if (SessionsListView != null)
            {
                // Sessions bind to the base class's CollectionView, and messages bind to
                // MessagesCollectionView over FilteredMessageItems. The press, move and release
                // handlers feed the shared _Dragging/_DragStarted flags.
                SessionsListView.ItemsSource = CollectionView;
                SessionsListView.SelectionChanged += _SessionsListView_SelectionChanged;
                SessionsListView.MouseDown += _SessionsListView_MouseDown;
                SessionsListView.PreviewMouseLeftButtonUp += _SessionsListView_PreviewMouseLeftButtonUp;
                SessionsListView.PreviewMouseLeftButtonDown += _SessionsListView_PreviewMouseLeftButtonDown;
                SessionsListView.PreviewMouseMove += _SessionsListView_PreviewMouseMove;
            }

            if (MessagesListView != null)
            {
                MessagesListView.ItemsSource = MessagesCollectionView;
                MessagesListView.SelectionChanged += _MessagesListView_SelectionChanged;
                MessagesListView.MouseDoubleClick += _MessagesListView_MouseDoubleClick;
                MessagesListView.MouseDown += _MessagesListView_MouseDown;
                MessagesListView.PreviewMouseLeftButtonUp += _ListView_PreviewMouseLeftButtonUp;
                MessagesListView.PreviewMouseLeftButtonDown += _ListView_PreviewMouseLeftButtonDown;
                MessagesListView.PreviewMouseMove += _ListView_PreviewMouseMove;
                // Found by searching the list's visual tree, which requires the list's template to
                // be applied. This is why the search applies templates on its way down.
                _scrollViewer = _GetDescendantByType(MessagesListView, typeof(ScrollViewer)) as ScrollViewer;
            }

            // The messages and the label that counts the selected chats share one place; only one
            // of them shows, as ShowMessagesListView says.
            DependencyPropertyDescriptor.FromName(nameof(ShowMessagesListView), typeof(MessagesViewController<D, S, M>), typeof(MessagesViewController<D, S, M>))?
                .AddValueChanged(this, (o, a) => _UpdateMessagesListViewVisibility());
            // Called once here because the value-changed hook only fires on later changes, so the
            // starting value must be applied by hand.
            _UpdateMessagesListViewVisibility();
        }

        /// <summary>
        /// The messages list and the counter label take turns: exactly one of the two is visible.
        /// Hidden keeps the hidden control's layout space reserved rather than collapsing it.
        /// </summary>
        private void _UpdateMessagesListViewVisibility()
        {
            if (MessagesListView != null)
            {
                MessagesListView.Visibility = ShowMessagesListView ? Visibility.Visible : Visibility.Hidden;
            }
            if (_sessionSelectionCounter != null)
            {
                _sessionSelectionCounter.Visibility = ShowMessagesListView ? Visibility.Hidden : Visibility.Visible;
            }
        }

        private void _MessagesListView_SelectionChanged(object o, SelectionChangedEventArgs a)
        {
            OnMessagesSelectionChanged(o, a);
        }

        private void _MessagesListView_MouseDoubleClick(object o, MouseButtonEventArgs a)
        {
            OnMessagesMouseDoubleClick(o, a);
        }

        private void _MessagesListView_MouseDown(object o, MouseButtonEventArgs a)
        {
            // Hit-tests the whole controller at the click position. When the deepest visual hit is
            // anything other than exactly a ListBoxItem, the message selection is cleared; a null
            // hit leaves it unchanged.
            HitTestResult result = VisualTreeHelper.HitTest(this, a.GetPosition(this));
            if (result != null && result.VisualHit.GetType() != typeof(ListBoxItem))
            {
                MessagesListView.UnselectAll();
            }
        }

        private void _ListView_PreviewMouseLeftButtonUp(object o, MouseButtonEventArgs a)
        {
            // Releasing the left button on either list ends drag tracking. The next press has to
            // set _Dragging again before any move can start a drag.
            _Dragging = false;
            _DragStarted = false;
        }

        private void _ListView_PreviewMouseLeftButtonDown(object o, MouseButtonEventArgs a)
        {
            OnMessagesPreviewMouseLeftButtonDown(o, a);
        }

        private void _ListView_PreviewMouseMove(object o, MouseEventArgs a)
        {
            OnMessagesMouseMove();
        }

        private void _SessionsListView_SelectionChanged(object o, SelectionChangedEventArgs a)
        {
            OnSessionSelectionChanged(o, a);
        }

        private void _SessionsListView_MouseDown(object o, MouseButtonEventArgs a)
        {
            // Same rule as for messages. Clearing the session selection raises SelectionChanged,
            // which hides the messages and shows the "no chat selected" text.
            HitTestResult result = VisualTreeHelper.HitTest(this, a.GetPosition(this));
            if (result != null && result.VisualHit.GetType() != typeof(ListBoxItem))
            {
                SessionsListView.UnselectAll();
            }
        }

        private void _SessionsListView_PreviewMouseLeftButtonUp(object o, MouseButtonEventArgs a)
        {
            _Dragging = false;
            _DragStarted = false;
        }

        private void _SessionsListView_PreviewMouseLeftButtonDown(object o, MouseButtonEventArgs a)
        {
            OnSessionsPreviewMouseLeftButtonDown(o, a);
        }

        private void _SessionsListView_PreviewMouseMove(object o, MouseEventArgs a)
        {
            OnSessionsMouseMove();
        }

        #endregion
    }
}
