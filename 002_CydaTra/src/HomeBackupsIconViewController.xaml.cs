/*
 * Shows a collection of device items as icons, grouped by each item's backup grouping value. The
 * constructor groups the caller's collection view, builds the view, and then sets up `IconView`:
 * the select callback, plus the context menu, which is enabled only when multiple selection is
 * among the options. Each time the view appears, `IconView`'s selection-change hook is routed back
 * to the `onSelectionChanged` callback. Checkbox toggles are forwarded to `IconView`. An info
 * popover for a device opens above the clicked element.
 */
using BetterDP;
using NORSANEX;
using NORSANEX.UICustom.Popover;
using CydaTra.Shared;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using ViewKit;
using Button = System.Windows.Controls.Button;

namespace CydaTra
{
    public partial class HomeBackupsIconViewController : ViewController
    {

        private readonly Action OnSelectionChanged;
        private readonly HomeDevicesBaseViewController.DisplayOptions[] Options;

        private PopoverWindow InfoPopover;

        static HomeBackupsIconViewController()
        {
            DP.InitializeProperties(typeof(HomeBackupsIconViewController));
        }

        public HomeBackupsIconViewController(ICollectionView collectionView, HomeDevicesBaseViewController.DisplayOptions[] options, Action onSelectionChanged, Action<DeviceItem> onSelect = null)
        {

            Collection = collectionView;
            Options = options;
            OnSelectionChanged = onSelectionChanged;

            // Adds the grouping to the collection view passed in by the caller, so the grouping
            // shows wherever that same view is displayed.
            Collection.GroupDescriptions.Add(new PropertyGroupDescription("DeviceItem.BackupItemData.Grouping"));

            InitializeComponent();

            IconView.OnSelect = onSelect;
            // The contextual menu is allowed only when `multipleSelection` is one of the display
            // options.
            IconView.AllowContextualMenu = Options.Contains(HomeDevicesBaseViewController.DisplayOptions.multipleSelection);

        }

        protected override void ViewDidAppear()
        {

            base.ViewDidAppear();

            // Assigned on every appearance, which replaces any earlier handler rather than adding
            // another. The lambda gets `self` as a possibly null value and uses `?.`, so a null
            // `self` makes it do nothing.
            IconView.OnSelectableDeviceSelectionChanged = Weak.Action(this, self => self?.OnSelectableDevicesSelectionChanged());

        }

        private void OnSelectableDevicesSelectionChanged()
        {
            OnSelectionChanged?.Invoke();
        }

        [DP]
        public ICollectionView Collection
        {
            get => this.Get<ICollectionView>();
            set => this.Set(value);
        }

        private void ListViewItemCheckedOrUnChecked(object sender, RoutedEventArgs e)
        {
            IconView.DeviceItemsSelectionChanged();
        }

        private void MoreButton_Click(object sender, RoutedEventArgs e)
        {
            // Clicks from anything other than a `Button` are ignored.
            if (!(sender is Button button))
                return;
            button.ContextMenu.IsOpen = true;
        }

        private void ShowInfo(object sender, RoutedEventArgs e)
        {

            // The clicked element's `Tag` must hold the `DeviceItem` whose details are shown;
            // otherwise nothing happens.
            if (!(sender is FrameworkElement view && view.Tag is DeviceItem deviceItem))
                return;

            // While one popover is still visible, further clicks do nothing. Once it is hidden,
            // the next click replaces the stored reference with a new popover.
            if (InfoPopover != null && InfoPopover.IsVisible)
                return;

            InfoPopover = new PopoverWindow
            {
                PopoverContent = new DeviceAdvancedInfoViewController(deviceItem.Device),
                VerticalArrowStyle = PopoverWindow.VerticalArrowPosition.Bottom
            };

            InfoPopover.ShowRelativeToElement(view);

        }

    }

}
