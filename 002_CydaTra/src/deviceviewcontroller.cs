/*
 * Shows one device as a sidebar beside a content area that holds one page controller at a time.
 * The pages are Summary, Data, Tools and Settings, and each is created by its Show method. Each
 * constructor sets the first page, a dataset or a wizard. ViewDidLoad gives the sidebar the item
 * and a weak reference to this page, and then, after a short delay, selects the starting sidebar
 * entry, whose action calls the matching Show method. Restorable devices instead go straight to
 * Tools with a reinstall wizard. Each change of ContentViewController animates the swap, updates
 * whether files may be dropped on the content and runs a pending OnLoad once. Command routing,
 * help and DeviceViewer calls are passed on to the current page. Dropping files starts a
 * quick-transfer wizard.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BetterDP;
using ViewKit;
using NORSANEX;
using CydaTra.Wizards;
using CydaTra.Wizards.QuickTransfer;
using System.Timers;
using CydaTra.UserInteraction;
using CydaTra.Wizards.Reinstall;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Controls.Primitives;
using NORSANEX.UICustom;
namespace CydaTra
{
    public partial class DeviceViewController : ViewController, ICommandRouter, HelpURLProvider, CydaTra.DeviceViewer
    {
        [DP] public DeviceItem Item              { get { return this.Get<DeviceItem>(); } set { this.Set(value); } }
        [DP] public UserControl ContentViewController { get { return this.Get<UserControl>(); } set { this.Set(value); } }
        [DP] public bool IsDragging                                  { get { return this.Get<bool>(); } set { this.Set(value); } }

        /// <summary>
        /// The order matches the sidebar's four-entry list, and ViewDidLoad selects index 0 to 3
        /// from it.
        /// </summary>
        public enum DevicePage { Summary, Data, Tools, Settings }
        /// <summary>
        /// Called once with the first page that loads, then set to null.
        /// </summary>
        private Action<UserControl> OnLoad;
        /// <summary>
        /// True only while the Summary page is shown; it gates drops on the content area.
        /// </summary>
        private bool CanDropOnContent;
        private DevicePage InitialPage;
        /// <summary>
        /// Used only by the first page created; ContentViewControllerDidChange clears it
        /// afterwards.
        /// </summary>
        private Dataset InitialDataset;
        private WizardWindowController Wizard;

        static DeviceViewController() { 
            DP.InitializeProperties(typeof(DeviceViewController));
        }
        /// <summary>
        /// Opens on the Data page showing the given dataset.
        /// </summary>
        public DeviceViewController(DeviceItem item, Dataset dataset, Action<UserControl> onLoad = null)
        {
            Item = item;
            InitialPage = DevicePage.Data;
            InitialDataset = dataset;
            OnLoad = onLoad;
            InitializeComponent();
        }
        public DeviceViewController(DeviceItem item, DevicePage page = DevicePage.Summary, Action<UserControl> onLoad = null)
        {
            Item = item;
            InitialPage = page;
            OnLoad = onLoad;
            InitializeComponent();
        }
        /// <summary>
        /// Opens on the Tools page with the given wizard.
        /// </summary>
        public DeviceViewController(DeviceItem item, WizardWindowController wizard, Action<UserControl> onLoad = null)
        {
            Item = item;
            Wizard = wizard;
            InitialPage = DevicePage.Tools;
            OnLoad = onLoad;
            InitializeComponent();
        }
        protected override void ViewDidLoad()
        {
            base.ViewDidLoad();
            SidebarViewController.Item = Item;
            // The sidebar keeps this page weakly and calls back into it through that reference.
            SidebarViewController.DeviceViewController = new Weak<DeviceViewController>(this);
            // The first page is chosen 100 ms after load and through the sidebar, so the
            // highlighted entry and the shown page match. SelectItem with true runs the entry's
            // action, which calls the Show method.
            DispatcherTimerHelper.Once(TimeSpan.FromMilliseconds(100), () => {
                if (Item.Device is iOSRestorableDevice)
                {
                    InitialPage = DevicePage.Tools;
                    // The wizard passed in is reused; otherwise a reinstall wizard is made.
                    // Closing that wizard clears the main window's detail, leaving this device
                    // page.
                    Wizard = Wizard ?? new ReinstallWizardWindowController(Item.Device);
                    Wizard.Adapter.OnClose = _ => {
                        var mainWindow = App.Current?.MainWindowController;
                        if (mainWindow != null) mainWindow.DetailViewController = null;
                    };
                    ShowTools();
                }
                else
                {
                    switch (InitialPage)
                    {
                        // The index is the entry's position in the sidebar list.
                        case DevicePage.Summary: SidebarViewController.SelectItem(0, true); break;
                        case DevicePage.Data: SidebarViewController.SelectItem(1, true); break;
                        case DevicePage.Tools: SidebarViewController.SelectItem(2, true); break;
                        case DevicePage.Settings: SidebarViewController.SelectItem(3, true); break;
                    }
                }
            });
            // When content already exists at load, OnLoad runs here. Otherwise
            // ContentViewControllerDidChange runs it on the first page's Loaded.
            if (OnLoad != null && ContentViewController is UserControl content) { OnLoad(content); OnLoad = null; }
        }
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property.Name == "ContentViewController")
            {
                ContentViewControllerDidChange(e.OldValue as UserControl, e.NewValue as UserControl);
            } 
            else if (e.Property.Name == "IsDragging")
            {
                if (IsDragging)
                {
                    // The drop animation plays only while a drag is over either dragging view.
                    AnimationViewController.Play();
                } 
                else
                {
                    AnimationViewController.Stop();
                }
            }
        }
        /// <summary>
        /// When both old and new pages exist, the content slides over 0.3 s. The default is
        /// SlideFromRight; it becomes SlideFromLeft only when both are IndexedElement and the old
        /// IndexPath is smaller. Example: going from Summary (index 0) to Tools (index 2) slides
        /// from the left, and going back slides from the right. When only one side exists, the
        /// content is set or cleared at once.
        /// </summary>
        void ContentViewControllerDidChange(UserControl oldController, UserControl newController)
        {
            if (oldController != null && newController != null)
            {
                AnimatedContentControl.AnimationStyle style = AnimatedContentControl.AnimationStyle.SlideFromRight;
                if (oldController is IndexedElement oldIndexed && newController is IndexedElement newIndexed)
                {
                    if (oldIndexed.IndexPath < newIndexed.IndexPath)
                    {
                        style = AnimatedContentControl.AnimationStyle.SlideFromLeft;
                    }
                }
                ContentView.SetContent(newController, style, 0.3);
            }
            else if (oldController != null)
            {
                ContentView.SetContent(null, AnimatedContentControl.AnimationStyle.None, 0);
            }
            else if (newController != null)
            {
                ContentView.SetContent(newController, AnimatedContentControl.AnimationStyle.None, 0);
            }
            else
            {
                ContentView.SetContent(null, AnimatedContentControl.AnimationStyle.None, 0);
            }
            CanDropOnContent = ContentViewController is DeviceSummaryViewController;
            // Pending user-interaction data is processed after every page swap, once the new
            // content is in place.
            UserInteractionManager.Instance.ProcessPendingData();
            // OnLoad runs once, on the new page's Loaded, after the page has built its content on
            // appear.
            if (OnLoad is Action<UserControl> onLoad && newController != null)
            {
                OnLoad = null;
                // The handler removes itself before calling onLoad, so the callback fires only
                // once, even if the page loads again.
                RoutedEventHandler loaded = null;
                loaded = (o, a) => { newController.Loaded -= loaded; onLoad(newController); };
                newController.Loaded += loaded;
            }
            // One time only
            InitialDataset = null;
            // Later pages open without the initial dataset or wizard.
            Wizard = null;
        }
        public void ShowSummary()
        {
            // The first callback marks Data (index 1) without running its action and then shows
            // the given dataset directly. The second selects Tools and runs its action. Both
            // callbacks capture this page weakly.
            DeviceSummaryViewController controller = new DeviceSummaryViewController(Item, Weak.Action(this, (DeviceViewController self, Dataset dataset) => {
                if (self != null) self.SidebarViewController.SelectItem(1, false);
                self?.ShowData(dataset);
            }), Weak.Action(this, (DeviceViewController self) => {
                if (self != null) self.SidebarViewController.SelectItem(2, true);
            }));
            // This IndexPath is what ContentViewControllerDidChange compares to pick the slide
            // direction. With no selection, a default IndexPath is used.
            controller.IndexPath = SidebarViewController.ListViewController.SelectedItemIndexPath ?? new IndexPath();
            ContentViewController = controller;
        }
        public void ShowData()
        {
            // Passes InitialDataset, which is null after the first page change.
            ShowData(InitialDataset);
        }
        public void ShowData(Dataset dataset)
        {
            DeviceDataViewController controller = new DeviceDataViewController(Item, dataset);
            controller.IndexPath = SidebarViewController.ListViewController.SelectedItemIndexPath ?? new IndexPath();
            ContentViewController = controller;
        }
        public void ShowTools()
        {
            DeviceToolsViewController controller = new DeviceToolsViewController(Item, Wizard);
            controller.IndexPath = SidebarViewController.ListViewController.SelectedItemIndexPath ?? new IndexPath();
            ContentViewController = controller;
        }
        public void ShowSettings()
        {
            DeviceSettingsViewController controller = new DeviceSettingsViewController(Item, DeviceSettingsViewController.Kind.Normal); 
            controller.IndexPath = SidebarViewController.ListViewController.SelectedItemIndexPath ?? new IndexPath();
            ContentViewController = controller;
        }

        #region Services
        #region ICommandRouter
        /// <summary>
        /// Commands go to the sidebar first, then to the current page.
        /// </summary>
        public object[] CommandTargets { get { return new object[] { SidebarViewController, ContentViewController }; } }
        #endregion
        #region HelpURLProvider
        public string HelpURL()
        {
            return (ContentViewController as HelpURLProvider)?.HelpURL();
        }
        #endregion
        #region DeviceViewer
        /// <summary>
        /// Uses the page's device id when the page is a DeviceViewer and returns one; otherwise it
        /// uses the device's uid.
        /// </summary>
        public string DeviceID => (ContentViewController as DeviceViewer)?.DeviceID ?? Item.Device.uid();
        public string LocationScheme => (ContentViewController as DeviceViewer)?.LocationScheme;
        public void ShowScreen(ScreenData data)
        {
            (ContentViewController as DeviceViewer)?.ShowScreen(data);
        }
        public bool ShowHint(HintData data)
        {
            // Returns false when the current page is not a DeviceViewer.
            return (ContentViewController as DeviceViewer)?.ShowHint(data) ?? false;
        }
        #endregion
        #endregion
        #region Dragging

        void ValidateDragOnSidebar(object sender, FileDraggingView.ValidateDragEventArgs e)
        {
            // The sidebar accepts at least one dragged path, but only for a physical device that
            // is not an iPod classic. It always marks the event handled.
            e.AllowDragging = e.DraggedPaths?.Count() > 0 && Item.IsPhysicalDevice && !Item.IsiPodClassic;
            e.Handled = true;
        }
        void ValidateDragOnContent(object sender, FileDraggingView.ValidateDragEventArgs e)
        {
            e.AllowDragging = e.DraggedPaths?.Count() > 0 && Item.IsPhysicalDevice && !Item.IsiPodClassic && CanDropOnContent;
            // The content area accepts drops only on the Summary page. On other pages the event is
            // left unhandled, so it can travel on.
            e.Handled = CanDropOnContent;
        }
        void UpdateIsDragging(object sender, RoutedEventArgs e)
        {
            // True while a drag is over either the sidebar or the content view.
            IsDragging = SidebarDraggingView.IsDragging || ContentDraggingView.IsDragging;
        }
        void PerformDragOperation(object sender, FileDraggingView.PerformDragOperationEventArgs e)
        {
            // Drops with no paths, or with no main window, are ignored. Otherwise a quick-transfer
            // wizard opens for this device with the dropped paths.
            if (!(e.DraggedPaths?.Count() > 0)) return;
            var mainWindow = App.Current?.MainWindow as MainWindowController;
            if (mainWindow == null) return;
            WizardWindowController controller = new QuickTransferWizardWindowController(Item.Device, e.DraggedPaths.ToList());
            mainWindow.ShowWizard(controller, this.Item);
        }
        #endregion
    }
}
