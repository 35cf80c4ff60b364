/*
 * Shows the same device collection as a list with a selection checkbox column. Callbacks are
 * stored in the constructor and handed to `ListView` in `ViewDidLoad`. That is also where the
 * checkbox column is collapsed when multiple selection is not an option. Checkbox toggles,
 * select-all toggles and select-all state refreshes are forwarded to `ListView`. Selection changes
 * go on to the `onSelectionChanged` callback. Unlike the icon variant, this one adds no grouping,
 * wires its handlers once at load rather than on each appearance, and anchors the info popover
 * with the `TempDeviceInfo` arrow style.
 */
using BetterDP;
using NORSANEX.UICustom.Popover;
using CydaTra.Shared;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using ViewKit;

namespace CydaTra
{
    public partial class HomeBackupsListViewController : ViewController, IHomeListViewController
    {

        private readonly Action OnSelectionChanged;
        private readonly Action<DeviceItem> OnSelect;
        private readonly HomeDevicesBaseViewController.DisplayOptions[] Options;

        private PopoverWindow InfoPopover;

        static HomeBackupsListViewController()
        {
            DP.InitializeProperties(typeof(HomeBackupsListViewController));
        }

        public HomeBackupsListViewController(ICollectionView collectionView, HomeDevicesBaseViewController.DisplayOptions[] options, Action onSelectionChanged, Action<DeviceItem> onSelect = null)
        {
            Collection = collectionView;
            Options = options;
            OnSelectionChanged = onSelectionChanged;
            OnSelect = onSelect;
            InitializeComponent();
        }

        protected override void ViewDidLoad()
        {
            base.ViewDidLoad();

            // Wired in `ViewDidLoad`, after `InitializeComponent` has created `ListView`.
            // `OnSelect` may be null when no select callback was given.
            ListView.OnSelectableDeviceSelectionChanged = OnSelectableDevicesSelectionChanged;
            ListView.OnSelect = OnSelect;

            // Setting the minimum, maximum and actual width all to 0 collapses the checkbox
            // column, so single-selection lists show no checkboxes.
            if (!Options.Contains(HomeDevicesBaseViewController.DisplayOptions.multipleSelection))
            {
                SelectionColumn.MinColumnWidth = 0;
                SelectionColumn.MaxColumnWidth = 0;
                SelectionColumn.Width = 0;
            }

        }

        /// <summary>
        /// Part of `IHomeListViewController`. Lets the owner refresh the header checkbox after the
        /// selection changes elsewhere.
        /// </summary>
        public void UpdateSelectAllCheckboxState() => ListView.UpdateSelectAllCheckboxState();

        private void OnSelectableDevicesSelectionChanged()
        {
            OnSelectionChanged?.Invoke();
        }

        private void ListViewItemCheckedOrUnChecked(object sender, RoutedEventArgs e)
        {
            ListView.DeviceItemsSelectionChanged();
        }

        /// <summary>
        /// Passes the original sender and event args through unchanged, so `ListView` sees the
        /// header checkbox itself.
        /// </summary>
        private void ToggleAllItems(object sender, RoutedEventArgs e) => ListView.ToggleAllItems(sender, e);

        [DP]
        public ICollectionView Collection
        {
            get => this.Get<ICollectionView>();
            set => this.Set(value);
        }

        private void ShowInfo(object sender, RoutedEventArgs e)
        {

            if (!(sender is FrameworkElement view && view.Tag is DeviceItem deviceItem))
                return;

            // Only one info popover at a time: a visible one blocks new ones. A hidden one is
            // replaced on the next click.
            if (InfoPopover != null && InfoPopover.IsVisible)
                return;

            InfoPopover = new PopoverWindow
            {
                PopoverContent = new DeviceAdvancedInfoViewController(deviceItem.Device),
                VerticalArrowStyle = PopoverWindow.VerticalArrowPosition.TempDeviceInfo
            };

            InfoPopover.ShowRelativeToElement(view);

        }

    }

}
