/*
 * Book list screen for one device. The constructor sets sorting, search, refresh and titles, wires
 * open, export, import and delete to the device's book manager when one is available, and listens
 * for a book refresh notification. The toolbar offers export, import and delete. Copy places the
 * selected book names on the clipboard as text once the license check reports Valid.
 */
using NORSANEX;
using Functional;
using CydaTra;
using CydaTra.Datasets;
using CydaTra.Datasets.BaseClasses;
using CydaTra.Datasets.Books;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Input;

namespace CydaTra.Datasets.Books
{
    public partial class BookViewController : SingleListDatasetViewController<Book, BookManager>
    {
        private NORSANEX.Notifications.GenericObserver _ATHObserver;

        /// <summary>
        /// The base class receives the Books dataset descriptor and the device.
        /// </summary>
        public BookViewController(Device device) : base(iOSDataset.iOSDatasetForDataset(iOSDataset.Dataset.Books), device)
        {
            InitializeComponent();

            SortBy("Name", ListSortDirection.Ascending);
            HasSearchFeature = true;
            HasRefreshFeature = true;

            ShowEmptyScreen = false;

            Title = L10N.Localize("iBooks(App)_Label");

            LoadViewController.Title = Title;
            LoadViewController.Icon = ViewKit.Image.ImageNamed("DatasetBooks");

            SearchPlaceholder = L10N.Localize("SearchPlaceholderBooks_Label");

            // If the device is not an iOSDevice or returns no BookManager, Manager and the four
            // actions stay unset.
            if ((device as iOSDevice)?.bookManager() is BookManager bookManager)
            {
                Manager = bookManager;
                // Each action wraps the items or paths in a native vector, calls the manager and
                // returns the result's unsafePointer().
                ManagerOpenAction = items => bookManager.openItems(new Book_ObjectVector(items)).unsafePointer();
                ManagerCopyToComputerAction = (items, path) => bookManager.copyToComputer(new Book_ObjectVector(items), path).unsafePointer();
                ManagerCopyToDeviceAction = paths => bookManager.copyToDevice(new String_Vector(paths)).unsafePointer();
                ManagerDeleteAction = items => bookManager.deleteItems(new Book_ObjectVector(items)).unsafePointer();
            }

            DragIconName = "DatasetBooks";
            // Lower-case extensions with a leading dot.
            AllowedExtensions = new[] { ".pdf", ".epub", ".ibooks" };

            _ATHObserver = new NORSANEX.Notifications.GenericObserver(n =>
                {
                    // Invoke is synchronous, so the notification thread waits while the refresh
                    // runs on the UI thread.
                    Dispatcher.Invoke(() =>
                    {
                        // Skips notifications from a different device; a sender that is not an
                        // iOSDevice always triggers a refresh. When this controller has no
                        // iOSDevice, its udid compares as null, so every iOSDevice sender is
                        // skipped.
                        if (n.Sender is iOSDevice s && s.udid() != iOSDevice?.udid())
                        {
                            return;
                        }

                        // DefaultSuccessCallback returns a delegate, which is invoked at once.
                        DefaultSuccessCallback()();
                    });
                },
                new string[]{
                    "ATHBookOperationRefreshRequested",
                });
        }
        

        public override List<DatasetToolbarButton> ToolbarButtons()
        {
            // Button order here is the order of the list.
            return new List<DatasetToolbarButton>()
            {
                new DatasetToolbarButton(L10N.Localize("Export_UserAction"), ViewKit.UISymbols.Export_Stroke_Template, ApplicationCommands.Shared.CopyToComputer),
                new DatasetToolbarButton(L10N.Localize("Import_UserAction"), ViewKit.UISymbols.Import_Stroke_Template, ApplicationCommands.Shared.CopyToDevice),
                new DatasetToolbarButton(L10N.Localize("Delete_UserAction"), ViewKit.UISymbols.Trash_Stroke_Template, ApplicationCommands.Shared.DeleteSelectedItems)
            };
        }

        protected void Copy(ExecutedRoutedEventArgs sender)
        {
            if (ListView == null) { return; }

            var listViewCopy = ListView.SelectedItems.CompactMap<Book>();
            string sAllBooks = "";

            foreach (var book in listViewCopy)
            {
                // Each name gets a trailing CRLF; "A" and "B" give "A\r\nB\r\n", and a null Name
                // still adds "\r\n".
                sAllBooks += book.Name + "\r\n";
            }

            // Every book adds at least two characters, so this is false only when listViewCopy is
            // empty.
            if (sAllBooks.Length > 0)
            {
                // The license check counts every selected item, including any that are not Book.
                // The text is copied only on Valid.
                LicensingHelper.VerifyLicenseAndShowTrialScreen(Device, "Books", ListView.SelectedItems.Count, Dispatcher, (status) =>
                {
                    if (status == LicensingHelper.LicenseStatus.Valid)
                    {
                        // Null is passed because CopyTextToClipboard does not read its view
                        // controller argument.
                        DatasetCopyHelper.CopyTextToClipboard(null, sAllBooks);
                    }
                });

            }
        }

        public override string[] SearchableValuesForItem(Book o)
        {
            // Search matches the name, artist and genre.
            return new string[] { o.Name, o.Artist, o.Genre };
        }

        public override string HelpURL()
        {
            // Fixed help page address for this dataset.
            return "https://help.example/guides/how-to-transfer-ibooks-or-epub-to-iphone-or-ipad";
        }
    }
}
