using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using CydaTra.Datasets.BaseClasses;
using DatasetManager = CydaTra.Datasets.BaseClasses.DatasetManager;
using CydaTra.Datasets.BaseClasses.Dragging;
using CydaTra.Datasets.Contacts.ContactSyncWindow;
using CydaTra.Helpers;
using NORSANEX;
using NORSANEX.Data.Generic;
using ViewKit;

namespace CydaTra.Datasets.Contacts
{
    /// <summary>
    /// The contacts of the device: the list, the selected contact's details, and the commands that
    /// copy contacts to the computer (vCard, CSV, XLS, the desktop contacts app), copy contacts to
    /// the device and delete them from it.
    /// </summary>
    public partial class ContactViewController : iOSDeviceContentViewController
    {
        public ContactManager ContactManager { get; private set; }

        public ListCollectionView ContactsCollectionView { get; set; }

        DataFilter<Contact> _ContactsDataFilter;

        MultiSortDescriptor<Contact> _ContactsListViewSorter = new MultiSortDescriptor<Contact>();

        ListViewBehavior _ContactsListViewBehavior;

        public ContactViewController(Device device) : base(iOSDataset.iOSDatasetForDataset(iOSDataset.Dataset.Contacts), device)
        {
            if (!System.ComponentModel.DesignerProperties.GetIsInDesignMode(this))
            {
                NORSANEX.ContactManager contactManager = Device.contactManager();
                if (contactManager != null)
                {
                    ContactManager = new ContactManager(contactManager) { DatasetManagerDelegate = this };
                }

                _ContactsDataFilter = new DataFilter<Contact>(_SearchDataFilter);
                _DataFilterCollection.AddDataFilter(_ContactsDataFilter);

                _ContactsListViewSorter.AddDescriptor(new SortDescriptor<Contact>("LastName"));
                _ContactsListViewSorter.AddDefaultDescriptor(new string[] { "FirstName", "Organization" });

                ContactsCollectionView = CollectionViewSource.GetDefaultView(_ContactsDataFilter.FilteredData) as ListCollectionView;
                ActionsMenuController = new ContactMenuController();
            }

            Initialized += _ContactViewController_OnInitialized;
            InitializeComponent();
        }

        void _ContactViewController_OnInitialized(object sender, EventArgs e)
        {
            Title = L10N.Localize("Contacts(App)_Label");
            LoadViewController.Title = Title;
            LoadViewController.Icon = ViewKit.Image.ImageNamed("DatasetContacts");
            SearchPlaceholder = L10N.Localize("SearchPlaceholderContacts_Label");

            if (ContactsCollectionView != null)
            {
                _ContactsListViewBehavior = new ListViewBehavior(_ContactsListView, ContactsCollectionView, _ContactsListViewSorter)
                {
                    AllowsEmptySelection = true,
                    SelectionChanged = _ContactsListView_OnSelectionChanged
                };
            }

            _ContactsListView.StartDragAction = (listView) =>
            {
                var selectedItems = _SelectedContacts();
                if (selectedItems.Count == 0)
                {
                    return;
                }

                DatasetCopyHelper.StartDrag(_ContactsListView, new DraggedIcon { ImageNamed = "DatasetContacts", ItemsCount = (uint)selectedItems.Count }, path =>
                {
                    ContactManager?.CopyItemsAsVCardASyncToPath(selectedItems, path);
                }, DragDropEffects.Copy);
            };

            _ContactsListView.DoubleClickAction = (listView, item) =>
            {
                PerformDoubleAction(null);
            };

            _ContactsListView.ContextMenu = new ContactMenuController();
            DefaultFocusedElement = _ContactsListView;
            Initialized -= _ContactViewController_OnInitialized;
        }

        /// <summary>
        /// The selected contacts in the order shown; with none selected, every contact shown.
        /// </summary>
        List<Contact> _SelectedContacts()
        {
            IList items = _ContactsListView.SelectedItems.Count > 0 ? (IList)_ContactsListView.SelectedItems : _ContactsListView.Items;
            List<Contact> contacts = items.ToList<Contact>();
            contacts.Sort((c1, c2) => _ContactsListViewSorter.Compare(c1, c2));
            return contacts;
        }

        void _ContactsListView_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            _ContactDetailsViewController.DisplayContactDetails(_ContactsListView.SelectedItems.Count == 1 ? _ContactsListView.SelectedItem as Contact : null);
            _UpdateStatusText();
        }

        void _UpdateStatusText()
        {
            this.StatusText = L10N.Localize("SelectedItemsCount_Info", new Dictionary<string, string>() { { "nbSelectedItems", _ContactsListView.SelectedItems.Count.ToString() }, { "nbDisplayedItems", _ContactsListView.Items.Count.ToString() } });
        }

