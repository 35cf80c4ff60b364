/*
 * Shows one GenericScreenItem in one of three display modes and sends its button actions back to
 * the item. The constructor reads the pairing state and title from the item's device once. While
 * the view is visible it is the item's OnImageChange handler, so each image-name change reaches
 * its three animation controllers, and it clears that handler when it disappears. Show device
 * finishes the item before switching the main window to that device's summary page.
 */
using System.Windows.Controls;
using System.Windows;

using BetterDP;

using ViewKit;

namespace CydaTra {
    public partial class GenericScreenViewController {
        static GenericScreenViewController() {
            DP.InitializeProperties(typeof(GenericScreenViewController));
        }

        public enum DisplayMode {
            MainWindow,
            OperationPanel,
            Discover
        }


        public GenericScreenViewController(GenericScreenItem item, DisplayMode displayMode) {
            this.Item = item;
            this.Mode = displayMode;
            // For non-iOS devices IsPaired keeps its default of true.
            var iosDevice = Item.Device as NORSANEX.iOSDevice;
            if (iosDevice != null) {
                this.IsPaired = iosDevice.isPaired();
            }
            if (Item.Device is NORSANEX.iOSPairingDevice) {
                this.Title = L10N.Localize("PairingInProgress_Title");
            }
            // The properties are assigned before InitializeComponent, so they already hold their
            // values when the markup loads.
            InitializeComponent();
        }

        protected override void ViewDidAppear() {
            base.ViewDidAppear();
            // This replaces any earlier handler, since OnImageChange holds one action; the direct
            // Update covers the image that is already set.
            Item.OnImageChange = () => {
                Update();
            };
            Update();
        }

        protected override void ViewDidDisappear() {
            base.ViewDidDisappear();
            Item.OnImageChange = null;
        }

        private void Update() {
            // All three controllers get the same name whatever the Mode is.
            LottieController.ImageName = Item.ImageName;
            CompactLottieController.ImageName = Item.ImageName;
            DiscoverLottieController.ImageName = Item.ImageName;
        }

        [DP(DefaultValue = DisplayMode.MainWindow)] DisplayMode Mode { get => this.Get<DisplayMode>(); set => this.Set(value); }
        [DP] public GenericScreenItem Item { get => this.Get<GenericScreenItem>(); set => this.Set(value); }
        [DP] public string Title { get => this.Get<string>(); set => this.Set(value); }
        [DP(DefaultValue = true)] public bool IsPaired { get => this.Get<bool>(); set => this.Set(value); }

        private void OpenDeviceMenu(object sender, RoutedEventArgs e) {
            var _sender = sender as System.Windows.Controls.Button;
            // The menu needs a Button as its placement target; any other sender only beeps.
            if (_sender == null) {
                NSSound.Beep();
                return;
            }
            var menu = new ViewKit.ContextMenu();
            menu.Items.Add(new ViewKit.MenuItem {
                Header = L10N.Localize("EnterInRecoveryMode_UserAction"),
                Command = new RelayCommand(o => {
                    EnterInRecoveryMode(sender, e);
                }, o => {
                    return true;
                })
            });
            menu.PlacementTarget = _sender;
            menu.IsOpen = true;
        }

        private void EnterInRecoveryMode(object sender, RoutedEventArgs e) {
            var device = Item.Device as NORSANEX.iOSDevice;
            if (device == null) {
                NSSound.Beep();
                return;
            }
            device.enterInRecoveryModeASync();
        }

        private void Cancel(object sender, RoutedEventArgs e) {
            Item.Cancel();
        }
        
        private void Done(object sender, RoutedEventArgs e) {
            Item.Done();
        }

        private void ShowDevice(object sender, RoutedEventArgs e) {
            // The item is finished first; navigation follows only if both a device item and the
            // main window are found.
            Item.Done();
            var item = DeviceItemProvider.Shared.ItemForDevice(Item.Device);
            if (item != null) {
                var window = App.Current?.MainWindowController;
                if (window != null) {
                    window.DetailViewController = new DeviceViewController(item, DeviceViewController.DevicePage.Summary, null);
                }
            }
        }
    }
}
