/*
 * A dropdown breadcrumb for switching between devices. The constructor picks a collection of
 * physical devices or of non-physical ones, depending on the current item. It sorts that
 * collection with descriptors built from the matching saved sorting setting. ShowMenu opens the
 * button's context menu with the current item checked. Choosing an entry only reports it through
 * OnSelect; Item itself is not changed here. Hover and the menu's open state drive ShowDownArrow,
 * and ShowRightSeparator follows hover unless AlwaysShowRightSeparator keeps it on.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using BetterDP;
using ViewKit;
using Button = System.Windows.Controls.Button;
using ContextMenu = System.Windows.Controls.ContextMenu;
using MenuItem = System.Windows.Controls.MenuItem;

namespace CydaTra
{
    public partial class DeviceNavigationViewController : ViewController
    {
        public DeviceNavigationViewController(DeviceItem item)
        {
            Item = item;
            // The current item's kind decides both the collection and which saved setting and
            // SortDescriptors helper supply the sort order.
            if (item.IsPhysicalDevice)
            {
                Devices = new PhysicalIOSStandardDeviceAndClassiciPodCollection();
                var sortDescriptions = HomeDevicesViewController.SortDescriptors(Properties.Settings.Default.devicesSorting, "");
                // The view's existing sort descriptions are cleared first, so they are replaced
                // rather than appended to.
                Devices.View.SortDescriptions.Clear();
                foreach (var sortDescription in sortDescriptions)
                {
                    Devices.View.SortDescriptions.Add(sortDescription);
                }
            }
            else
            {
                Devices = new NonPhysicalIOSStandardDeviceAndClassiciPodCollection();
                var sortDescriptions = HomeBackupsViewController.SortDescriptors(Properties.Settings.Default.backupsSorting, "");
                Devices.View.SortDescriptions.Clear();
                foreach (var sortDescription in sortDescriptions)
                {
                    Devices.View.SortDescriptions.Add(sortDescription);
                }
            }
            InitializeComponent();
            // This is set after InitializeComponent, once the named BackgroundView exists; the
            // assignment replaces any earlier callback.
            BackgroundView.MouseOverChanged = OnMouseOverChanged;
        }

        // Initializer

        static DeviceNavigationViewController()
        {
            DP.InitializeProperties(typeof(DeviceNavigationViewController));
        }

        // Events

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            // Setting the flag to false hides the separator immediately, even under the mouse,
            // until the next hover change.
            if (e.Property.Name == "AlwaysShowRightSeparator")
            {
                ShowRightSeparator = AlwaysShowRightSeparator;
            }
        }

        // Mouse over

        private void OnMouseOverChanged(bool mouseOver)
        {
            // Example: with AlwaysShowRightSeparator false, entering shows the separator and
            // arrow, and leaving hides both. With it true, only the arrow follows the mouse.
            ShowRightSeparator = AlwaysShowRightSeparator ? true : mouseOver;
            ShowDownArrow = mouseOver;
        }

        // Events

        public Action<DeviceItem> OnSelect { get; set; }

        // Dependency properties

        [DP]
        public DeviceItem Item
        {
            get => this.Get<DeviceItem>("Item");
            set => this.Set(value, "Item");
        }

        [DP]
        public IDeviceCollection Devices
        {
            get => this.Get<IDeviceCollection>("Devices");
            set => this.Set(value, "Devices");
        }

        // Menu

        private void ShowMenu(object sender, RoutedEventArgs e)
        {
            if (sender is Button button)
            {
                if (button.ContextMenu is { } menu)
                {
                    menu.Opened += MenuWillOpen;
                    // The button stays disabled from this click until 100 ms after the menu
                    // closes, when the timer callback re-enables it.
                    button.IsEnabled = false;
                    menu.Closed += delegate  (object _, RoutedEventArgs __)
                      {
                          DispatcherTimerHelper.Once(TimeSpan.FromMilliseconds(100), () =>
                            {
                                button.IsEnabled = true;

                            });
                      };
                    // If the menu is already open, this click closes it and goes no further.
                    if (menu.IsOpen)
                    {
                        menu.IsOpen = false;
                        return;
                    }
                    menu.PlacementTarget = button;
                    menu.IsOpen = true;
                    // Containers exist only after the menu has opened. Items without one keep
                    // their previous checked state and tooltip.
                    foreach (var entry in menu.Items)
                    {
                        if (entry is DeviceItem deviceItem)
                        {
                            if (menu.ItemContainerGenerator.ContainerFromItem(deviceItem) is MenuItem menuItem)
                            {
                                menuItem.IsChecked = deviceItem == Item;
                                menuItem.ToolTip = deviceItem.Title;
                            }
                        }
                    }
                }
            }
        }

        private void MenuWillOpen(object sender, RoutedEventArgs e)
        {
            if (sender is ContextMenu menu)
            {
                menu.Opened -= MenuWillOpen;
                menu.Closed += MenuDidClose;
            }
            ShowDownArrow = true;
        }

        private void MenuDidClose(object sender, RoutedEventArgs e)
        {
            if (sender is ContextMenu menu)
            {
                menu.Closed -= MenuDidClose;
            }
            ShowDownArrow = false;
        }

        private void OnSelectDevice(object sender, RoutedEventArgs e)
        {
            if (sender is MenuItem menuItem)
            {
                // A sender or Tag of another type is ignored, unlike the dataset dropdown, which
                // clears its selection in that case.
                if (menuItem.Tag is DeviceItem item)
                {
                    OnSelect?.Invoke(item);
                }
            }
        }

        // Properties

        [DP]
        public bool ShowDownArrow
        {
            get => this.Get<bool>("ShowDownArrow");
            set => this.Set(value, "ShowDownArrow");
        }

        /// <summary>
        /// This is written by hover and by changes to AlwaysShowRightSeparator, whichever happens
        /// last.
        /// </summary>
        [DP]
        public bool ShowRightSeparator
        {
            get => this.Get<bool>("ShowRightSeparator");
            set => this.Set(value, "ShowRightSeparator");
        }

        [DP]
        public bool AlwaysShowRightSeparator
        {
            get => this.Get<bool>("AlwaysShowRightSeparator");
            set => this.Set(value, "AlwaysShowRightSeparator");
        }
    }
}
