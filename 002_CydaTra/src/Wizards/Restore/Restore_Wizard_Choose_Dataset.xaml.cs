/*
 * Lets the user choose which data sets of a source backup to restore or transfer. The constructor
 * builds one checked item for each data set in the backup. The per-item checkboxes and the
 * select-all box keep each other in step, and the first change shows a partial-restore warning
 * once. Save counts the checked items and records the unchecked data-set flags as a bitmask, which
 * DatasetsToRemove returns. Cancel resets the checkboxes from the last saved mask. Both buttons go
 * back to the previous page and remove this page from the wizard.
 */
using System.Windows;

namespace CydaTra.Wizards.Restore
{
    using System;
    using System.ComponentModel;
    using System.Windows.Controls;
    using System.Linq;
    using System.Windows.Data;
    using BetterDP;
    using NORSANEX;
    using CydaTra.UICustom.DialogBox;

    public partial class RestoreWizardChooseDatasetViewController : WizardWindowDelegate
    {
        public override BehaviorStyle Behavior
        {
            get { return BehaviorStyle.Transient; }
        }
		
        public RestoreWizardChooseDatasetViewController(NORSANEX.Backup backup)
        {
            _sourceBackup = backup;
            InitializeComponent();
            // The items are loaded, and the sorted view refreshed, before DataContext is set, so
            // the first binding pass already sees the full list.
            _DatasetItems = new ObservableCollection<iOSDatasetItem>();
            _CollectionView = CollectionViewSource.GetDefaultView(_DatasetItems);
            _CollectionView.SortDescriptions.Add(new SortDescription("Title", ListSortDirection.Ascending));
            _LoadDatasets();
            DataContext = this;
        }

        private ObservableCollection<iOSDatasetItem> _DatasetItems { get; set; }

        private ICollectionView _CollectionView
        {
            get { return (ICollectionView)this.GetValue(__CollectionViewProperty); }
            set { this.SetValue(__CollectionViewProperty, value); }
        }

        private static DependencyProperty __CollectionViewProperty
            = DependencyProperty.Register("_CollectionView", typeof(ICollectionView), typeof(RestoreWizardChooseDatasetViewController), new PropertyMetadata(null));

        private bool _SelectAllIsChecked
        {
            get { return (bool)GetValue(__SelectAllIsCheckedProperty); }
            set { SetValue(__SelectAllIsCheckedProperty, value); }
        }

        private static DependencyProperty __SelectAllIsCheckedProperty
            = DependencyProperty.Register("_SelectAllIsChecked", typeof(bool), typeof(RestoreWizardChooseDatasetViewController), new PropertyMetadata(true));

        /// <summary>
        /// Both counts start as the number of listed data sets. SelectedDatasetsCount changes only
        /// when Save is clicked.
        /// </summary>
        public int SelectedDatasetsCount { get; set; }
        public int TotalDatasetsCount { get; set; }

        private NORSANEX.Backup _sourceBackup;
        private bool _isTransfer;
        private bool _didDisplayWarning;
        /// <summary>
        /// A bitmask of the data-set flags left unchecked at the last Save. It is 0 until then,
        /// meaning nothing is removed.
        /// </summary>
        private UInt32 _datasetsToRemove;

        public UInt32 DatasetsToRemove()
        {
            return _datasetsToRemove;
        }

        /// <summary>
        /// ORs together the flags of the unchecked items. For example, unchecked items with flags
        /// 0x2 and 0x8 give 0xA.
        /// </summary>
        private void _BuildDatasetsToRemove()
        {
            UInt32 newval = 0;
            foreach (var datasetItem in _DatasetItems)
            {
                if (!datasetItem.IsChecked)
                {
                    newval = newval | datasetItem.Dataset;
                }
            }
            _datasetsToRemove = newval;
        }

        public override void WillBecomeActive()
        {
            _isTransfer = Wizard is TransferWizardWindowController;
            // In a transfer wizard, the size column is collapsed to zero width.
            if (_isTransfer) _SizeColumn.Width = 0;
        }

        public override void DidBecomeActive()
        {
            if (Wizard == null) return;
            Title = Wizard is TransferWizardWindowController
                ? L10N.Localize("ChooseDataToTransfer_Title")
                : L10N.Localize("ChooseDataToRestore_Title");
            Wizard.RightButtonText = L10N.Localize("Save_UserConfirmation");
            Wizard.RightButtonCustomAction = _DoneClicked;
            Wizard.LeftButtonVisible = true;
            Wizard.LeftButtonText = L10N.Localize("Cancel_UserAction");
            Wizard.LeftButtonEnabled = true;
            Wizard.LeftButtonCustomAction = _CancelClicked;
        }

        public override void WillResignActive()
        {
            base.WillResignActive();
        }

