/*
 * Hosts the list layout over the same shared collection view as the icon layout, and reports
 * selection changes to the parent through a callback. The constructor stores the collection,
 * options and callbacks before building the XAML. Once the view is loaded, ListView gets the
 * selection handler and the per-item select action. When the options lack multipleSelection, the
 * selection column is collapsed to zero width. The base controller reaches
 * UpdateSelectAllCheckboxState through IHomeListViewController after clearing every selection. An
 * info popover can be opened for one item at a time.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using NORSANEX.UICustom.Popover;
using CydaTra.Shared;
using ViewKit;
using BetterDP;

namespace CydaTra
{
    public partial class HomeDevicesListViewController: ViewController, IHomeListViewController
    {
        [BetterDP.DP]
        public ICollectionView Collection
        {
            get => this.Get<ICollectionView>();
            set => this.Set(value);
        }

        // Stored properties
        private readonly Action OnSelectionChanged;
        private readonly Action<DeviceItem> OnSelect;
        private readonly HomeDevicesBaseViewController.DisplayOptions[] Options;

        #region UI

        private PopoverWindow InfoPopover;

        #endregion UI

        static HomeDevicesListViewController()
        {
            BetterDP.DP.InitializeProperties(typeof(HomeDevicesListViewController));
        }

        // Init
        public HomeDevicesListViewController(
            ICollectionView collectionView,
            HomeDevicesBaseViewController.DisplayOptions[] options,
            Action onSelectionChanged,
            Action<DeviceItem> onSelect = null
        ) {
            this.Collection = collectionView;
            this.Options = options;
            this.OnSelectionChanged = onSelectionChanged;
            this.OnSelect = onSelect;
            this.InitializeComponent();
        }

        #region ViewController

        protected override void ViewDidLoad()
        {
            base.ViewDidLoad();

            // The handlers are wired in ViewDidLoad because ListView, a XAML element, is needed.
            // The selection handler is this controller's own method.
            ListView.OnSelectableDeviceSelectionChanged = OnSelectableDevicesSelectionChanged;
            ListView.OnSelect = OnSelect;

            // Setting the width and both bounds to 0 hides the checkbox column and keeps it from
            // being widened again.
            if (!Options.Contains(HomeDevicesBaseViewController.DisplayOptions.multipleSelection))
            {
                this.SelectionColumn.MinColumnWidth = 0;
                this.SelectionColumn.MaxColumnWidth = 0;
                this.SelectionColumn.Width = 0;
            }
        }

        #endregion ViewController
        /// <summary>
        /// DeselectAllDeviceItems in the base controller calls this after clearing IsSelected on
        /// every item, so the header checkbox matches.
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
        /// The header select-all control is passed straight to ListView with its original sender
        /// and arguments.
        /// </summary>
        private void ToggleAllItems(object sender, RoutedEventArgs e) => ListView.ToggleAllItems(sender, e);


        #region Callbacks

        private void ShowInfo(object sender, RoutedEventArgs e)
        {
            if (!(sender is FrameworkElement o)) return;
            if (!(o.Tag is DeviceItem item)) return;

            // While a popover is still visible, further info clicks are ignored, so only one is
            // open at a time.
            if (InfoPopover != null && InfoPopover.IsVisible)
            {
                return;
            }

            // Same as the icon layout's info popover, except for the TempDeviceInfo arrow style.
            this.InfoPopover = new PopoverWindow
            {
                PopoverContent = new DeviceAdvancedInfoViewController(item.Device),
                VerticalArrowStyle = PopoverWindow.VerticalArrowPosition.TempDeviceInfo,
            };

            this.InfoPopover.ShowRelativeToElement(o);
        }

        #endregion Callbacks

    }
}