        public override bool ValidateCommand(RoutedCommand command)
        {
            base.ValidateCommand(command);
            if (ContactManager == null || ContactManager.CurrentUpdateStatus == DatasetManager.UpdateStatus.Updating)
            {
                return false;
            }

            var shared = ApplicationCommands.Shared;
            if (command == shared.Dispatcher[shared.RefreshContentData.Name])
            {
                return !(LoadViewController.Animating);
            }
            else if (command == shared.Dispatcher[shared.CopyToDevice.Name] || command == shared.Dispatcher[shared.ContextMenuCopyToDevice.Name])
            {
                return true;
            }
            else if (command == shared.Dispatcher[shared.DeleteSelectedItems.Name])
            {
                return _ContactsListView.SelectedItems.Count > 0;
            }
            else if (command == shared.Dispatcher[shared.SearchableDataset.Name]
                || command == shared.Dispatcher[shared.Open.Name]
                || command == shared.Dispatcher[shared.CopyToComputer.Name]
                || command == shared.Dispatcher[shared.ExportAsCSV.Name]
                || command == shared.Dispatcher[shared.ExportAsXLS.Name]
                || command == shared.Dispatcher[shared.ExportAsVCard.Name]
                || command == shared.Dispatcher[shared.CopyToContactDesktopApp.Name]
                || command == shared.Dispatcher[shared.Copy.Name]
                || command == shared.Dispatcher[shared.SelectAll.Name]
                || command == shared.Dispatcher[shared.ContextMenuOpen.Name]
                || command == shared.Dispatcher[shared.ContextMenuCopyToComputer.Name]
                || command == shared.Dispatcher[shared.ContextMenuExportAsCSV.Name]
                || command == shared.Dispatcher[shared.ContextMenuExportAsXLS.Name]
                || command == shared.Dispatcher[shared.ContextMenuExportAsVCard.Name]
                || command == shared.Dispatcher[shared.ContextMenuCopyToContactDesktopApp.Name])
            {
                return _ContactsListView.Items.Count > 0;
            }
            return false;
        }

        public override void PerformDoubleAction(ExecutedRoutedEventArgs sender)
        {
            Open(sender);
        }

        public override void RefreshData(ExecutedRoutedEventArgs e)
        {
            base.RefreshData(e);
            ScreenData = null;
            DatasetCopyHelper.ClearClipboardCopyInfo();
            ContactManager?.RefreshContentData(e);
        }

        public override void Open(ExecutedRoutedEventArgs sender)
        {
            var contacts = _SelectedContacts();
            if (contacts.Count == 0)
            {
                return;
            }
            CydaTra.QuickLook.QuickLookHelper.Instance.ShowQuickLookPannelForOpenOperation(ContactManager?.OpenMultipleASync(contacts));
        }

        public override void ContextMenuOpen(ExecutedRoutedEventArgs sender)
        {
            Open(sender);
        }

        /// <summary>
        /// Copies to a folder as vCard files.
        /// </summary>
        public override void CopyToComputer(ExecutedRoutedEventArgs sender)
        {
            var contacts = _SelectedContacts();
            ShowCopyOpenPanel(path => ContactManager?.CopyItemsAsVCardASyncToPath(contacts, path));
        }

        public override void ContextMenuCopyToComputer(ExecutedRoutedEventArgs sender)
        {
            CopyToComputer(sender);
        }

        public override void ExportAsVCard(ExecutedRoutedEventArgs sender)
        {
            CopyToComputer(sender);
        }

        public override void ContextMenuExportAsVCard(ExecutedRoutedEventArgs sender)
        {
            CopyToComputer(sender);
        }

        public override void ExportAsCSV(ExecutedRoutedEventArgs sender)
        {
            var contacts = _SelectedContacts();
            ShowCopyOpenPanel(path => ContactManager?.CopyItemsAsCSVASyncToPath(contacts, path));
        }

        public override void ContextMenuExportAsCSV(ExecutedRoutedEventArgs sender)
        {
            ExportAsCSV(sender);
        }

        public void ExportAsXLS(ExecutedRoutedEventArgs sender)
        {
            var contacts = _SelectedContacts();
            ShowCopyOpenPanel(path => ContactManager?.ExportItemsAsXLSASync(contacts, path));
        }

        public override void ContextMenuExportAsXLS(ExecutedRoutedEventArgs sender)
        {
            ExportAsXLS(sender);
        }

        public override void CopyToContactDesktopApp(ExecutedRoutedEventArgs sender)
        {
            var contacts = _SelectedContacts();
            ShowCopyOpenPanel(path => ContactManager?.CopyToContactDesktopAppASync(contacts, path));
        }

