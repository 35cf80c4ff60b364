/*
 * Displays a ShowDeviceItem taken from the DataContext and forwards its Show and Cancel actions to
 * the item's callbacks. While the view is visible it listens for refreshes of the item's device
 * and calls the Cancel callback once the device is no longer connected.
 */
using System.Windows.Controls;
using System.Windows;

using ViewKit;

namespace CydaTra {
    public partial class ShowDeviceItemViewController : ViewController {
        static ShowDeviceItemViewController() {
            BetterDP.DP.InitializeProperties(typeof(ShowDeviceItemViewController));
        }

        public ShowDeviceItemViewController() {
            InitializeComponent();
        }

        protected override void ViewDidAppear() {
            base.ViewDidAppear();
            var item = Item;
            if (item != null) {
                // The handler is attached only while the view is visible; ViewDidDisappear removes
                // it.
                item.Device.OnRefresh += OnItemRefresh;
            }
        }

        protected override void ViewDidDisappear() {
            base.ViewDidDisappear();
            var item = Item;
            if (item != null) {
                item.Device.OnRefresh -= OnItemRefresh;
            }
        }

        private void OnItemRefresh() {
            var item = Item;
            // Any reachability other than Connected cancels, and each such refresh calls the
            // callback again.
            if(item is not null && item.Device.Device.reachabilityStatus() != NORSANEX.Device.ReachabilityStatus.Connected) {
                Cancel();
            }
        }

        public ShowDeviceItem Item {
            get => DataContext as ShowDeviceItem;
        }

        private void Cancel(object sender, RoutedEventArgs e) {
            Cancel();
        }

        private void Cancel() {
            var item = Item;
            if (item != null) {
                item.Cancel(item);
            }
        }

        private void Show(object sender, RoutedEventArgs e) {
            var item = Item;
            if (item != null) {
                item.Show(item);
            }
        }
    }
}
