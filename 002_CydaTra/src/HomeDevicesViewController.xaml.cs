/*
 * Shows the home screen's device browser, built from either a collection kind or a given device
 * collection, with drag-and-drop and multiple selection on by default. Loading restores the
 * persisted icon-view sorting and applies it to the icon view. The icon and list sub-controllers
 * are created when the view appears and released when it disappears. Any later change to
 * IconViewSorting is written back to settings and re-applied, so the stored setting and the view's
 * order stay in step.
 */
using Functional;
using ViewKit;
using System;
using System.Windows;
using System.Windows.Controls;
using static ViewKit.Colors;
using BetterDP;
using DevKit;
using NORSANEX;
using System.Collections.Generic;
using System.ComponentModel;

namespace CydaTra
{
    public partial class HomeDevicesViewController: HomeDevicesBaseViewController, IndexedElement
    {
        static HomeDevicesViewController()
        {
            // Runs once for the type, before any instance exists, so the [DP] properties such as
            // IsLoading are set up before Get and Set are used on them.
            DP.InitializeProperties(typeof(HomeDevicesViewController));
        }

        public IndexPath IndexPath { get; set; } = new IndexPath();

        public HomeDevicesViewController(IEither<DeviceItemWrapperCollectionKind, IDeviceCollection> source, DisplayOptions[] options = null, MainWindowToolbarController toolbar = null, Action<DeviceItem> onSelect = null) : base(source, options ?? new[] { DisplayOptions.dragAndDrop, DisplayOptions.multipleSelection }, toolbar, onSelect)
        {
            // Set before InitializeComponent, so these strings are already assigned while the XAML
            // content is being built.
            SingleSelectedItemLabel = "OneSelectedDeviceCount_Label";
            MultipleSelectedItemsLabel = "MultipleSelectedDeviceCount_Label";

            InitializeComponent();
        }

        /// <summary>
        /// Wraps the collection kind in the Left side of the either, so the devices come from that
        /// kind rather than from a supplied collection.
        /// </summary>
        public HomeDevicesViewController() : this(new Left<DeviceItemWrapperCollectionKind, IDeviceCollection>(DeviceItemWrapperCollectionKind.PhysicalIosStandardAndClassiciPods))
        {
        }

        protected override void ViewDidLoad()
        {
            // The XAML-defined container has to be assigned before base.ViewDidLoad runs, so the
            // base class works with it.
            ContainerView = _ContainerView;

            base.ViewDidLoad();

            // Assigning the stored value may raise no change notification if it equals the current
            // one, so UpdateSorting is also called directly.
            IconViewSorting = Properties.Settings.Default.devicesSorting;
            UpdateSorting();
        }

        protected override void ViewDidAppear()
        {
            // ??= keeps controllers that already exist and recreates them after ViewDidDisappear
            // has nulled them; both are created before base.ViewDidAppear runs.
            IconViewController ??= new HomeDevicesIconViewController(Devices.IconView, Options, OnSelectionChanged, OnSelect);
            ListViewController ??= new HomeDevicesListViewController(Devices.ListView, Options, OnSelectionChanged, OnSelect);

            base.ViewDidAppear();
        }

        protected override void ViewDidDisappear()
        {
            base.ViewDidDisappear();

            // Released only after the base teardown has run, so the base still sees both
            // controllers while it disappears.
            IconViewController = null;
            ListViewController = null;

            UINotifications.Unregister("FinishedLoadingDevices", this);
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            // Only sorting changes are persisted; every other property goes to the base handler
            // alone.
            if (e.Property.Name == nameof(IconViewSorting))
            {
                Properties.Settings.Default.devicesSorting = IconViewSorting;
                UpdateSorting();
            }
        }

        /// <summary>
        /// Clears before adding, so repeated calls replace the order instead of stacking
        /// descriptions; the prefix targets the DeviceItem inside each wrapper item.
        /// </summary>
        protected void UpdateSorting()
        {
            Devices.IconView.SortDescriptions.Clear();
            foreach (var sort in SortDescriptors(IconViewSorting, "DeviceItem."))
                Devices.IconView.SortDescriptions.Add(sort);
        }

        /// <summary>
        /// A value of 0 sorts by Title ascending and any other value by LastConnectionTime
        /// descending; for example SortDescriptors(1, "DeviceItem.") yields one description on
        /// "DeviceItem.LastConnectionTime", descending.
        /// </summary>
        public static List<SortDescription> SortDescriptors(int sorting, string prefix = "")
        {
            if (sorting == 0)
                return new List<SortDescription>
                {
                    new SortDescription(prefix + "Title", ListSortDirection.Ascending)
                };
            else
                return new List<SortDescription>
                {
                    new SortDescription(prefix + "LastConnectionTime", ListSortDirection.Descending)
                };
        }

        /// <summary>
        /// Only clears the setting; the handler does not touch any element itself.
        /// </summary>
        private void ClosePairingInfoBox(object sender, RoutedEventArgs e)
        {
            Properties.Settings.Default.showPairingInfoNote = false;
        }

        private void OpenPairingInfoBoxLink()
        {
            DevKit.URL.Open("https://vendor.example/guides/connect-your-device");
        }

        #region isLoading

        [DP]
        public bool IsLoading
        {
            get => this.Get<bool>();
            set => this.Set(value);
        }

        /// <summary>
        /// Both helpers make this controller the element's DataContext, so bindings inside it
        /// resolve against properties such as IsLoading.
        /// </summary>
        void SetDataContext(FrameworkElement o)
        {
            o.DataContext = this;

        }

        void SetChildDataContext(FrameworkElement o)
        {
            o.DataContext = this;

        }

        /// <summary>
        /// Both arguments are ignored; any such notification ends the loading state.
        /// </summary>
        private void OnFinishedLoadingDevices(UINotification a, DeviceItem __)
        {
            IsLoading = false;
        }

        #endregion
    }
}
