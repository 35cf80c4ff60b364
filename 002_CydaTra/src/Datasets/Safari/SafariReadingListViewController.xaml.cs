/*
 * Shows a device's reading list as a searchable, sortable list. It also fills in page data for
 * entries in the background and lets the user open, copy, drag or export the selected entries.
 * When the base class loads bookmarks into Items, the success callback wraps the sub-items of one
 * reading-list bookmark as display items and then starts the background fetch, which hands each
 * result back to the UI thread. Search and sort act only on DisplayCollectionView, the default
 * view over DisplayItems. Commands unwrap the display items in the ListView's selection to
 * bookmarks before passing them to the export delegates set up in the constructor.
 */
using BetterDP;
using NORSANEX;
using NORSANEX.Helpers;
using Functional;
using CydaTra.Datasets.BaseClasses;
using CydaTra.Datasets.BaseClasses.Dragging;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using ViewKit;
using static NORSANEX.LicensingHelper;
using DatasetBase = NORSANEX.iOSDataset;

namespace CydaTra.Datasets.Safari
{
    public partial class SafariReadingListViewController : SingleListDatasetViewController<SafariBookmark, SafariBookmarkManager> 
    {
        #region PROPERTIES
        /// <summary>
        /// Backing collection for the list; each successful load clears and refills it, and the
        /// background fetch updates its items in place.
        /// </summary>
        [DP] public ObservableCollection<SafariReadingListDisplayItem> DisplayItems { get => this.Get<ObservableCollection<SafariReadingListDisplayItem>>(); set => this.Set(value); }
        /// <summary>
        /// Filter and sort target this view, so it must exist before SortBy or SearchTextDidChange
        /// runs.
        /// </summary>
        [DP] public System.ComponentModel.ICollectionView  DisplayCollectionView { get => this.Get<System.ComponentModel.ICollectionView>(); set => this.Set(value); }

        #endregion
        
        public SafariReadingListViewController (Device device) : base(iOSDataset.iOSDatasetForDataset (iOSDataset.Dataset.SafariReadingList), device)
        {
            this.InitializeProperties();

            InitializeComponent ();

            HasSearchFeature = true;
            HasRefreshFeature = true;

            Title = L10N.Localize ("Safari(App)_Label");
            LoadViewController.Title = this.Title;
            
            LoadViewController.Icon = ViewKit.Image.ImageNamed("DatasetSafariReading");
            
            SearchPlaceholder = L10N.Localize("SearchPlaceholderSafariReadingList_Label");
            // Manager is null when the device is not an iOSDevice; the export delegates below then
            // return null, and callers skip the operation through their ?.runASync().
            Manager = (device as NORSANEX.iOSDevice)?.safariBookmarkManager();
            ManagerOpenAction = (List<SafariBookmark> items) => {
                return null;
            };
            // Each export delegate only builds and returns the Operation for the given items and
            // path; the caller decides when to run it.
            ManagerExportToHTMLAction = (items, path) => {
                return Manager?.exportAsReadingListHTML(new SafariBookmark_ObjectVector(items), path).unsafePointer();
            };
            ManagerExportToXLSAction = (items, path) =>
            {
                return Manager?.exportAsReadingListXLS(new SafariBookmark_ObjectVector(items), path).unsafePointer();
            };
            ManagerExportToCSVAction = (items, path) =>
            {
                return Manager?.exportAsReadingListCSV(new SafariBookmark_ObjectVector(items), path).unsafePointer();
            };
            // The collection and view are created before SortBy, which would otherwise dereference
            // a null view; the default order is OrderIndex, highest first.
            DisplayItems = new ObservableCollection<SafariReadingListDisplayItem>();
            DisplayCollectionView = CollectionViewSource.GetDefaultView(DisplayItems);
            SortBy("OrderIndex", ListSortDirection.Descending);
            
            DragIconName = "com.apple.mobilesafari";
        }

