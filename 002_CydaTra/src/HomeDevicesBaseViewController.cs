/*
 * Wraps a device source in a collection of selectable items and drives a home screen view of it: a
 * list layout or an icon layout, search, sorting, and a sidebar of actions for the selected
 * devices. Showing the view hooks content changes, search and the saved view choice. Each content
 * change recomputes every item's AllowSelection and HasDevices, and a HasDevices change re-runs
 * SetupSearch through OnPropertyChanged. UpdateUI counts the selected items to set
 * HasSelectedDevices and SelectedDevicesText, and shows, refreshes or removes the main window's
 * sidebar overlay. ContainerView, the two child controllers and the labels stay null unless a
 * subclass sets them; while they are null, ChangeView does nothing and SelectedDevicesText stays
 * empty.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using ViewKit;
using Functional;
using Button = System.Windows.Controls.Button;
using ContextMenu = System.Windows.Controls.ContextMenu;
using MenuItem = System.Windows.Controls.MenuItem;
using BetterDP;

namespace CydaTra
{
    public class HomeDevicesBaseViewController : ViewController
    {
        // Stored properties
        public readonly DisplayOptions[] Options;
        public readonly Action<DeviceItem> OnSelect;
        #region UI

        // Base item view controller
        protected string SingleSelectedItemLabel { get; set; }
        /// <summary>
        /// This and SingleSelectedItemLabel are localization keys. This one gets a "count"
        /// parameter. UpdateUI shows text only when both keys are set.
        /// </summary>
        protected string MultipleSelectedItemsLabel { get; set; }
        /// <summary>
        /// ChangeView shows this controller for index 1. DeselectAllDeviceItems also calls it to
        /// refresh the select-all checkbox when it implements IHomeListViewController.
        /// </summary>
        protected ViewController ListViewController { get; set; }
        /// <summary>
        /// ChangeView shows this controller for every index other than 1.
        /// </summary>
        protected ViewController IconViewController { get; set; }
        protected ContentControl ContainerView { get; set; }
        protected MainWindowToolbarController Toolbar { get; set; }

        #endregion UI

        static HomeDevicesBaseViewController()
        {
            // A static constructor runs once, before the first instance, so this call on the type
            // comes before any constructor writes Devices through Set.
            BetterDP.DP.InitializeProperties(typeof(HomeDevicesBaseViewController));
        }

        public HomeDevicesBaseViewController(IEither<DeviceItemWrapperCollectionKind, IDeviceCollection> source, DisplayOptions[] options, MainWindowToolbarController toolbar = null, Action<DeviceItem> onSelect = null)
        {
            // Both branches build the same wrapper type; they differ only in whether it is built
            // from a collection kind or from an existing IDeviceCollection.
            switch (source)
            {
                case Left<DeviceItemWrapperCollectionKind, IDeviceCollection> left:
                    this.Devices = new DeviceItemWrapperCollection<SelectableDeviceItem>(left.Value);
                    break;
                case Right<DeviceItemWrapperCollectionKind, IDeviceCollection> right:
                    this.Devices = new DeviceItemWrapperCollection<SelectableDeviceItem>(right.Value);
                    break;
            }
            this.Toolbar = toolbar;
            this.Options = options;
            this.OnSelect = onSelect;
        }

        #region ViewController

        protected override void ViewDidAppear()
        {
            base.ViewDidAppear();
            // The handler is set before the first refresh, so later content changes keep
            // AllowSelection and HasDevices current. Plain assignment replaces any handler already
            // stored there.
            Devices.OnContentChanged = UpdateControllerContent;
            UpdateControllerContent();
            SetupSearch();
            // The saved setting is true for the list layout (index 1) and false for the icon
            // layout (index 0).
            ChangeView(Properties.Settings.Default.homeViewTypeList ? 1 : 0);
            UpdateUI();
        }

        protected override void ViewDidDisappear()
        {
            base.ViewDidDisappear();
            // Unhooks the refresh so a hidden controller stops recomputing items.
            Devices.OnContentChanged -= UpdateControllerContent;
            if (Toolbar != null) {
                Toolbar.OnSearch -= Search;
            }
            if (ContainerView != null)
            {
                // Empties the container so the child controller is no longer hosted while the view
                // is gone.
                ContainerView.Content = null;
            }
        }

        #endregion ViewController

        #region Public

        private void SetupSearch()
        {
            if (Toolbar == null)
            {
                return;
            }

            // SetupSearch runs on every appearance and on every HasDevices change. Removing before
            // adding keeps exactly one Search subscription however often this runs.
            if (HasDevices)
            {
                Toolbar.OnSearch -= Search;
                Toolbar.OnSearch += Search;
            }
            else
            {
                Toolbar.OnSearch -= Search;
            }
        }

        private void UpdateControllerContent()
        {
            // A device is selectable only if it is neither restorable nor an iPod classic and the
            // options include multipleSelection. Without that option, no item can be selected.
            AllDeviceItems().ForEach(o =>
                o.AllowSelection = !o.DeviceItem.IsRestorableDevice &&
                                    !o.DeviceItem.IsiPodClassic &&
                                    Options.Contains(DisplayOptions.multipleSelection)
            );

            // AllDeviceItems reads the view's SourceCollection, which is the unfiltered
            // collection, so an active search filter does not change this count.
            HasDevices = AllDeviceItems().Count() > 0;

            UpdateUI();
        }

        protected void OnSelectionChanged()
        {
            UpdateUI();
        }

        private void UpdateUI()
        {
            // This is a deferred query over the unfiltered source, so each Count() below
            // enumerates it again.
            var selectedItems = Devices
                                    .ListViewSource
                                    .View
                                    .SourceCollection
                                    .OfType<SelectableDeviceItem>()
                                    .Where(o => o.IsSelected);

            HasSelectedDevices = selectedItems.Count() > 0;

            if (SingleSelectedItemLabel != null  &&
                MultipleSelectedItemsLabel != null &&
                HasSelectedDevices
            )
            {
                // With 3 items selected, the multiple label is localized with count "3". With
                // exactly 1, the single label is used.
                SelectedDevicesText = (selectedItems.Count() > 1) ?
                    L10N.Localize(MultipleSelectedItemsLabel, new Dictionary<string, string> { ["count"] = selectedItems.Count().ToString() }) :
                    L10N.Localize(SingleSelectedItemLabel);
            }
            else
            {
                SelectedDevicesText = "";
            }

            // The sidebar is touched only when the main window is a MainWindowController.
            if (Application.Current.MainWindow is MainWindowController window)
            {
                if (SelectedDeviceItems().Count() > 0)
                {
                    // An existing actions overlay is reused and its device list replaced.
                    // Otherwise a new overlay is created, and closing it clears every selection.
                    if (window.HomeViewController.SidebarOverlayController is HomeDevicesActionsViewController send)
                    {
                        send.Devices = SelectedDeviceItems().ToList().Map(o => o.DeviceItem);
                    }
                    else
                    {
                        var sideBarViewController = new HomeDevicesActionsViewController();
                        sideBarViewController.OnClose += o => DeselectAllDeviceItems();
                        sideBarViewController.Devices = SelectedDeviceItems().ToList().Map(o => o.DeviceItem);
                        window.HomeViewController.SidebarOverlayController = sideBarViewController;
                    }

                }
                else
                {
                    // No selection removes the overlay.
                    window.HomeViewController.SidebarOverlayController = null;
                }

            }
        }

        #endregion Public

        #region IMVC

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            // HasDevices is matched by property name, so search hooks follow every change reported
            // for it.
            if (e.Property.Name == nameof(this.HasDevices))
            {
                SetupSearch();
            }
        }

        #endregion IMVC

        #region Display options

        /// <summary>
        /// Options.Contains compares these structs by value, so two instances with the same
        /// RawValue count as the same option. Options are listed in the array rather than combined
        /// as bits.
        /// </summary>
        public struct DisplayOptions
        {
            public int RawValue;
            public DisplayOptions(int rawValue) { this.RawValue = rawValue; }
            public static DisplayOptions dragAndDrop = new DisplayOptions(1);
            public static DisplayOptions multipleSelection = new DisplayOptions(2);
        }

        #endregion Display options

        #region Search

        protected void Search(string text)
        {
            // The same predicate goes on both views. Anything that is not a SelectableDeviceItem
            // is hidden whatever the text.
            Devices.ListView.Filter = (object o) => ((o as SelectableDeviceItem)?.DeviceItem.Matches(text) ?? false);
            Devices.IconView.Filter = (object o) => ((o as SelectableDeviceItem)?.DeviceItem.Matches(text) ?? false);
            // Clears the selection after filtering, then runs UpdateUI, so the selection count and
            // sidebar match the new filter.
            DeselectAllDeviceItems();
            OnSelectionChanged();
        }

        #endregion Search

        /// <summary>
        /// ChangeSorting sets this from a menu item's numeric Tag, and ShowSortingMenu checks the
        /// item whose Tag equals this value as text.
        /// </summary>
        [BetterDP.DP]
        public int IconViewSorting
        {
            get => this.Get<int>();
            set => this.Set(value);
        }

        [BetterDP.DP]
        public DeviceItemWrapperCollection<SelectableDeviceItem> Devices
        {
            get => this.Get<DeviceItemWrapperCollection<SelectableDeviceItem>>();
            set => this.Set(value);
        }

        // UI
        [BetterDP.DP]
        public bool HasDevices
        {
            get => this.Get<bool>();
            set => this.Set(value);
        }

        [BetterDP.DP]
        public bool HasSelectedDevices
        {
            get => this.Get<bool>();
            set => this.Set(value);
        }

        [BetterDP.DP]
        public string SelectedDevicesText
        {
            get => this.Get<string>();
            set => this.Set(value);
        }

        /// <summary>
        /// ChangeView sets this true for the icon layout and false for the list layout.
        /// </summary>
        [BetterDP.DP]
        public bool SortingMenuIsVisible
        {
            get => this.Get<bool>();
            set => this.Set(value);
        }

        protected void ChangeView(int index)
        {
            if (ContainerView == null) return;

            // Only 1 selects the list layout; any other index, including negative ones, selects
            // the icon layout.
            if (index == 1)
            {
                ContainerView.Content = ListViewController;
                SortingMenuIsVisible = false;
            }
            else
            {
                ContainerView.Content = IconViewController;
                SortingMenuIsVisible = true;
            }
        }

        protected void ChangeView(Segment segment)
        {
            // Saving the choice lets the next ViewDidAppear restore the same layout.
            Properties.Settings.Default.homeViewTypeList = segment.Index == 1;
            ChangeView((int)segment.Index);
        }

        protected IEnumerable<SelectableDeviceItem> SelectedDeviceItems()
        {
            // Same query as in UpdateUI, over the unfiltered source collection.
            return Devices.ListViewSource.View.SourceCollection.OfType<SelectableDeviceItem>().Where(o => o.IsSelected);
        }

        protected List<SelectableDeviceItem> AllDeviceItems()
        {
            return Devices.ListViewSource.View.SourceCollection.OfType<SelectableDeviceItem>().ToList();
        }

        public void DeselectAllDeviceItems()
        {
            // Clears IsSelected on every item, including those hidden by a search filter.
            AllDeviceItems().ForEach(o => o.IsSelected = false);
            if (ListViewController is IHomeListViewController list)
            {
                list.UpdateSelectAllCheckboxState();
            }
        }

        protected void ShowSortingMenu(object sender, RoutedEventArgs e)
        {
            if (!(sender is Button button)) return;
            if (!(button.ContextMenu is ContextMenu contextMenu)) return;

            foreach (var subItem in contextMenu.Items)
            {
                if (!(subItem is MenuItem menuItem))
                    continue;

                // With IconViewSorting 2, only the MenuItem tagged "2" ends up checked. Items with
                // a non-string Tag are unchecked, and entries that are not MenuItems are skipped.
                if (menuItem.Tag is string tag && tag == IconViewSorting.ToString())
                    menuItem.IsChecked = true;
                else
                    menuItem.IsChecked = false;
            }

            contextMenu.IsOpen = true;
        }

        protected void ChangeSorting(object sender, RoutedEventArgs e)
        {
            if (!(e.OriginalSource is MenuItem sorter)) return;
            if (!(sorter.Parent is ContextMenu contextMenu)) return;

            // When the clicked item already reads as checked, every other MenuItem is unchecked.
            // When it reads unchecked, it is checked again. Either way the clicked item ends up
            // checked.
            if (sorter.IsChecked)
            {
                // already checked
                foreach (var subItem in contextMenu.Items)
                {
                    if (!(subItem is MenuItem menuItem))
                        continue;

                    if (menuItem == sorter)
                        continue;

                    menuItem.IsChecked = false;
                }

            }
            else
            {
                sorter.IsChecked = true;
            }

            // A missing or non-numeric Tag becomes "" or fails to parse, and IconViewSorting is
            // left unchanged.
            if (int.TryParse(sorter.Tag as string ?? "", out int index))
            {
                IconViewSorting = index;
            }
        }

    }
}
