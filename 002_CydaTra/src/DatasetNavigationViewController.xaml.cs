/*
 * A dropdown control for choosing one of a device item's datasets. The constructor wraps the
 * item's Datasets in their default collection view and hooks the background view's hover callback.
 * ShowMenu opens the button's context menu and checks the entry equal to CurrentItem. Choosing an
 * entry sets CurrentItem and hands the dataset to OnSelect. OnPropertyChanged keeps
 * CurrentItemIsShortcut in step with CurrentItem, and ShowDownArrow follows both hover and the
 * menu's open state.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using BetterDP;
using ViewKit;
using Button = System.Windows.Controls.Button;
using ContextMenu = System.Windows.Controls.ContextMenu;
using MenuItem = System.Windows.Controls.MenuItem;

namespace CydaTra
{
    public partial class DatasetNavigationViewController : ViewController
    {
        /// <summary>
        /// onSelect may be null, because it is only ever invoked through a null-conditional call.
        /// </summary>
        public DatasetNavigationViewController(DeviceItem item, Action<Dataset> onSelect)
        {
            Device = item;
            // GetDefaultView returns the shared default view for this source collection, so
            // sorting or current-position state on it is shared with any other user of that
            // default view.
            CollectionView = CollectionViewSource.GetDefaultView(item.Datasets);
            OnSelect = onSelect;
            InitializeComponent();
            // This is set after InitializeComponent because BackgroundView is a named element that
            // exists only once the markup is loaded. Assigning it replaces any earlier callback
            // rather than adding another one.
            BackgroundView.MouseOverChanged = OnMouseOverChanged;
        }

        // Initializer

        static DatasetNavigationViewController()
        {
            DP.InitializeProperties(typeof(DatasetNavigationViewController));
        }

        // Events

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            // Any change to CurrentItem, including a change to null, recomputes the flag; a null
            // item gives false.
            if (e.Property.Name == "CurrentItem")
            {
                CurrentItemIsShortcut = CurrentItem is DatasetShortcut;
            }
        }

        // Events

        public Action<Dataset> OnSelect { get; set; }

        // Dependency properties

        [DP]
        public DeviceItem Device
        {
            get => this.Get<DeviceItem>("Device");
            set => this.Set(value, "Device");
        }

        [DP]
        public Dataset CurrentItem
        {
            get => this.Get<Dataset>("CurrentItem");
            set => this.Set(value, "CurrentItem");
        }

        [DP]
        public bool CurrentItemIsShortcut
        {
            get => this.Get<bool>("CurrentItemIsShortcut");
            set => this.Set(value, "CurrentItemIsShortcut");
        }

        [DP]
        public ICollectionView CollectionView
        {
            get => this.Get<ICollectionView>("CollectionView");
            set => this.Set(value, "CollectionView");
        }

        // Menu

        private void ShowMenu(object sender, RoutedEventArgs e)
        {
            if (sender is Button button)
            {
                if (button.ContextMenu is { } menu)
                {
                    // This handler removes itself when it runs and then subscribes MenuDidClose,
                    // so each opening gets exactly one close handler.
                    menu.Opened += MenuWillOpen;
                    menu.PlacementTarget = button;
                    menu.IsOpen = true;
                    // Containers are looked up only after IsOpen is set, since ContainerFromItem
                    // returns null for items whose menu items have not been generated yet. Entries
                    // without a container are skipped.
                    foreach (var item in menu.Items)
                    {
                        if (item is Dataset dataset)
                        {
                            if (menu.ItemContainerGenerator.ContainerFromItem(dataset) is MenuItem menuItem)
                            {
                                menuItem.IsChecked = dataset == CurrentItem;
                                menuItem.ToolTip = dataset.Name;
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

        private void OnSelectDataset(object sender, RoutedEventArgs e)
        {
            if (sender is MenuItem menuItem)
            {
                // If the sender isn't a MenuItem or its Tag isn't a Dataset, control falls through
                // and clears CurrentItem without calling OnSelect.
                if (menuItem.Tag is Dataset dataset)
                {
                    CurrentItem = dataset;
                    OnSelect?.Invoke(dataset);
                    return;
                }
            }

            CurrentItem = null;
        }

        // Mouse over

        private void OnMouseOverChanged(bool mouseOver)
        {
            // Hover shows the arrow and leaving hides it, even while the menu set it to true.
            ShowDownArrow = mouseOver;
        }

        [DP]
        public bool ShowDownArrow
        {
            get => this.Get<bool>("ShowDownArrow");
            set => this.Set(value, "ShowDownArrow");
        }
    }
}