        public override string HelpURL()
        {
            if (Wizard is TransferWizardWindowController)
            {
                return "https://support.example/guides/how-to-transfer-data-from-an-iphone-ipad-or-ipod-touch-to-another-device?utm_medium=app";
            }
            return "https://support.example/guides/how-to-restore-an-iphone-ipad-or-ipod-touch-from-an-itunes-backup?utm_medium=app";
        }

        
        private void _LoadDatasets()
        {
            // A null list leaves the page empty. Data sets that are not in the backup are skipped.
            var datasets = iOSDataset.iOSDatasetsForDatasets(_sourceBackup.dataSets())?.ToList();
            if (datasets == null) return;
            foreach (var dataset in datasets)
            {
                if (!dataset.isInBackup())
                    continue;
                // The flag goes through int to uint so it can be stored in the bitmask, and it is
                // cast back to look up the size.
                var item = new iOSDatasetItem { Dataset = (uint)(int)dataset.datasetFlag() };
                var icon = ViewKit.Image.ImageNamed(dataset.defaultIconName());
                if (icon != null)
                    item.Icon =  icon;
                item.Title = dataset.localizedTitle();
                item.MustRestore = dataset.mustRestore();
                item.IsChecked = true;
                var size = _sourceBackup.sizeOfDataset((iOSDataset.Dataset)item.Dataset);
                item.Size = size;
                if (item.MustRestore)
                {
                    item.Subtitle = _isTransfer
                        ? L10N.Localize("DatasetMustBeTransferred_Info")
                        : L10N.Localize("DatasetMustBeRestored_Info");
                }
                _DatasetItems.Add(item);
            }
            // Every item starts checked, so the selected count equals the total and select-all is
            // checked.
            SelectedDatasetsCount = _DatasetItems.Count;
            TotalDatasetsCount = SelectedDatasetsCount;
            _SelectAllIsChecked = true;
            _CollectionView.Refresh();
        }

        /// <summary>
        /// Select-all sets every item except those marked MustRestore, which stay checked whatever
        /// the box says.
        /// </summary>
        private void _SelectAllClicked(object sender, RoutedEventArgs e)
        {
            CheckBox checkbox = sender as CheckBox;
            if (checkbox == null) return;
            _ApplySelectAll(checkbox.IsChecked == true);
            e.Handled = true;
            _DisplayWarningIfNeeded();
        }

        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            // Select-all ends up checked only if every item is checked. An empty list leaves it
            // checked.
            _UpdateSelectAllCheckbox();
            e.Handled = true;
            _DisplayWarningIfNeeded();
        }

        /// <summary>
        /// Save recounts the checked items and rebuilds the removal mask, which the next page reads
        /// through DatasetsToRemove.
        /// </summary>
        private void _DoneClicked()
        {
            int count = 0;
            foreach (var datasetItem in _DatasetItems)
            {
                if (datasetItem.IsChecked) count++;
            }
            SelectedDatasetsCount = count;
            _BuildDatasetsToRemove();

            if (Wizard == null) return;
            // The wizard returns to the previous page, then drops this transient page.
            Wizard.Previous();
            Wizard?.RemoveController(this);
        }

        private void _CancelClicked()
        {
            foreach (var datasetItem in _DatasetItems)
            {
                // An item is checked exactly when its flag bit is clear in the saved mask. For
                // example, a mask of 0xA unchecks the 0x2 and 0x8 items and rechecks all the rest.
                // Before any Save, the mask is 0, so every item comes back checked.
                datasetItem.IsChecked = ((_datasetsToRemove & datasetItem.Dataset) == 0);
            }

            if (Wizard == null) return;
            Wizard.Previous();
            Wizard?.RemoveController(this);
        }

        private void _UpdateSelectAllCheckbox()
        {
            bool newVal = true;
            foreach (var datasetItem in _DatasetItems)
            {
                if (!datasetItem.IsChecked)
                {
                    newVal = false;
                    break;
                }
            }
            _SelectAllIsChecked = newVal;
        }

        private void _ApplySelectAll(bool select)
        {
            foreach (var datasetItem in _DatasetItems)
            {
                if (!datasetItem.MustRestore)
                    datasetItem.IsChecked = select;
            }
        }

        /// <summary>
        /// The warning appears at most once per page instance, on the first checkbox interaction,
        /// even when that interaction rechecks items.
        /// </summary>
        private void _DisplayWarningIfNeeded()
        {
            if (_didDisplayWarning) return;
            _didDisplayWarning = true;
            DialogBoxWindow.ShowDialogBoxWarning(
                _isTransfer ? L10N.Localize("PartialTransferWarning_Title") : L10N.Localize("PartialRestoreWarning_Title"),
                L10N.Localize(L10N.Localize("ChooseDataToRestoreWarning_Info")),
                "AlertCautionIcon");
        }
    }
} 
