/*
 * Hosts a device's summary page. Each time the page appears it builds a toolbar, a shortcuts
 * widget and four block widgets (information, disk space, battery, quick actions), and each time
 * it disappears it unhooks handlers and drops them. Toolbar search text is pushed down into the
 * widgets. Item.OnRefresh keeps the battery block's visibility and the disk-space button title
 * current. A block's button or a click on the block opens an expanded copy in ExpandedWidget
 * through Expand, and the expanded device-info and battery views can export to a file chosen in a
 * save dialog.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BetterDP;
using ViewKit;
using NORSANEX;
using System.Windows.Input;
using CydaTra.UICustom.DialogBox;

namespace CydaTra
{
    public partial class DeviceSummaryViewController : ViewController, HelpURLProvider, IndexedElement
    {
		[DP] public DeviceItem Item { get => this.Get<DeviceItem>(); set => this.Set(value); }
		Action<Dataset> ShowDataset { get; set; }
		Action ShowTools { get; set; }
		/// <summary>
		/// Holds at most one expanded block; assigning a new one replaces the previous one, and the
		/// close button sets it back to null.
		/// </summary>
		[DP] BlockViewController ExpandedWidget { get => this.Get<BlockViewController>(); set => this.Set(value); }
		[DP] ShortcutWidgetViewController ShortcutsController { get => this.Get<ShortcutWidgetViewController>(); set => this.Set(value); }
		[DP] GenericBlockViewController<DeviceInfoWidgetViewController> InfoViewController { get => this.Get<GenericBlockViewController<DeviceInfoWidgetViewController>>(); set => this.Set(value); }
		[DP] GenericBlockViewController<DiskUsageWidgetViewController> DiskSpaceViewController { get => this.Get<GenericBlockViewController<DiskUsageWidgetViewController>>(); set => this.Set(value); }
		[DP] GenericBlockViewController<BatteryWidgetViewController> BatteryViewController { get => this.Get<GenericBlockViewController<BatteryWidgetViewController>>(); set => this.Set(value); }
        [DP] GenericBlockViewController<DeviceActionsWidgetViewController> ActionsViewController { get => this.Get<GenericBlockViewController<DeviceActionsWidgetViewController>>(); set => this.Set(value); }
        /// <summary>
        /// These expanded inner controllers are set through Expand's setter callback so that Search
        /// can reach them, and the close button resets them to null.
        /// </summary>
        DeviceInfoWidgetViewController InfoViewControllerExpanded { get; set; }
        DiskUsageDetailsWidgetViewController DiskSpaceViewControllerExpanded { get; set; }
        BatteryInfoWidgetViewController BatteryViewControllerExpanded { get; set; }
        MainWindowToolbarController CachedToolbar { get; set; }

		public IndexPath IndexPath { get; set; } = new IndexPath();

        static DeviceSummaryViewController()
        {
            DP.InitializeProperties(typeof(DeviceSummaryViewController));
        }

        public DeviceSummaryViewController(DeviceItem item, Action<Dataset> showDataset, Action showTools)
        {
            // Item must be non-null, because ViewDidAppear and ViewDidDisappear dereference it
            // without checks.
            Item = item;
            ShowDataset = showDataset;
            ShowTools = showTools;

            InitializeComponent();
        }

        /// <summary>
        /// Builds the toolbar and the widgets each time the page appears, since ViewDidDisappear
        /// drops them, and hooks the search and refresh handlers that ViewDidDisappear unhooks.
        /// </summary>
        protected override void ViewDidAppear()
        {
            base.ViewDidAppear();

            // The toolbar is kept in CachedToolbar so ViewDidDisappear can detach the same Search
            // handler that is attached here.
            var toolbar = new DeviceToolbarController { Device = Item };
            toolbar.OnSearch += Search;
            CachedToolbar = toolbar;
            ToolbarContainer.Content = toolbar;

            // All four blocks share one EdgeInsets instance, and Expand copies a block's insets to
            // its expanded view.
            var insets = new EdgeInsets(10, 20, 20, 20);
            ShortcutsController = new ShortcutWidgetViewController(Item, ShowDataset);
            InfoViewController = new GenericBlockViewController<DeviceInfoWidgetViewController>(L10N.Localize("DeviceInformation_Title"), new DeviceInfoWidgetViewController(Item, DeviceInfoWidgetViewController.InfoWidgetStyle.Dynamic), insets)
            {
                ButtonInfo = new ButtonInfo(L10N.Localize("More_UserAction"), new RelayCommand((o) => { ExpandDeviceInfo(); }))
            };
            // The disk-space block gets its button in UpdateDiskSpaceWidget instead, because the
            // title is computed from Item and rebuilt on each refresh.
            DiskSpaceViewController = new GenericBlockViewController<DiskUsageWidgetViewController>(L10N.Localize("DiskSpace_Label"), new DiskUsageWidgetViewController(Item), insets)
            {
                OnMouseUpAction = ExpandDiskSpace
            };
            BatteryViewController = new GenericBlockViewController<BatteryWidgetViewController>(L10N.Localize("Battery_Title"), new BatteryWidgetViewController(Item), insets)
            {
                ButtonInfo = new ButtonInfo(L10N.Localize("More_UserAction"), new RelayCommand((o) => { ExpandBatteryInfo(); })),
                OnMouseUpAction = ExpandBatteryInfo
            };
            ActionsViewController = new GenericBlockViewController<DeviceActionsWidgetViewController>(L10N.Localize("QuickActions_Label"), new DeviceActionsWidgetViewController(Item), insets)
            {
                ButtonInfo = new ButtonInfo(L10N.Localize("Tools_Title"), new RelayCommand((o) => { ShowTools?.Invoke(); }))
            };

            // The handlers are attached only after every block exists and are then run once
            // directly, so battery visibility and the disk button are set before the first refresh
            // event. Each appearance adds them again, and ViewDidDisappear removes them.
            Item.OnRefresh += UpdateBatteryWidget;
            Item.OnRefresh += UpdateDiskSpaceWidget;
            UpdateBatteryWidget();
            UpdateDiskSpaceWidget();

            // Records this page in the shared navigation history with a factory that rebuilds a
            // DeviceViewController on the Summary page for the same item.
            DeviceNavigationHistory.Shared.Push("summary", DeviceNavigationHistory.PushStyle.Normal, () => new DeviceViewController(Item, DeviceViewController.DevicePage.Summary));
        }

        protected override void ViewDidDisappear()
        {
            base.ViewDidDisappear();

            // The null check covers a disappearance when no toolbar is cached; otherwise the
            // Search handler attached in ViewDidAppear is removed.
            MainWindowToolbarController toolbar = CachedToolbar;
            if (toolbar != null)
            {
                toolbar.OnSearch -= Search;
                CachedToolbar = null;
            }

            // Callbacks and button commands that capture this controller are cleared before the
            // blocks are released, so those widgets no longer call back into the page.
            if (ShortcutsController != null) ShortcutsController.ShowDataset = null;
            if (InfoViewController != null) InfoViewController.ButtonInfo = null;
            if (DiskSpaceViewController != null) DiskSpaceViewController.ButtonInfo = null;
            if (BatteryViewController != null) BatteryViewController.ButtonInfo = null;
            if (ActionsViewController != null) ActionsViewController.ButtonInfo = null;
            if (DiskSpaceViewController != null) DiskSpaceViewController.OnMouseUpAction = null;
            if (BatteryViewController != null) BatteryViewController.OnMouseUpAction = null;

            ShortcutsController = null;
            InfoViewController = null;
            DiskSpaceViewController = null;
            ActionsViewController = null;
            BatteryViewController = null;

            // Removes the two refresh handlers added in ViewDidAppear; both handlers also return
            // early once their blocks are null.
            Item.OnRefresh -= UpdateBatteryWidget;
            Item.OnRefresh -= UpdateDiskSpaceWidget;
        }

        /// <summary>
        /// This command entry point and the routed-event handler below both go through the
        /// parameterless Refresh, which asks Item.Device to refresh its information.
        /// </summary>
        public void RefreshContentData(ExecutedRoutedEventArgs e)
        {
            Refresh();
        }

        void Refresh(object sender, RoutedEventArgs e)
        {
            Refresh();
        }

        void Refresh()
        {
            Item.Device.refreshDeviceInfosASync(false, false);
        }

        /// <summary>
        /// Only controllers that exist receive the text, and the disk-space widgets and their
        /// expanded view are never searched. The block wrappers forward the text to their inner
        /// Controller, while the shortcuts and expanded controllers take it directly.
        /// </summary>
        void Search(String text)
        {
            if (ShortcutsController != null) ShortcutsController.SearchText = text;
            if (InfoViewController != null) InfoViewController.Controller.SearchText = text;
            if (ActionsViewController != null) ActionsViewController.Controller.SearchText = text;
            if (InfoViewControllerExpanded != null) InfoViewControllerExpanded.SearchText = text;
            if (BatteryViewControllerExpanded != null) BatteryViewControllerExpanded.SearchText = text;
        }

        void UpdateBatteryWidget()
        {
            // Returns early once the blocks have been released, so a refresh event arriving after
            // ViewDidDisappear does nothing.
            if (BatteryViewController == null)
                return;
            if (Item.BatteryStatus.Available)
                BatteryViewController.Visibility = Visibility.Visible;
            else
            {
                BatteryViewController.Visibility = Visibility.Collapsed;
                BatteryViewControllerExpanded = null;
                // The as-cast is non-null only when the expanded view wraps a battery detail
                // controller, so an expanded device-info or disk view stays open when the battery
                // becomes unavailable.
                if ((ExpandedWidget as GenericBlockViewController<BatteryInfoWidgetViewController>) != null)
                    ExpandedWidget = null;
            }
        }

        void UpdateDiskSpaceWidget()
        {
            if (DiskSpaceViewController == null)
                return;
            // A new ButtonInfo is built on every call so its title reflects the disk usage at that
            // moment; its command opens the expanded disk view.
            DiskSpaceViewController.ButtonInfo = new ButtonInfo(DiskUsageWidgetViewController.DiskUsageTitleText(Item), new RelayCommand((o) => { ExpandDiskSpace(); }));
        }

        /// <summary>
        /// T is the collapsed block's inner type and U the expanded controller's type.
        /// setController first stores the expanded controller in its Expanded property, and the
        /// close button undoes both that and ExpandedWidget. Example: ExpandBatteryInfo passes a
        /// new BatteryInfoWidgetViewController, which becomes BatteryViewControllerExpanded and is
        /// wrapped in a block with the battery block's title and insets and an Export button.
        /// </summary>
        void Expand<T, U>(GenericBlockViewController<T> block, Action<U> setController, U controller, ButtonInfo buttonInfo)
            where T : System.Windows.Controls.UserControl
            where U : System.Windows.Controls.UserControl
        {
            setController(controller);
            var viewController = new GenericBlockViewController<U>(controller);
            viewController.Title = block.Title;
            viewController.Insets = block.Insets;
            viewController.ButtonInfo = buttonInfo;
            viewController.CloseButtonInfo = new ButtonInfo(L10N.Localize("Close_UserAction"), new RelayCommand((o) =>
            {
                ExpandedWidget = null;
                setController(null);
            }));
            ExpandedWidget = viewController;
        }

        void ExpandDeviceInfo()
        {
            // Each expand method returns if its collapsed block has been released, because Expand
            // reads that block's title and insets.
            if (InfoViewController == null)
                return;
            Expand(InfoViewController, (o) => { InfoViewControllerExpanded = o; }, new DeviceInfoWidgetViewController(Item, DeviceInfoWidgetViewController.InfoWidgetStyle.Normal), new ButtonInfo(L10N.Localize("Export_UserAction"), new RelayCommand((o) => { ExportDeviceInfo(); })));
        }

        public void ExpandBatteryInfo()
        {
            if (BatteryViewController == null)
                return;
            Expand(BatteryViewController, (o) => { BatteryViewControllerExpanded = o; }, new BatteryInfoWidgetViewController(Item), new ButtonInfo(L10N.Localize("Export_UserAction"), new RelayCommand((o) => { ExportBatteryInfo(); })));
        }

        public void ExpandDiskSpace()
        {
            if (DiskSpaceViewController == null)
                return;
            // Passes null as the button, so the expanded disk view gets only the close button.
            Expand(DiskSpaceViewController, (o) => { DiskSpaceViewControllerExpanded = o; }, new DiskUsageDetailsWidgetViewController(Item), null);
        }

        void ExportDeviceInfo()
        {
            ExportFile((path, item) =>
            {
                // Only a device of this type can export; for any other device the action returns
                // false, and ExportFile turns that into a beep.
                if (item.Device is iOSDevice device)
                {
                    device.exportDeviceInfos(path);
                    return true;
                }
                return false;
            });
        }

        void ExportBatteryInfo()
        {
            ExportFile((path, item) =>
            {
                if (item.Device is iOSDevice device)
                {
                    device.exportBatteryInfo(path);
                    return true;
                }
                return false;
            });
        }

        /// <summary>
        /// Offers a .txt or .csv target named after the item's title. A null path is treated as a
        /// cancelled dialog and skips the export.
        /// </summary>
        void ExportFile(Func<String, DeviceItem, bool> action)
        {

            string path = DialogBoxWindow.ShowSaveDialog(null, Item.Title, ".txt", "Text Files(*.txt)|*.txt|Comma Delimited(*.csv)|*.csv");
            if (path != null)
            {
                if (!action(path, Item))
                   NSSound.Beep();
            }
        }

        /// <summary>
        /// Returns one fixed help address, the same for every device.
        /// </summary>
        public String HelpURL()
        {
            return "https://docs.example/guides/getting-started?utm_medium=app";
        }

    }
}