        /// <summary>
        /// One Export menu with three entries; the HTML entry reuses the CopyToComputer command,
        /// which CopyToComputer below routes to the HTML delegate.
        /// </summary>
        public override List<DatasetToolbarButton> ToolbarButtons()
        {
            return new List<DatasetToolbarButton>
            {
            new DatasetToolbarButton(
                L10N.Localize("Export_UserAction"),
                ViewKit.UISymbols.Export_Stroke_Template,
                new List<DatasetToolbarButton>{
                        new DatasetToolbarButton(
                            L10N.Localize("ExportToXLS_UserAction"),
                            ApplicationCommands.Shared.ExportAsXLS
                        ),
                        new DatasetToolbarButton(
                            L10N.Localize("ExportToCSV_UserAction"),
                            ApplicationCommands.Shared.ExportAsCSV
                        ),
                        new DatasetToolbarButton(
                            L10N.Localize("ExportToHTML_UserAction"),
                            ApplicationCommands.Shared.CopyToComputer
                        )
                })
            };
        }

        public override ModernDatasetManager.LoadCallback.CSCallback DefaultSuccessCallback()
        {
            return () =>
            {
                
                // Refresh the display items collection
                
                base.DefaultSuccessCallback()();
                
                // Cleared before refilling so that repeated refreshes do not duplicate rows.
                DisplayItems.Clear();
                
                var list = new List<SafariReadingListDisplayItem>();
                // Items are walked from the end and the loop stops at the first READING_LIST
                // bookmark, so if two exist only the later one's sub-items are shown.
                foreach (var item in Items.Reverse())
                {
                    if (item.Type == SafariBookmark.BookmarkType.READING_LIST)
                    {
                        foreach (SafariBookmark subItem in item.SubItems)
                        {
                            list.Add(new SafariReadingListDisplayItem(subItem));
                        }

                        break;
                    }
                }
                
                // Added in one batch after the whole list is built.
                DisplayItems.AddRange(list);
                
                // With nothing to show, the view is marked empty and no web data is requested.
                if (DisplayItems.Count == 0)
                {
                    SetAsEmpty();
                    return;
                }
                
                _LoadWebData();
            };
        }

        public override void SearchTextDidChange()
        {
            // The predicate reads SearchString each time it runs, so it always matches the current
            // text; for example, " News " becomes "news" and matches an index containing "Daily
            // news". Text that is empty or only whitespace shows every row.
            DisplayCollectionView.Filter =
                o => {
                    string safeSearchText = (this.SearchString?.ToLower().Trim() ?? "");
                    if (safeSearchText.Length == 0)
                        return true;
                    SafariReadingListDisplayItem item = o as SafariReadingListDisplayItem;
                    if (item == null)
                        return false;
                    string[] searchableValues = this.SearchableValuesForItem(item);
                    foreach (string value in searchableValues)
                    {
                        if (value.ToLower().Trim().Contains(safeSearchText))
                            return true;
                    }

                    return false;
                };
            this.UpdateStatusText();
        }
        
        /// <summary>
        /// Used by the filter above; the single full-text index string is the only thing searched.
        /// </summary>
        public string[] SearchableValuesForItem(SafariReadingListDisplayItem o) =>
            new [] { o.Item.FullTextSearchIndex };

        /// <summary>
        /// Searching runs over display items, so this bookmark overload contributes only an empty
        /// string.
        /// </summary>
        public override string[] SearchableValuesForItem(SafariBookmark o) => new string[] { "" };

        /// <summary>
        /// A null property leaves the current sort unchanged; otherwise any previous key is
        /// replaced, so only one sort key is active at a time.
        /// </summary>
        public override void SortBy(string property, ListSortDirection direction)
        {
            if (property == null)
                return;
            SortDescription sortDescription = new SortDescription(property, direction);
            DisplayCollectionView.SortDescriptions.Clear();
            DisplayCollectionView.SortDescriptions.Add(sortDescription);
            DisplayCollectionView.Refresh();
        }

