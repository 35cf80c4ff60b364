/*
 * Sidebar panel listing the actions common to a set of devices. Assigning `Devices` raises a
 * property change that rebuilds `ItemsCollection` in place: actions come from
 * `DeviceAction.CommonActions`, separators are dropped, and `HasActions` is set. Picking a row
 * runs its action against the captured device list and then clears the selection. Close raises
 * `OnClose` and then removes the panel from the home view's sidebar. Each row carries destructive
 * and badge flags for display.
 */
using BetterDP;
using NORSANEX;
using Functional;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using ViewKit;
using ListView = System.Windows.Controls.ListView;

namespace CydaTra
{
    public partial class HomeDevicesActionsViewController : ViewController
    {

        static HomeDevicesActionsViewController()
        {
            DP.InitializeProperties(typeof(HomeDevicesActionsViewController));
        }

        public HomeDevicesActionsViewController()
        {
            // `ItemsView` is the default view over this one collection instance. `UpdateActions`
            // clears and refills the collection rather than replacing it, so the view stays
            // attached to it.
            ItemsCollection = new ObservableCollection<HomeDevicesActionsListItem>();
            ItemsView = CollectionViewSource.GetDefaultView(ItemsCollection);
            InitializeComponent();
        }

        protected override void ViewDidLoad()
        {
            base.ViewDidLoad();
        }

        #region Dependency properties

        [DP]
        public List<DeviceItem> Devices { get => this.Get<List<DeviceItem>>(); set => this.Set(value); }

        [DP]
        public bool HasActions { get => this.Get<bool>(); set => this.Set(value); }

        [DP]
        public ObservableCollection<HomeDevicesActionsListItem> ItemsCollection { get => this.Get<ObservableCollection<HomeDevicesActionsListItem>>(); set => this.Set(value); }

        [DP]
        public ICollectionView ItemsView { get => this.Get<ICollectionView>(); set => this.Set(value); }

        #endregion

        #region ItemsCollection

        private void UpdateActions()
        {

            // Builds the new list before clearing, so the collection is emptied only once the
            // replacement is ready.
            var items = Items(Devices);

            ItemsCollection.Clear();
            items.ForEach(o => ItemsCollection.Add(o));

            // Null `Devices` or no common actions gives an empty list, and `HasActions` becomes
            // false.
            HasActions = items.Count() > 0;

        }

        #endregion

        #region ListView.SelectionChanged

        private void SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            // `UnselectAll` below raises this handler again with no selected item. The type check
            // then fails, so no action runs twice.
            if (ListView.SelectedItem is ListItem item)
                item.Action?.Invoke();

            // Clearing the selection lets the same row be picked again and fire again.
            ListView.UnselectAll();

        }

        #endregion

        #region DP changed

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {

            base.OnPropertyChanged(e);

            if (e.Property.Name == nameof(Devices))
                UpdateActions();

        }

        #endregion

        #region Close button

        public delegate void CloseAction(HomeDevicesActionsViewController sender);
        public event CloseAction OnClose;

        private void Close(object sender, RoutedEventArgs e)
        {

            // If the main window is not a `MainWindowController`, `OnClose` is not raised either.
            if (!(App.Current?.MainWindow is MainWindowController mainWindowController))
                return;

            // Subscribers are notified before the overlay is cleared.
            OnClose?.Invoke(this);
            mainWindowController.HomeViewController.SidebarOverlayController = null;

        }

        #endregion

        #region Items

        private List<HomeDevicesActionsListItem> Items(List<DeviceItem> devicesOrNull)
        {

            // A null list yields an empty list instead of calling `CommonActions`.
            if (devicesOrNull is List<DeviceItem> devices)
                return DeviceAction.CommonActions(devices)
                            .Filter(o => !o.IsSeparator)
                            .ToList()
                            .Map(o => new HomeDevicesActionsListItem(o.Title, o.IconName.Symbol(), o.IsDestructive, o.HasBadge, () =>
                            {
                                // Runs against the `devices` list captured when the items were
                                // built, not whatever `Devices` holds when the row is picked.
                                o.ExecuteASync(devices);
                            }));
            else
                return new List<HomeDevicesActionsListItem>();

        }

        #endregion

    }

    /// <summary>
    /// A list row that adds a destructive flag and a badge flag to the base title, icon and action.
    /// </summary>
    public class HomeDevicesActionsListItem : ListItem
    {

        static HomeDevicesActionsListItem()
        {
            DP.InitializeProperties(typeof(HomeDevicesActionsListItem));
        }

        public HomeDevicesActionsListItem(string title, UISymbol icon, bool isDestructive, bool hasBadge, Action action) : base(title, icon, action)
        {
            IsDestructive = isDestructive;
            HasBadge = hasBadge;
        }

        [DP]
        public bool IsDestructive { get => this.Get<bool>(); set => this.Set(value); }

        [DP]
        public bool HasBadge { get => this.Get<bool>(); set => this.Set(value); }


    }

}