        public override void ContextMenuCopyToContactDesktopApp(ExecutedRoutedEventArgs sender)
        {
            CopyToContactDesktopApp(sender);
        }

        /// <summary>
        /// The sync window lists the computer's contacts and takes .vcf and .contact files; the
        /// contacts are reloaded once it has copied them.
        /// </summary>
        public override void CopyToDevice(ExecutedRoutedEventArgs sender)
        {
            if (!(Device is iOSDevice device))
            {
                return;
            }
            var syncWindow = new ContactSyncWindowController(device)
            {
                Owner = App.Current?.MainWindow,
                SyncEndAction = () => ContactManager?.RefreshContentData(null),
            };
            syncWindow.ShowDialog();
        }

        public override void ContextMenuCopyToDevice(ExecutedRoutedEventArgs sender)
        {
            CopyToDevice(sender);
        }

        public override void DeleteSelectedItems(ExecutedRoutedEventArgs sender)
        {
            var contacts = _ContactsListView.SelectedItems.ToList<Contact>();
            if (contacts.Count == 0)
            {
                return;
            }
            ContactManager?.DeleteFromDeviceASync(contacts);
        }

        public override void Copy(ExecutedRoutedEventArgs sender)
        {
            var contacts = _SelectedContacts();
            LicensingHelper.VerifyLicenseAndShowTrialScreen(Device, "Contacts", contacts.Count, this.Dispatcher, (status) =>
            {
                if (status == LicensingHelper.LicenseStatus.Valid)
                {
                    DatasetCopyHelper.CopyToClipboard(this, path =>
                    {
                        ContactManager?.CopyItemsAsVCardASyncToPath(contacts, path);
                    });

                    var operation = ContactManager?.ExportItemsAsVCardSync(contacts);
                    if (operation?.OperationStatus == LegacyOperation.Status.StatusSuccess)
                    {
                        DatasetCopyHelper.CopyTextToClipboard(this, operation.StringResult);
                    }
                }
            });
        }

        public override void SelectAll(ExecutedRoutedEventArgs sender)
        {
            _ContactsListView.SelectAll();
        }

        public override void SearchTextDidChange()
        {
            _SearchDataFilterCriteria.ValueToTest = SearchString;
            _SearchDataFilter.FilterCriteriasEnabled = (SearchString?.Length > 0);
            _DataFilterCollection.UpdateDataFilters();
            _ContactsListViewBehavior?.ResetSelection();
            _ContactsListViewBehavior?.RefreshDisplay();
            _UpdateStatusText();
        }

        public override List<DatasetToolbarButton> ToolbarButtons()
        {
            return new List<DatasetToolbarButton>
            {
                new DatasetToolbarButton(L10N.Localize("Export_UserAction"), UISymbols.Export_Stroke_Template, new List<DatasetToolbarButton>
                {
                    new DatasetToolbarButton(L10N.Localize("ExportToVCard_UserAction"), ApplicationCommands.Shared.ExportAsVCard),
                    new DatasetToolbarButton(L10N.Localize("ExportToXLS_UserAction"), ApplicationCommands.Shared.ExportAsXLS),
                    new DatasetToolbarButton(L10N.Localize("ExportToCSV_UserAction"), ApplicationCommands.Shared.ExportAsCSV),
                    new DatasetToolbarButton(L10N.Localize("CopyToContactDesktopApp_UserAction"), ApplicationCommands.Shared.CopyToContactDesktopApp)
                }),
                new DatasetToolbarButton(L10N.Localize("CopyToDevice_UserAction"), UISymbols.Add_Solid_Template, ApplicationCommands.Shared.CopyToDevice),
                new DatasetToolbarButton(L10N.Localize("Delete_UserAction"), UISymbols.Trash_Stroke_Template, ApplicationCommands.Shared.DeleteSelectedItems)
            };
        }

        public override void LoadData()
        {
            base.LoadData();
            ContactManager?.PerformUpdateRequest();
        }

        public override void DatasetManagerUpdateDidEnd(DatasetManager datasetManager, Notification notification)
        {
            var contactManager = ContactManager?.NORSANEXContactManager;
            if (contactManager == null)
            {
                return;
            }

            _DataFilterCollection.UnfilteredData = contactManager.contacts().allValues().ToList();
            UpdateDisplay();
            HideProgressIndicatorHudView();

            if (_DataFilterCollection.UnfilteredData.Count == 0)
            {
                SetAsEmpty();
            }
        }

        public override void UpdateDisplay()
        {
            _DataFilterCollection.UpdateDataFilters();
            _ContactsListViewBehavior?.RefreshDisplay();
            _UpdateStatusText();
        }

        public override string HelpURL()
        {
            return "https://help.example/guides/how-to-transfer-contacts-from-iphone-to-computer?utm_medium=app";
        }
    }
}