        private void _LoadWebData()
        {
            var itemsToDownload = new List<SafariReadingListDisplayItem>();
            // Only entries not already completed from the cache are queued, in reverse collection
            // order.
            foreach (var ReadingListDisplayItem in DisplayItems.Reverse())
            {
                if (!ReadingListDisplayItem.Item.IsCompletedFromCache)
                    itemsToDownload.Add(ReadingListDisplayItem);
            }

            if (itemsToDownload.Count > 0) 
            {
                // One background task handles the queued entries one after another, trying the
                // cache first and downloading only on a miss.
                Task.Factory.StartNew(() =>
                {
                    foreach (SafariReadingListDisplayItem DisplayItem in itemsToDownload) 
                    {
                        
                        // A fresh bookmark per entry receives the loaded data, so one entry's
                        // results cannot leak into the next.
                        var UpdatedData = new SafariBookmark();
                        
                        var readingListDataLoaded = NORSANEXToolKit.loadReadingListFromCache(DisplayItem.Item.Url, UpdatedData);
                        if (!readingListDataLoaded)
                            readingListDataLoaded = NORSANEXToolKit.downloadReadingListData(DisplayItem.Item.Url, UpdatedData);
                        
                        if (readingListDataLoaded) 
                        {
                            // Invoke blocks the worker until the update has run on the UI thread,
                            // where the bound display item may be changed.
                            this.Dispatcher.Invoke(() =>
                            {
                                // Update the display item
                                DisplayItem.Update(UpdatedData);
                            });
                        }
                    }
                });
            }
        }

        public override string HelpURL()
        {
            return "https://help.example/guides/how-to-export-iphone-safari-history-and-bookmarks-to-mac-or-pc?utm_medium=app";
        }
        
        #region Commands
        /// <summary>
        /// Open and Copy need a selection; the three export commands need at least one row in the
        /// list. Everything else is left to the base class.
        /// </summary>
        public override bool ValidateCommand(RoutedCommand command)
        {
            if (this.ListView != null)
            {
                if (command.Name.Equals(ApplicationCommands.Shared.Open.Name)
                    || command.Name.Equals(ApplicationCommands.Shared.Copy.Name))
                    return (this.ListView.SelectedItems.Count > 0);
            }
            if (this.ListView != null)
            {
                if (command.Name.Equals(ApplicationCommands.Shared.CopyToComputer.Name)
                    || command.Name.Equals(ApplicationCommands.Shared.ExportAsCSV.Name)
                    || command.Name.Equals(ApplicationCommands.Shared.ExportAsXLS.Name))
                    return (this.ListView.Items.Count > 0);
            }
            return base.ValidateCommand(command);
        }

        /// <summary>
        /// Opens the selected links in order but no more than five: with eight selected, the
        /// counter reaches zero after the fifth and the loop stops.
        /// </summary>
        public override void Open(ExecutedRoutedEventArgs e)
        {
            var maxOpenLinks = 5; // Not that we want to open in the browser more than five links ...
            if (this.ListView == null)
                return;
            IList iList  = this.ListView.SelectedItems;

            foreach (var model in iList.CompactMap<SafariReadingListDisplayItem>())
            {
                URL.OpenInBrowser(model.Url);
                if (--maxOpenLinks <= 0) break;
            }
        }

        /// <summary>
        /// A single click on an already selected row is marked handled, so a multi-row selection is
        /// kept for dragging; double-clicks pass through. The flags arm OnMouseMove to start one
        /// drag.
        /// </summary>
        protected override void OnPreviewMouseLeftButtonDown(object o, MouseButtonEventArgs a)
        {
            ListBoxItem item = ItemsControl.ContainerFromElement(this.ListView, a.OriginalSource as DependencyObject) as ListBoxItem;
            if (item == null)
                return;
            SafariReadingListDisplayItem datum = item.DataContext as SafariReadingListDisplayItem;
            if (datum == null || this.ListView == null)
                return;
            if (this.ListView.SelectedItems.Contains(datum) && a.ClickCount < 2)
                a.Handled = true;
            this._DragStarted = false;
            this._Dragging = true;
        }

        /// <summary>
        /// Opens only SelectedItem, that is, one row even when several are selected.
        /// </summary>
        protected override void OnMouseDoubleClick(object o, MouseButtonEventArgs a)
        {
            if (this.ListView != null && this.ListView.SelectedItems.Count > 0)
                URL.OpenInBrowser(((SafariReadingListDisplayItem) this.ListView.SelectedItem).Url);
        }

