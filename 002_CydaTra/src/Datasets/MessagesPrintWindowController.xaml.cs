/*
 * Runs a dialog that collects page-setup and content options for printing messages or exporting
 * them to PDF, and exposes the result through GetSettings. Both constructors call _loadState to
 * fill the controls from saved settings, and _saveState writes them back when the dialog closes
 * through Cancel or Next. In print mode the paper list comes from the installed printers: each
 * printer's sizes are read once on a background task and cached on the Printer object. In export
 * mode the paper list is a fixed set of standard sizes. Margins are typed in millimeters or inches
 * depending on the region and kept internally in points, and _isLoading suppresses selection and
 * defaults handling while code is changing the controls.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Threading;
using BetterDP;
using NORSANEX;
using CydaTra.Properties;
using ViewKit;

namespace CydaTra.Datasets
{
    public partial class MessagesPrintWindowController : RoundedWindow, IComponentConnector
    {
        private const double inchToCentimeter = 2.54;
        private const double centimeterToInch = 0.39370079;
        private const double inchToPoint = 72.0;
        private const double centimeterToPoint = 28.3464566929134;
        /// <summary>
        /// Points per millimeter (72 / 25.4); _SetMargin multiplies metric margins by this, so 20
        /// mm becomes 56 points after truncation.
        /// </summary>
        private const double millimeterToPoint = 2.83464566929134;

        /// <summary>
        /// Margins in points, as returned by _SetMargin and copied into PDFPaperSettings by
        /// GetSettings; the text boxes hold the user-facing millimeter or inch text.
        /// </summary>
        private int _topMargin;
        private int _bottomMargin;
        private int _leftMargin;
        private int _rightMargin;
        /// <summary>
        /// Margin text that counts as default: "20" in metric mode, or "1" + separator + "00" in
        /// inch mode; _checkDefaults compares the text boxes against it literally.
        /// </summary>
        private string _defaultMargin;
        /// <summary>
        /// Decimal separator the saved margin text was written with; if it differs from the current
        /// culture's separator, _loadState discards the saved margins.
        /// </summary>
        private string _decimaSeparator;
        private bool _useMetric;
        /// <summary>
        /// Pattern a pasted margin string must match as a whole; _loadState builds it for the
        /// active unit.
        /// </summary>
        private Regex _regexMarginFormat;
        /// <summary>
        /// Scale percentage, kept between 20 and 300 in steps of 10 by _ScaleTextBox_LostFocus.
        /// </summary>
        private int _scale;
        /// <summary>
        /// Printer and paper names to reselect when the lists are filled; they start from saved
        /// settings and follow the user's choices, and the Defaults button clears them so the
        /// system or printer default is picked instead.
        /// </summary>
        private string _wantedPrinterName;
        private string _wantedPaperName;
        /// <summary>
        /// While true, paper selection changes and defaults checks caused by code are ignored; it
        /// is set during construction and while a printer's papers are loading.
        /// </summary>
        private bool _isLoading;
        /// <summary>
        /// Set only around Printers.Clear, so _Printers_SelectionChanged ignores the selection
        /// change the clear causes.
        /// </summary>
        private bool _isUpdatingPrinters;
        /// <summary>
        /// Text of a text box at the moment it gained focus; shared by all text boxes and restored
        /// when an edited value is rejected.
        /// </summary>
        private string _textFieldBeforeEditing;
        /// <summary>
        /// Single-entry list holding a "Loading" placeholder, shown in the paper box while a
        /// printer's sizes are being read.
        /// </summary>
        private ObservableCollection<PaperSize> _loadingPapers;
        public bool IsExportAllSelected
        {
            // True only when the selected-items button is explicitly unchecked; an indeterminate
            // (null) state counts as not exporting all.
            get { return _exportSelectedButton.IsChecked == false; }
        }
        public bool IsMergeIntoSingleFile
        {
            get { return _exportOneFileButton.IsChecked == true; }
        }

        [DP]
        public bool IsPrintOperation { get => this.Get<bool>(); set => this.Set(value); }

        [DP]
        public bool IsMultipleSession { get => this.Get<bool>(); set => this.Set(value); }

        [DP(DefaultValue = true)]
        public bool ShowMessagingExportOptions { get => this.Get<bool>(); set => this.Set(value); }

        [DP]
        public bool ShowExportFileTypeOptions { get => this.Get<bool>(); set => this.Set(value); }

        [DP]
        public bool ShowExportItemsOptions { get => this.Get<bool>(); set => this.Set(value); }

        [DP]
        public ObservableCollection<Printer> Printers { get => this.Get<ObservableCollection<Printer>>(); set => this.Set(value); }

        [DP]
        public ObservableCollection<PaperSize> Papers { get => this.Get<ObservableCollection<PaperSize>>(); set => this.Set(value); }

        [DP]
        public PaperSize SelectedPaper { get => this.Get<PaperSize>(); set => this.Set(value); }

        [DP]
        public bool name { get => this.Get<bool>(); set => this.Set(value); }

        [DP]
        public Printer SelectedPrinter { get => this.Get<Printer>(); set => this.Set(value); }

        [DP]
        public string MarginsGroupLabel { get => this.Get<string>(); set => this.Set(value); }

        [DP]
        public bool IsOrientationPortrait { get => this.Get<bool>(); set => this.Set(value); }

        private bool _exportSelectedItems;

        /// <summary>
        /// Loads saved state without setting the mode flags or filling the printer or paper lists.
        /// </summary>
        public MessagesPrintWindowController()
        {
            DependencyObjectExtensions.InitializeProperties(this);
            InitializeComponent();
            _loadState();
            _defaultsButton.IsEnabled = !_checkDefaults();
        }

        public MessagesPrintWindowController(bool isMultipleSession, bool exportSelectedItems, bool isPrintOperation, bool showExportSelected, bool isDateRangeFiltered, bool showMessagingExportOptions = true)
        {
            DependencyObjectExtensions.InitializeProperties(this);
            InitializeComponent();
            _loadState();

            _isLoading = true;
            _isUpdatingPrinters = false;
            _defaultsButton.IsEnabled = false;

            IsMultipleSession = isMultipleSession;
            _exportSelectedItems = exportSelectedItems;
            IsPrintOperation = isPrintOperation;
            ShowMessagingExportOptions = showMessagingExportOptions;
            // The selected-items choice is preselected for multi-session use or when items are
            // selected, but can be toggled only when items are selected; e.g. multi-session with
            // nothing selected shows it checked and disabled.
            _exportSelectedButton.IsChecked = isMultipleSession || exportSelectedItems;
            _exportSelectedButton.IsEnabled = exportSelectedItems;
            _exportAllButton.IsChecked = !_exportSelectedButton.IsChecked;
            // The items choice is shown only for a single session, and only when the caller asks
            // for it.
            ShowExportItemsOptions = !isMultipleSession && showExportSelected;

            if(IsPrintOperation)
            {
                Title = L10N.Localize("Print_UserAction");
                _okButton.Content = L10N.Localize("Print_UserAction");
                _exportSelectedButton.Content = L10N.Localize("PrintSelectedMessages_Label");
                _exportAllButton.Content = isDateRangeFiltered ? L10N.Localize("PrintDateRangeMessages_Label") : L10N.Localize("PrintAllMessages_Label");
                ShowExportFileTypeOptions = false;
                // Printers start empty and are filled by _UpdatePrinters; each printer's paper
                // sizes are read when it is selected, in _Printers_SelectionChanged.
                Printers = new ObservableCollection<Printer>();
                _loadingPapers = new ObservableCollection<PaperSize>();
                // Zero-size placeholder entry shown in the paper list while a printer's sizes are
                // being read.
                PaperSize sizeloading = new PaperSize(L10N.Localize("Loading(Printing)_Label"), 0, 0);
                _loadingPapers.Add(sizeloading);
                _UpdatePrinters();
                // Print mode returns here with _isLoading still true; _Printers_SelectionChanged
                // is the code that clears it once a printer's papers are in place.
                return;
            }

            Title = L10N.Localize("ExportToPDF_UserAction");
            _okButton.Content = L10N.Localize("Next(Navigation)_UserAction");
            _exportSelectedButton.Content = L10N.Localize("ExportSelectedMessages_Label");
            _exportAllButton.Content = isDateRangeFiltered ? L10N.Localize("ExportDateRangeMessages_Label") : L10N.Localize("ExportAllMessages_Label");
            ShowExportFileTypeOptions = IsMultipleSession;
            SelectedPaper = null;
            // Fixed export sizes, given as width then height in points; e.g. Letter 612 x 792 is
            // 8.5 x 11 inches at 72 points per inch. GetSettings swaps the two for landscape.
            var papersNotPrinter = new ObservableCollection<PaperSize>();
            papersNotPrinter.Add(new PaperSize("A3", 842, 1190));
            papersNotPrinter.Add(new PaperSize("A4", 595, 842));
            papersNotPrinter.Add(new PaperSize("A5", 420, 595));
            papersNotPrinter.Add(new PaperSize("B4", 729, 1032));
            papersNotPrinter.Add(new PaperSize("B5", 516, 729));
            papersNotPrinter.Add(new PaperSize("Executive", 540, 720));
            papersNotPrinter.Add(new PaperSize("Letter", 612, 792));
            papersNotPrinter.Add(new PaperSize("Legal", 612, 1008));
            papersNotPrinter.Add(new PaperSize("Statement", 396, 612));
            papersNotPrinter.Add(new PaperSize("Tabloid", 792, 1224));
            Papers = papersNotPrinter;
            // Reselects the paper saved from the last session by name; a name that matches nothing
            // falls through to the culture default below.
            foreach(var paper in Papers)
            {
                if(paper.PaperName == _wantedPaperName)
                {
                    SelectedPaper = paper;
                    break;
                }
            }
            if(SelectedPaper == null)
            {
                // Default paper: index 1 is A4 for metric cultures, index 6 is Letter otherwise.
                // _checkDefaults and the Defaults button rely on these same indices, so reordering
                // this list must update all three.
                _papersComboBox.SelectedIndex = _useMetric ? 1 : 6;
            }
            _defaultsButton.IsEnabled = !_checkDefaults();
            // _isLoading is cleared last, so the selection changes made above do not rewrite
            // _wantedPaperName or the Defaults button state.
            _isLoading = false;
        }

        /// <summary>
        /// Builds the paper and content options from the current control state. Width and height
        /// swap for landscape, so A4 (595 x 842) becomes 842 wide by 595 high. With no paper
        /// selected, the last saved dimensions are used. Margins are the point values from the last
        /// _SetMargin call; the text is not parsed again.
        /// </summary>
        public PDFPaperSettings GetSettings()
        {
            var settings = new PDFPaperSettings();
            if(SelectedPaper != null)
            {
                settings.paperWidth = (IsOrientationPortrait) ? SelectedPaper.Width : SelectedPaper.Height;
                settings.paperHeight = (IsOrientationPortrait) ? SelectedPaper.Height : SelectedPaper.Width;
            }
            else
            {
                settings.paperWidth = CydaTra.Properties.Settings.Default.printerPaperWidth;
                settings.paperHeight = CydaTra.Properties.Settings.Default.printerPaperHeight;
            }
            settings.topMargin = _topMargin;
            settings.bottomMargin = _bottomMargin;
            settings.leftMargin = _leftMargin;
            settings.rightMargin = _rightMargin;
            settings.scale = _scale;
            settings.addChatSession = _addChatSession.IsChecked == true;
            settings.addPageNumber = _addPageNumber.IsChecked == true;
            settings.addMetadata = _addMetadata.IsChecked == true;
            settings.isPortrait = IsOrientationPortrait;
            settings.isMergeToOneFile = _exportOneFileButton.IsChecked == true;
            return settings;
        }

        // --------------------------------- methods ---------------------------------

        private void _UpdatePrinters()
        {
            // Refills Printers from the installed printer list and picks one: the saved printer
            // name first, otherwise the system default printer. If neither is found,
            // SelectedPrinter stays null.
            try
            {
                // The flag brackets only the clear, so the null selection the clear causes is
                // ignored by _Printers_SelectionChanged, while the assignments made later are
                // handled normally.
                _isUpdatingPrinters = true;
                Printers.Clear();
                _isUpdatingPrinters = false;

                // A new PrinterSettings reports the system default printer, which serves as the
                // fallback choice.
                var defaultPrinterSettings = new PrinterSettings();
                Printer printer;
                Printer defaultPrinter = null;
                SelectedPrinter = null;
                if(PrinterSettings.InstalledPrinters.Count > 0)
                {
                    foreach(string printerName in PrinterSettings.InstalledPrinters)
                    {
                        if(printerName != null)
                        {
                            printer = new Printer(printerName);
                            Printers.Add(printer);
                            // Because of the else, a saved printer that is also the default leaves
                            // defaultPrinter unset; this has no effect because SelectedPrinter is
                            // already chosen.
                            if(printerName == _wantedPrinterName)
                            {
                                SelectedPrinter = printer;
                            }
                            else if(printerName == defaultPrinterSettings.PrinterName)
                            {
                                defaultPrinter = printer;
                            }
                        }
                    }
                    if(SelectedPrinter == null)
                    {
                        SelectedPrinter = defaultPrinter;
                    }
                }
                else
                {
                    // With no printers installed, a placeholder entry is selected and the printer
                    // box, paper box and OK button are disabled.
                    printer = new Printer(L10N.Localize("NoPrinters_Label"));
                    Printers.Add(printer);
                    SelectedPrinter = printer;
                    _printersComboBox.IsEnabled = false;
                    _papersComboBox.IsEnabled = false;
                    _okButton.IsEnabled = false;
                }
            }
            catch(Exception e)
            {
                // A failure is reported in a message box and leaves in the list whatever printers
                // were added before it.
                MessageBox.Show(App.Current?.MainWindow, "Error updating printers", e.Message);
            }
        }

        /// <summary>
        /// Fills the controls from saved settings. Saved margin text is kept only when the saved
        /// unit system and decimal separator still match the current culture; otherwise all four
        /// margins reset to the default text. E.g. "20" saved in a metric region becomes "1.00" in
        /// an inch-based region that uses a period separator.
        /// </summary>
        private void _loadState()
        {
            var currentCulture = Thread.CurrentThread.CurrentCulture;
            bool useMetric;
            try
            {
                // RegionInfo for the thread culture decides millimeters versus inches; if it
                // cannot be built, metric is assumed.
                useMetric = new RegionInfo(currentCulture.LCID).IsMetric;
            }
            catch(Exception)
            {   // Found a faulty value
                useMetric = true;
            }

            _topMarginTextBox.Text = CydaTra.Properties.Settings.Default.printerTopMargin;
            _bottomMarginTextBox.Text = CydaTra.Properties.Settings.Default.printerBottomMargin;
            _leftMarginTextBox.Text = CydaTra.Properties.Settings.Default.printerLeftMargin;
            _rightMarginTextBox.Text = CydaTra.Properties.Settings.Default.printerRightMargin;
            _useMetric = CydaTra.Properties.Settings.Default.printerUseMetric;
            _decimaSeparator = CydaTra.Properties.Settings.Default.printerDecimalSeparator;
            bool reloadSettings = false;
            if(useMetric != _useMetric || currentCulture.NumberFormat.NumberDecimalSeparator != _decimaSeparator)
            {
                _decimaSeparator = currentCulture.NumberFormat.NumberDecimalSeparator;
                _useMetric = useMetric;
                reloadSettings = true;
            }
            if(_useMetric)
            {
                // Metric margins are whole millimeters, optionally surrounded by spaces.
                _regexMarginFormat = new Regex("^ *\\d+ *$");
                _defaultMargin = "20";
            }
            else
            {
                // Inch margins allow a number with an optional fraction after the escaped culture
                // separator, or a fraction alone; e.g. "1.25" or ".5" with a period separator.
                _regexMarginFormat = new Regex(@"(?<=^| )\d+(\" + _decimaSeparator + @"\d+)?(?=$| )|(?<=^| )\" + _decimaSeparator + @"\d+(?=$| )");
                _defaultMargin = "1" + _decimaSeparator + "00";
            }
            if(reloadSettings)
            {
                _topMarginTextBox.Text = _defaultMargin;
                _bottomMarginTextBox.Text = _defaultMargin;
                _leftMarginTextBox.Text = _defaultMargin;
                _rightMarginTextBox.Text = _defaultMargin;
            }
            // Each margin text is converted to points; the second argument is the value kept if
            // the text does not parse.
            _leftMargin = _SetMargin(_leftMarginTextBox, _leftMargin);
            _rightMargin = _SetMargin(_rightMarginTextBox, _rightMargin);
            _topMargin = _SetMargin(_topMarginTextBox, _topMargin);
            _bottomMargin = _SetMargin(_bottomMarginTextBox, _bottomMargin);
            MarginsGroupLabel = L10N.Localize(_useMetric ? "MarginsInMillimeters(Printing)_Label" : "MarginsInInches(Printing)_Label");
            _addChatSession.IsChecked = CydaTra.Properties.Settings.Default.printerAddChatSession;
            _addPageNumber.IsChecked = CydaTra.Properties.Settings.Default.printerAddPageNumber;
            _addMetadata.IsChecked = CydaTra.Properties.Settings.Default.printerAddMetadata;
            IsOrientationPortrait = CydaTra.Properties.Settings.Default.printerIsPortrait;
            _exportOneFileButton.IsChecked = CydaTra.Properties.Settings.Default.printerMergeToOneFile;
            _scale = CydaTra.Properties.Settings.Default.printerScale;
            _scaleTextBox.Text = _scale.ToString() + "%";
            _wantedPrinterName = CydaTra.Properties.Settings.Default.printerName;
            _wantedPaperName = CydaTra.Properties.Settings.Default.printerPaper;
            // The two file-mode radio buttons are kept opposite to each other.
            _exportMultipleFilesButton.IsChecked = !_exportOneFileButton.IsChecked;
        }

        /// <summary>
        /// Persists every option. Margins are saved as text rather than as point values, together
        /// with the unit and separator they were written in, so _loadState can tell whether the
        /// text is still valid. Paper size is saved only when a paper is selected.
        /// </summary>
        private void _saveState()
        {
            Settings.Default.printerAddChatSession = _addChatSession.IsChecked == true;
            Settings.Default.printerAddPageNumber = _addPageNumber.IsChecked == true;
            Settings.Default.printerAddMetadata = _addMetadata.IsChecked == true;
            Settings.Default.printerIsPortrait = IsOrientationPortrait;
            Settings.Default.printerMergeToOneFile = _exportOneFileButton.IsChecked == true;
            if(SelectedPaper != null)
            {
                Settings.Default.printerPaperWidth = (IsOrientationPortrait) ? SelectedPaper.Width : SelectedPaper.Height;
                Settings.Default.printerPaperHeight = (IsOrientationPortrait) ? SelectedPaper.Height : SelectedPaper.Width;
            }
            Settings.Default.printerTopMargin = _topMarginTextBox.Text;
            Settings.Default.printerBottomMargin = _bottomMarginTextBox.Text;
            Settings.Default.printerLeftMargin = _leftMarginTextBox.Text;
            Settings.Default.printerRightMargin = _rightMarginTextBox.Text;
            Settings.Default.printerUseMetric = _useMetric;
            Settings.Default.printerDecimalSeparator = _decimaSeparator;
            Settings.Default.printerScale = _scale;
            Settings.Default.printerName = _wantedPrinterName;
            Settings.Default.printerPaper = _wantedPaperName;
            Settings.Default.Save();
        }

        /// <summary>
        /// Reports whether every option equals its default; callers disable the Defaults button
        /// when it does. Print mode requires the system default printer and that printer's default
        /// paper. Export mode requires A4 or Letter by list index and single-file output. Both then
        /// require the default margin text, portrait orientation, "100%" scale, chat session and
        /// page numbers on, and metadata off.
        /// </summary>
        private bool _checkDefaults()
        {
            if(IsPrintOperation)
            {
                var defaultPrinterSettings = new PrinterSettings();
                if(SelectedPrinter?.Name != defaultPrinterSettings.PrinterName)
                {   // Attention! Possible to be "null"
                    return false;
                }
                // This is a reference comparison: only the PaperSize object stored as the
                // printer's DefaultPaper counts, not another entry with the same name.
                if(SelectedPaper != SelectedPrinter?.DefaultPaper)
                {
                    return false;
                }
            }
            else
            {
                if(_papersComboBox.SelectedIndex != (_useMetric ? 1 : 6))
                {
                    return false;
                }
                if(_exportOneFileButton.IsChecked != true)
                {
                    return false;
                }
            }
            // Margins are compared as text, so a value only matches after _SetMargin has rewritten
            // it in canonical form, e.g. "020" becomes "20".
            if(_topMarginTextBox.Text != _defaultMargin)
            {
                return false;
            }
            if(_bottomMarginTextBox.Text != _defaultMargin)
            {
                return false;
            }
            if(_leftMarginTextBox.Text != _defaultMargin)
            {
                return false;
            }
            if(_rightMarginTextBox.Text != _defaultMargin)
            {
                return false;
            }
            if(!IsOrientationPortrait)
            {
                return false;
            }
            if(_scaleTextBox.Text != "100%")
            {
                return false;
            }
            if(_addChatSession.IsChecked != true)
            {
                return false;
            }
            if(_addPageNumber.IsChecked != true)
            {
                return false;
            }
            if(_addMetadata.IsChecked != false)
            {
                return false;
            }
            if(_addMetadata.IsChecked != false)
            {
                return false;
            }
            return true;
        }

        // --------------------------------- events ---------------------------------

        private void _DefaultsButton_Click(object sender, RoutedEventArgs e)
        {
            // Clearing the wanted names makes later list fills fall back to the printer's or the
            // system's default instead of the last choice.
            _wantedPaperName = "";
            if(IsPrintOperation)
            {
                _wantedPrinterName = "";
                // Re-enumerating the printers selects the system default printer, whose papers are
                // then chosen by the printer selection handler.
                _UpdatePrinters();
            }
            else
            {
                // Uses the same A4/Letter indices as the constructor and _checkDefaults.
                _papersComboBox.SelectedIndex = _useMetric ? 1 : 6;
            }
            _topMarginTextBox.Text = _defaultMargin;
            _bottomMarginTextBox.Text = _defaultMargin;
            _leftMarginTextBox.Text = _defaultMargin;
            _rightMarginTextBox.Text = _defaultMargin;
            IsOrientationPortrait = true;
            _scale = 100;
            _scaleTextBox.Text = "100%";
            _addChatSession.IsChecked = true;
            _addPageNumber.IsChecked = true;
            _addMetadata.IsChecked = false;
            _exportOneFileButton.IsChecked = true;
            _exportMultipleFilesButton.IsChecked = !_exportOneFileButton.IsChecked;
            // The items choice returns to the state the constructor set.
            _exportSelectedButton.IsChecked = IsMultipleSession || _exportSelectedItems;
            _exportAllButton.IsChecked = !_exportSelectedButton.IsChecked;
            _defaultsButton.IsEnabled = false;
        }

        private void _CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Settings are saved on cancel too, so edits persist even when nothing is printed or
            // exported.
            _saveState();
            DialogResult = false;
            Close();
        }

        private void _NextButton_Click(object sender, RoutedEventArgs e)
        {
            _saveState();
            DialogResult = true;
            Close();
        }

        /// <summary>
        /// Ignored while _isLoading, so placeholder and code-driven selections, such as the
        /// "Loading" entry, do not overwrite the remembered paper name.
        /// </summary>
        private void _Papers_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if(_isLoading)
            {
                return;
            }
            _defaultsButton.IsEnabled = !_checkDefaults();

            if(SelectedPaper != null)
            {
                _wantedPaperName = SelectedPaper.PaperName;
            }
        }

        /// <summary>
        /// Shared handler for the option controls; the IsInitialized check skips events raised
        /// while InitializeComponent is still building the window, before the controls that
        /// _checkDefaults reads are assigned.
        /// </summary>
        private void _DefaultsChanged_Click(object sender, RoutedEventArgs e)
        {
            if(!_isLoading && IsInitialized)
            {
                _defaultsButton.IsEnabled = !_checkDefaults();
            }
        }

        /// <summary>
        /// Sound types passed to the Win32 MessageBeep call below; the dialog uses Warning to
        /// signal rejected input.
        /// </summary>
        public enum MessageBeepType : int
        {
            Default = -1,
            Ok = 0x00000000,
            Error = 0x00000010,
            Question = 0x00000020,
            Warning = 0x00000030,
            Information = 0x00000040,
        }

        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool MessageBeep(MessageBeepType type);

        /// <summary>
        /// Loads the paper list for a newly selected printer. Sizes already read for that printer
        /// are reused. Otherwise the list shows the placeholder, and the printer box and OK button
        /// are disabled while a background task reads the sizes, which also keeps the user from
        /// switching printers during the read.
        /// </summary>
        private void _Printers_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if(_isUpdatingPrinters)
            {   // This may happen due _UpdatePrinters set SelectedPrinter = null:
                return;
            }
            if(SelectedPrinter == null)
            {
                return;
            }
            var printer = SelectedPrinter;
            // Raised so that the placeholder and default-paper selections below do not change
            // _wantedPaperName.
            _isLoading = true;
            _wantedPrinterName = printer.Name;
            // Papers already read for this printer are reused.
            if(printer.Papers != null)
            {
                SelectedPaper = printer.DefaultPaper;
                Papers = printer.Papers;
                _isLoading = false;
                _defaultsButton.IsEnabled = !_checkDefaults();
                return;
            }
            Papers = _loadingPapers;
            _papersComboBox.SelectedIndex = 0;
            _printersComboBox.IsEnabled = false;
            _okButton.IsEnabled = false;
            // The paper sizes are read inside a task; UI properties are changed only inside the
            // Dispatcher callback.
            Task.Factory.StartNew(() =>
            {
                Exception error = null;
                // Papers is assigned before reading, so the printer counts as loaded even if
                // reading fails, and a later reselection reuses whatever was read.
                printer.Papers = new ObservableCollection<PaperSize>();
                try
                {
                    PrinterSettings settings = new PrinterSettings
                    {
                        PrinterName = printer.Name
                    };
                    foreach(PaperSize size in settings.PaperSizes)
                    {
                        if(size != null)
                        {
                            printer.Papers.Add(size);
                            // The printer's default paper is matched by name against its default
                            // page settings.
                            if(size.PaperName == settings.DefaultPageSettings.PaperSize.PaperName)
                            {
                                printer.DefaultPaper = size;
                            }
                        }
                    }
                }
                catch(Exception ex)
                {
                    error = ex;
                }
                // BeginInvoke moves result handling to the UI thread, where the bound lists and
                // controls can be changed.
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    if(error != null)
                    {
                        MessageBox.Show(this, error.Message, "Error reading paper sizes");
                    }
                    Papers = printer.Papers;
                    SelectedPaper = null;    // Erase previous selection
                    _papersComboBox.IsEnabled = true;
                    _printersComboBox.IsEnabled = true;
                    // The paper choice falls back in order: the remembered paper name, the
                    // printer's default paper, then the first listed size; OK stays disabled if
                    // the list is empty.
                    foreach(var paper in Papers)
                    {
                        if(paper.PaperName == _wantedPaperName)
                        {
                            SelectedPaper = paper;
                            break;
                        }
                    }
                    if(SelectedPaper == null)
                    {
                        SelectedPaper = printer.DefaultPaper;
                    }
                    if(SelectedPaper == null)
                    {
                        if(printer.Papers.Count > 0)
                        {
                            SelectedPaper = printer.Papers[0];
                        }
                    }
                    _okButton.IsEnabled = SelectedPaper != null;
                    // _isLoading is cleared only after the final paper is set, so
                    // _Papers_SelectionChanged does not react to the intermediate selections.
                    _isLoading = false;
                    _defaultsButton.IsEnabled = !_checkDefaults();
                }));
            });
        }

        // on gotfocus, we select all text
        private void _AnyTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBox textBox = (TextBox)sender; // textbox
            textBox.SelectAll(); // selects all text inside the textbox
            // Remembered so that a rejected scale or margin entry can be restored on LostFocus.
            _textFieldBeforeEditing = textBox.Text;
        }

        /// <summary>
        /// Normalizes the scale entry: the first run of digits is read, clamped to 20–300, rounded
        /// to the nearest 10 and shown with "%". E.g. "147" becomes 150, and "12.5" reads 12 and
        /// becomes 20. Text that does not match or parse restores the pre-edit value and plays a
        /// warning beep.
        /// </summary>
        private void _ScaleTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Regex.IsMatch(_scaleTextBox.Text, "^ *[0-9.]+ *%? *$"))
            {
                string value = Regex.Match(_scaleTextBox.Text, @"\d+").Value;
                if (int.TryParse(value, out int scale))
                {
                    if (scale < 20)
                    {
                        scale = 20;
                    }
                    if (scale > 300)
                    {
                        scale = 300;
                    }
                    // Integer arithmetic rounds halves up: 145 gives (150/10)*10 = 150, and 144
                    // gives 140.
                    _scale = ((scale + 5) / 10) * 10;
                    string newText = _scale.ToString() + "%";
                    if (_scaleTextBox.Text != newText && !_isLoading)
                    {
                        _defaultsButton.IsEnabled = !_checkDefaults();
                    }
                    _scaleTextBox.Text = newText;
                    return;
                }
            }
            _scaleTextBox.Text = _textFieldBeforeEditing;
            MessageBeep(MessageBeepType.Warning);
        }

        /// <summary>
        /// Updates the stored point value from the edited text, then refreshes the Defaults button.
        /// </summary>
        private void _LeftMarginTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            _leftMargin = _SetMargin(_leftMarginTextBox, _leftMargin);
            _defaultsButton.IsEnabled = !_checkDefaults();
        }

        private void _RightMarginTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            _rightMargin = _SetMargin(_rightMarginTextBox, _rightMargin);
            _defaultsButton.IsEnabled = !_checkDefaults();
        }

        private void _TopMarginTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            _topMargin = _SetMargin(_topMarginTextBox, _topMargin);
            _defaultsButton.IsEnabled = !_checkDefaults();
        }

        private void _BottomMarginTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            _bottomMargin = _SetMargin(_bottomMarginTextBox, _bottomMargin);
            _defaultsButton.IsEnabled = !_checkDefaults();
        }

        /// <summary>
        /// Parses a margin with the current culture, clamps it to 50 mm or 2 inches with a warning
        /// beep, rewrites the text in canonical form and returns points. E.g. metric "20" gives
        /// (int)(20 * 2.8346) = 56; inch "0.5" becomes "0.50" and 36. Unparseable text is replaced
        /// by the pre-edit text, and defaultValue is returned unchanged.
        /// </summary>
        private int _SetMargin(TextBox marginTextBox, int defaultValue)
        {
            // extract value, check limits
            if (!Double.TryParse(marginTextBox.Text, out double marginValue))
            {   // if it is not a double, return to default and return
                marginTextBox.Text = _textFieldBeforeEditing;
                MessageBeep(MessageBeepType.Warning);
                return defaultValue;
            }
            string newText;
            if(_useMetric)
            {
                if(marginValue > 50)
                {
                    marginValue = 50;
                    MessageBeep(MessageBeepType.Warning);
                }
                // Metric text is rounded to whole millimeters for display.
                newText = marginValue.ToString("#0");
                if(marginTextBox.Text != newText && !_isLoading)
                {
                    _defaultsButton.IsEnabled = !_checkDefaults();
                }
                marginTextBox.Text = newText;
                // The cast truncates, so the 50 mm cap becomes 141 points.
                return (int)(marginValue * millimeterToPoint);
            }
            if(marginValue > 2)
            {
                marginValue = 2;
                MessageBeep(MessageBeepType.Warning);
            }
            newText = marginValue.ToString("#0.00");
            if(marginTextBox.Text != newText && !_isLoading)
            {
                _defaultsButton.IsEnabled = !_checkDefaults();
            }
            marginTextBox.Text = newText;
            // Inches convert at 72 points each, so the 2-inch cap gives 144 points.
            return (int)(marginValue * inchToPoint);
        }

        /// <summary>
        /// Blocks typed characters other than digits (and, in inch mode, the decimal separator),
        /// beeping when input is rejected.
        /// </summary>
        private void _MarginTextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            if(_IsTextAllowed(e.Text))
            {
                e.Handled = false;
                return;
            }
            MessageBeep(MessageBeepType.Warning);
            e.Handled = true;
        }

        /// <summary>
        /// Pasted strings must match the whole-value margin pattern; clipboard content that is not
        /// text is rejected.
        /// </summary>
        private void _MarginTextBox_Pasting(object sender, DataObjectPastingEventArgs e)
        {
            if(e.DataObject.GetDataPresent(typeof(string)))
            {
                string pastedText = (string)e.DataObject.GetData(typeof(string));
                if(_regexMarginFormat?.IsMatch(pastedText) == false)
                {
                    MessageBeep(MessageBeepType.Warning);
                    e.CancelCommand(); // Reject pasting, stay with unchanged text
                }
            }
            else
            {
                e.CancelCommand(); // Reject pasting, stay with unchanged text
            }
        }

        /// <summary>
        /// Builds the per-keystroke pattern on each call: digits only in metric mode, digits plus
        /// the culture separator for inches. E.g. with a period separator "1.5" is allowed and "a"
        /// is not.
        /// </summary>
        private bool _IsTextAllowed(string text)
        {
            string regexString = _useMetric ? "^[0-9]+$" : "^[0-9" + _decimaSeparator + "]+$";
            Regex regex = new Regex(regexString);
            return regex.Match(text).Success;
        }
    }
}
