using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BetterDP;
using NORSANEX;
using ViewKit;
using CydaTra.Shared.Operations;

namespace CydaTra.Operations
{
    /// <summary>
    /// The operations panel of the main window: the generic screens the toolkit shows for devices,
    /// the offers to open a newly connected device, and the operations OperationObserver follows,
    /// newest first. An overlay (such as an expanded generic screen) can cover the list.
    /// </summary>
    public partial class OperationListViewController : ViewController
    {
        public enum GenericScreenStatus
        {
            NewScreen,
            UpdatedScreen,
            NoScreen,
        }

        static OperationListViewController()
        {
            DP.InitializeProperties(typeof(OperationListViewController));
        }

        readonly Action OnClose;
        readonly ObservableCollection<GenericScreenItem> Screens = new ObservableCollection<GenericScreenItem>();
        readonly ObservableCollection<ShowDeviceItem> DeviceOffers = new ObservableCollection<ShowDeviceItem>();

        public event EventHandler OnHasNotificationsChanged;

        public OperationListViewController(Action onClose)
        {
            OnClose = onClose;
            Items = new ObservableCollection<object>();
            InitializeComponent();

            OperationObserver.Shared.OnOperationStart += (o, e) => UpdateItems();
            OperationObserver.Shared.OnOperationEnd += (o, e) => UpdateItems();
            UpdateItems();
        }

        [DP] public ObservableCollection<object> Items { get => this.Get<ObservableCollection<object>>(); set => this.Set(value); }
        [DP] public UserControl Overlay { get => this.Get<UserControl>(); set => this.Set(value); }
        [DP] public bool HasNotifications { get => this.Get<bool>(); set => this.Set(value); }

        public void Close()
        {
            OnClose?.Invoke();
        }

        /// <summary>
        /// A screen for the same device and screen name takes the new data; otherwise a new card is
        /// added. NoScreen means the data describes no device screen.
        /// </summary>
        public (GenericScreenStatus, GenericScreenItem) ShowGenericScreen(ScreenData data, Action<GenericScreenItem> onExpand, Action<GenericScreenItem> onCancel)
        {
            var existing = Screens.FirstOrDefault(o => o.RepresentsData(data));
            if (existing != null)
            {
                existing.SetData(data);
                return (GenericScreenStatus.UpdatedScreen, existing);
            }

            var item = GenericScreenItem.Create(data, onExpand, onCancel, o => RemoveScreen(o));
            if (item == null)
                return (GenericScreenStatus.NoScreen, null);

            Screens.Insert(0, item);
            UpdateItems();
            return (GenericScreenStatus.NewScreen, item);
        }

        public void RemoveGenericScreen(ScreenData data)
        {
            var item = Screens.FirstOrDefault(o => o.RepresentsData(data));
            if (item != null)
                RemoveScreen(item);
        }

        void RemoveScreen(GenericScreenItem item)
        {
            if (Screens.Remove(item))
            {
                if (Overlay is GenericScreenViewController overlay && overlay.Item == item)
                    Overlay = null;
                item.Dispose();
                UpdateItems();
            }
        }

        /// <summary>
        /// Returns null when an offer for this device is already listed.
        /// </summary>
        public ShowDeviceItem ShowSelectDeviceInteraction(DeviceItem device, Action<ShowDeviceItem> show, Action<ShowDeviceItem> cancel)
        {
            if (DeviceOffers.Any(o => o.Device.IsEqual(device)))
                return null;

            var item = new ShowDeviceItem(device, show, cancel);
            DeviceOffers.Insert(0, item);
            UpdateItems();
            return item;
        }

        public bool RemoveSelectDeviceInteraction(ShowDeviceItem item)
        {
            var removed = DeviceOffers.Remove(item);
            if (removed)
                UpdateItems();
            return removed;
        }

        void UpdateItems()
        {
            var items = Screens.Cast<object>()
                .Concat(DeviceOffers)
                .Concat(OperationObserver.Shared.Items.OrderByDescending(o => o.SortingDate))
                .ToList();
            Items.Clear();
            items.ForEach(o => Items.Add(o));

            var hasNotifications = Screens.Count > 0 || DeviceOffers.Count > 0;
            if (hasNotifications != HasNotifications)
            {
                HasNotifications = hasNotifications;
                OnHasNotificationsChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void RemoveFinishedOperations(object sender, RoutedEventArgs e)
        {
            OperationObserver.Shared.RemoveFinishedOperations(UpdateItems);
        }

        void Close(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
