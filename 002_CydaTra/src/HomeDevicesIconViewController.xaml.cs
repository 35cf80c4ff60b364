/*
 * Hosts the icon layout over a shared collection view and passes selection and drag decisions back
 * by the rules of its display options. The constructor stores the options and the parent's
 * selection callback, builds the XAML, then gives IconView the per-item select action. It enables
 * IconView's contextual menu only when the options include multipleSelection. When shown,
 * IconView's selection changes are routed to the parent's callback. An info popover can be opened
 * for one item at a time.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using NORSANEX.UICustom.Popover;
using CydaTra.Shared;
using ViewKit;
using Button = System.Windows.Controls.Button;
using BetterDP;

namespace CydaTra
{
    public partial class HomeDevicesIconViewController : ViewController
    {
        [BetterDP.DP]
        public ICollectionView Collection
        {
            get => this.Get<ICollectionView>();
            set => this.Set(value);
        }

        // Stored properties
        private readonly Action OnSelectionChanged;
        private readonly HomeDevicesBaseViewController.DisplayOptions[] Options;

        #region UI

        private PopoverWindow InfoPopover;

        #endregion UI

        static HomeDevicesIconViewController()
        {
            BetterDP.DP.InitializeProperties(typeof(HomeDevicesIconViewController));
        }

        // Init
        public HomeDevicesIconViewController(
            ICollectionView collectionView,
            HomeDevicesBaseViewController.DisplayOptions[] options,
            Action onSelectionChanged,
            Action<DeviceItem> onSelect = null)
        {
            this.Collection = collectionView;
            this.Options = options;
            this.OnSelectionChanged = onSelectionChanged;
            // IconView exists only after InitializeComponent builds the XAML, so its settings are
            // assigned after this call.
            this.InitializeComponent();

            this.IconView.OnSelect = onSelect;
            this.IconView.AllowContextualMenu = this.Options.Contains(HomeDevicesBaseViewController.DisplayOptions.multipleSelection);

        }

        #region ViewController

        protected override void ViewDidAppear()
        {
            base.ViewDidAppear();

            // The handler reaches the controller only through the self parameter, and the
            // null-conditional call skips the work when self is null.
            IconView.OnSelectableDeviceSelectionChanged = Weak.Action(this, (HomeDevicesIconViewController self) => {
                self?.OnSelectableDevicesSelectionChanged();
            });
        }

        #endregion ViewController

        #region Callbacks

        private void ValidateDrag(object sender, FileDraggingView.ValidateDragEventArgs e)
        {
            // With dragAndDrop enabled and one item selected, dragging is refused. Dragging is
            // allowed only when the option is present and nothing is selected. Marking the event
            // handled ends its handling here.
            e.AllowDragging = Options.Contains(HomeDevicesBaseViewController.DisplayOptions.dragAndDrop) && !(IconView.SelectedDeviceItems().Count() > 0);
            e.Handled = true;
        }

        private void OnSelectableDevicesSelectionChanged()
        {
            OnSelectionChanged?.Invoke();
        }

        private void ListViewItemCheckedOrUnChecked(object sender, RoutedEventArgs e)
        {
            // A checkbox change in an item is forwarded to IconView to recompute the selection.
            IconView.DeviceItemsSelectionChanged();
        }

        private void MoreButton_Click(object sender, RoutedEventArgs e)
        {
            if (!(sender is Button button)) return;
            button.ContextMenu.IsOpen = true;
        }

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

            // The item comes from the clicked element's Tag, and the popover shows that device's
            // advanced info with its arrow at the bottom.
            this.InfoPopover = new PopoverWindow
            {
                PopoverContent = new DeviceAdvancedInfoViewController(item.Device),
                VerticalArrowStyle = PopoverWindow.VerticalArrowPosition.Bottom,
            };

            this.InfoPopover.ShowRelativeToElement(o);
        }

        #endregion Callbacks
    }
}