        /// <summary>
        /// _DragStarted makes the drag begin once per press. The selection is copied into copyItems
        /// at that moment, and on drop the HTML delegate exports those bookmarks to the drop path.
        /// </summary>
        protected override void OnMouseMove()
        {

            if (!this._Dragging)
                return;
            if (this._DragStarted)
                return;
            if (this.ListView == null)
                return;
            this._DragStarted = true;
            List<SafariBookmark> copyItems = new List<SafariBookmark>(this.ListView.SelectedItems.Count);
            foreach (var x in this.ListView.SelectedItems.CompactMap<SafariReadingListDisplayItem>())
                copyItems.Add(x.Item);
            DatasetCopyHelper.StartDrag(this.ListView, new DraggedIcon()
            {
                ImageNamed = DragIconName,
                ItemsCount = (UInt32)copyItems.Count
            },
                (path) =>
                {
                    // Dragdrop
                    ManagerExportToHTMLAction(copyItems, path)?.runASync();
                },
                DragDropEffects.Copy);
        }
        #region Copy
        /// <summary>
        /// Joins each selected entry's reading-list text. The clipboard is written only if the text
        /// is non-empty and the license check, given the selection count, reports Valid.
        /// </summary>
        public void Copy(ExecutedRoutedEventArgs sender)
        {
            string data = "";
            if (this.ListView == null)
                return;
            foreach (var model in this.ListView.SelectedItems.CompactMap<SafariReadingListDisplayItem>())
            {
                data += model.Item.asReadingListString();
            }
            if (data.Length > 0)
            {
                VerifyLicenseAndShowTrialScreen(Device, "Safari", this.ListView.SelectedItems.Count, this.Dispatcher, (status) =>
                {
                    if (status == LicenseStatus.Valid)
                        DatasetCopyHelper.CopyTextToClipboard(null, data);
                });
            }
        }
        #endregion Copy
        
        #region ExportTo
        
        /// <summary>
        /// Set in the constructor; each takes bookmarks and a destination path and returns an
        /// Operation, or null when there is no manager.
        /// </summary>
        public Func<List<SafariBookmark>, String, Operation> ManagerExportToHTMLAction { get; set; }

        public Func<List<SafariBookmark>, String, Operation> ManagerExportToCSVAction { get; set; }

        public Func<List<SafariBookmark>, String, Operation> ManagerExportToXLSAction { get; set; }
        
        /// <summary>
        /// Exports the selected rows, or every row in the list when nothing is selected. Nothing
        /// runs until the user picks a destination, and the operation then runs asynchronously.
        /// </summary>
        public void _Export(Func<List<SafariBookmark>, String, Operation> Manager)
        {
            var itemsToExport = new List<SafariBookmark>();
            if (this.ListView == null)
                return;
            if (this.ListView.SelectedItems.Count > 0)
            {
                itemsToExport.Capacity = this.ListView.SelectedItems.Count;
                foreach (var x in this.ListView.SelectedItems.CompactMap<SafariReadingListDisplayItem>()) 
                    itemsToExport.Add(x.Item);
            }
            else
            {
                itemsToExport.Capacity = this.ListView.Items.Count;
                foreach (var x in ((IList)(this.ListView.Items)).CompactMap<SafariReadingListDisplayItem>())
                    if (x != null)
                        itemsToExport.Add(x.Item);
            }
            ShowChooseDestinationPanel(destination =>
            {
                Manager(itemsToExport, destination)?.runASync();
            });
        }

        /// <summary>
        /// CSV export of the selection, or of all rows when nothing is selected.
        /// </summary>
        public void ExportAsCSV(ExecutedRoutedEventArgs e)
        {
            _Export(ManagerExportToCSVAction);
        }

        /// <summary>
        /// XLS export, with the same selection rule as CSV.
        /// </summary>
        public void ExportAsXLS(ExecutedRoutedEventArgs e)
        {
            _Export(ManagerExportToXLSAction);
        }
        
        /// <summary>
        /// The HTML export, reached from the toolbar's HTML entry.
        /// </summary>
        public override void CopyToComputer(ExecutedRoutedEventArgs e)
        {
            _Export(ManagerExportToHTMLAction);
        }

        #endregion ExportTo
        #endregion Commands
    }
}
