/*
 * Sets up the page that shows one device's data: a list of datasets, and next to it the content
 * page of the selected dataset, taken from DeviceControllerCache. The constructor only stores the
 * item and builds the navigation control. ViewDidAppear attaches the toolbar and the item's events
 * and picks a dataset, and ViewDidDisappear detaches the same ones, so the two must stay paired. A
 * refresh of the item rebuilds the dataset list, and a change of archive either selects the
 * current dataset again or clears the content when that dataset is gone.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using BetterDP;
using NORSANEX;
using CydaTra.Datasets.BaseClasses;
using CydaTra.MainWindow;
using ViewKit;

namespace CydaTra {
    public partial class DeviceDataViewController : ViewController, ICommandRouter, HelpURLProvider, DeviceViewer, IndexedElement {

        static DeviceDataViewController() {
            DP.InitializeProperties(typeof(DeviceDataViewController));
        }

        [DP] private DeviceItem Item { get => this.Get<DeviceItem>(); set => this.Set(value); }
        [DP] private ObservableCollection<Dataset> SectionsCollection { get => this.Get<ObservableCollection<Dataset>>(); set => this.Set(value); }
        [DP] private ICollectionView Datasets { get => this.Get<ICollectionView>(); set => this.Set(value); }
        [DP] public Page ContentController { get => this.Get<Page>(); set => this.Set(value); }
        [DP] public DatasetNavigationViewController DatasetNavigation { get => this.Get<DatasetNavigationViewController>(); set => this.Set(value); }
        [DP] public GenericBlockViewController<DiskUsageWidgetViewController> DiskSpaceViewController { get => this.Get<GenericBlockViewController<DiskUsageWidgetViewController>>(); set => this.Set(value); }
        [DP] public UserControl ScreenController { get => this.Get<UserControl>(); set => this.Set(value); }
        [DP] public HintViewController HintController { get => this.Get<HintViewController>(); set => this.Set(value); }

        /// <summary>
        /// Used only on the first appearance and then cleared, so later appearances fall back to
        /// the dataset last shown.
        /// </summary>
        Dataset InitialDataset { get; set; }

        public ViewKit.IndexPath IndexPath { get; set; } = new ViewKit.IndexPath();

        public DeviceDataViewController(DeviceItem item, Dataset initialDataset) {
            Item=item;
            // The selection handler goes through Weak.Action with this controller as self, and
            // does nothing when self comes back null.
            DatasetNavigation=new DatasetNavigationViewController(item, Weak.Action(this, (DeviceDataViewController self, Dataset o) => self?.SelectDataset(o)));
            InitialDataset=initialDataset;
            InitializeComponent();
        }

        void OnRefresh() {
            UpdateDatasets();
            if(DiskSpaceViewController!=null) { DiskSpaceViewController.DetailsText=DiskUsageWidgetViewController.DiskUsageTitleText(Item); }
        }
        void UpdateDatasets() {
            // A new collection and a new default view are made on each refresh, so a filter set
            // earlier by Search is not part of the new view.
            var datasets=new ObservableCollection<Dataset>(Item.Datasets);
            // The add-shortcut entry is appended last, and only for a physical device that is not
            // an iPod Classic.
            if(!Item.IsiPodClassic&&Item.IsPhysicalDevice) { datasets.Add(new DatasetAddShortcut()); }
            Datasets=CollectionViewSource.GetDefaultView(datasets);
        }

        protected override void ViewDidLoad() {
            base.ViewDidLoad();
            // Only an iPod Classic gets the disk usage block; OnRefresh updates its text only when
            // the block exists.
            if(Item.IsiPodClassic) {
                DiskSpaceViewController=new GenericBlockViewController<DiskUsageWidgetViewController>(L10N.Localize("DiskSpace_Label"), new DiskUsageWidgetViewController(Item), new ViewKit.EdgeInsets(10, 20, 20, 20));
            }
        }

        /// <summary>
        /// Attaches the toolbar, device item and navigation handlers that ViewDidDisappear
        /// detaches, then shows the dataset asked for at creation, the one last shown, or the
        /// first one.
        /// </summary>
        protected override void ViewDidAppear() {
            base.ViewDidAppear();

            // A new toolbar is built on each appearance, because ViewDidDisappear takes the
            // navigation control and search handler off the old one and drops it.
            CachedToolBar=new DeviceToolbarController { Device=Item };
            CachedToolBar.LeftButtons.Add(DatasetNavigation);
            CachedToolBar.OnSearch+=Search;
            ToolbarContainer.Content=CachedToolBar;
            // Set again on each appearance because ViewDidDisappear sets OnSelect to null.
            DatasetNavigation.OnSelect=Weak.Action(this, (DeviceDataViewController self, Dataset o) => self?.SelectDataset(o));

            Item.OnArchiveChanged+=ArchiveChanged;
            Item.OnRefresh+=OnRefresh;
            // Called once right away so the list and disk usage are filled before the first item
            // refresh arrives.
            OnRefresh();

            // Order of choice: the dataset given at creation, else the one the navigation last
            // showed, else the first of the item's datasets; with none of these nothing is
            // selected.
            var dataset=InitialDataset??DatasetNavigation.CurrentItem??Item.Datasets.FirstOrDefault();
            InitialDataset=null;
            if(dataset!=null) { SelectDataset(dataset); }
        }

        /// <summary>
        /// Shows the page of a dataset, taken from the shared cache so that revisiting a category
        /// keeps its state; the add-shortcut entry opens the shortcut wizard instead.
        /// </summary>
        void SelectDataset(Dataset dataset) {
            if(dataset is DatasetAddShortcut) {
                App.Current?.MainWindowController?.ShowWizard(new Wizards.Shortcut.ShortcutWizardWindowController(Item.Device), Item);
                return;
            }
            var controller=DeviceControllerCache.Shared.ControllerForDevice(Item.Device, dataset);
            // Unsubscribing before subscribing again below leaves exactly one handler even when
            // the same page is selected twice in a row.
            if(ContentController is DatasetViewController previous) { previous.OnDataRefresh-=OnDataRefresh; }
            // The old page is told it will resign before the new one is told it will become
            // active, ContentController is swapped, and then the Did calls follow in the same
            // order.
            if(controller!=ContentController) {
                var oldController=ContentController as MainWindowDeviceContentViewController;
                var newController=controller as MainWindowDeviceContentViewController;
                oldController?.WillResignActive();
                newController?.WillBecomeActive();
                ContentController=controller;
                oldController?.DidResignActive();
                newController?.DidBecomeActive();
            }
            if(controller is DatasetViewController current) { current.OnDataRefresh+=OnDataRefresh; }
            DatasetNavigation.CurrentItem=dataset;
            // Records the visit under "data:" plus the scheme; the history can rebuild this view
            // later from the item and dataset.
            DeviceNavigationHistory.Shared.Push("data:"+dataset.Scheme, DeviceNavigationHistory.PushStyle.Normal, () => new DeviceViewController(Item, dataset));
        }

        /// <summary>
        /// A refresh of the shown data also reloads the device item, so the list and disk usage
        /// follow.
        /// </summary>
        void OnDataRefresh() {
            Item.Refresh();
        }

        protected override void ViewDidDisappear() {
            base.ViewDidDisappear();
            
            if(CachedToolBar!=null) {
                CachedToolBar.LeftButtons.Remove(DatasetNavigation);
                CachedToolBar.OnSearch-=Search;
                CachedToolBar=null;
            }
            // Detaches from the shown page so it no longer refreshes this item while hidden.
            if(ContentController is DatasetViewController) { (ContentController as DatasetViewController).OnDataRefresh-=OnDataRefresh; }

            Item.OnArchiveChanged-=ArchiveChanged;
            DatasetNavigation.OnSelect=null;

            Item.OnRefresh-=OnRefresh;
            HintController=null;
        }

        private void ArchiveChanged() {
            var selected=DatasetNavigation.CurrentItem;
            // The selected dataset still exists when the new list holds one that IsEqual finds
            // equal to it; then it is shown again and the content stays.
            if(selected!=null&&Item.Datasets.FirstOrDefault(o => o.IsEqual(selected))!=null) { SelectDataset(selected); return; }
            if(ContentController!=null) {
                var removedController=ContentController as DeviceContentViewController;
                removedController?.WillBeRemovedByMainWindowController();    // "Manually" call "WillBeRemoved" here, before setting the ContentController to null
                ContentController = null;
                removedController?.HasBeenRemovedByMainWindowController();   // "Manually" call "HasBeenRemoved" here, after setting the ContentController to null
                DatasetNavigation.CurrentItem=null;
            }
        }
    }
}
