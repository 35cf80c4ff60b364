/*
 * Shows a compact disk-usage bar for a device with a matching legend. Refresh turns Item.DiskUsage
 * into DataSizeItems and draws them on DataBarView. It then rebuilds Items with one
 * DiskUsageWidgetDataItem per entry, which the Collection view wraps. Refresh runs at
 * construction, on appearance, on each OnRefresh while visible, and when Appearance changes.
 * DiskUsageTitleText is a static helper that formats the used-of-total text from the same data.
 */
using BetterDP;
using NORSANEX;
using Functional;
using ViewKit;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;


namespace CydaTra
{
    /// <summary>
    /// Interaction logic for DiskUsageWidgetViewController.xaml
    /// </summary>
    public partial class DiskUsageWidgetViewController : ViewController
    {
        static DiskUsageWidgetViewController()
        {
            DP.InitializeProperties(typeof(DiskUsageWidgetViewController));
        }

        public DiskUsageWidgetViewController(DeviceItem item)
        {
            this.Item = item;
            // Collection is the default view over this same Items instance, so Refresh must clear
            // and refill Items rather than replace it, or the view would keep showing the old
            // collection.
            this.Items = new ObservableCollection<DiskUsageWidgetDataItem>();
            this.Collection = CollectionViewSource.GetDefaultView(this.Items);

            InitializeComponent();
            // Refresh calls DataBarView, so it must come after InitializeComponent.
            this.Refresh();

            this.DataBarView.BackgroundColorName = "DiskUsageBackground";
        }

        /// <summary>
        /// Used is Capacity minus Free; e.g. 64 GB capacity and 16 GB free format 48 GB as used.
        /// Physical devices show that together with the total through the SizeOfSizeTotal_Info
        /// text.
        /// </summary>
        public static string DiskUsageTitleText(DeviceItem item)
        {
            var dataSizeTotal = NORSANEXToolKit.bytesToHumanReadable(item.DiskUsage.Capacity);
            var dataSize = NORSANEXToolKit.bytesToHumanReadable(item.DiskUsage.Capacity - item.DiskUsage.Free);

            var userInfo = new Dictionary<string, string>()
            {
                { "dataSizeTotal", dataSizeTotal },
                { "dataSize", dataSize },
            };

            // Without a physical device, we can't determine the amount of free space
            if (!item.IsPhysicalDevice)
            {
                return dataSize;
            }

            // This is other iOS devices
            return L10N.Localize("SizeOfSizeTotal_Info", userInfo);
        }

        protected override void ViewDidAppear()
        {
            base.ViewDidAppear();

            // Unsubscribed again in ViewDidDisappear so only a visible view follows item
            // refreshes; the direct call picks up changes made while hidden.
            this.Item.OnRefresh += this.Refresh;
            this.Refresh();
        }

        protected override void ViewDidDisappear()
        {
            base.ViewDidDisappear();

            this.Item.OnRefresh -= this.Refresh;
        }

        [DP]
        public DeviceItem Item { get => this.Get<DeviceItem>(); set => this.Set(value); }

        [DP]
        public ObservableCollection<DiskUsageWidgetDataItem> Items { get => this.Get<ObservableCollection<DiskUsageWidgetDataItem>>(); set => this.Set(value); }

        [DP]
        public ICollectionView Collection { get => this.Get<ICollectionView>(); set => this.Set(value); }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            switch (e.Property.Name)
            {
                // The color lambdas read Appearance, and each DiskUsageWidgetDataItem evaluates
                // its brush only once when created, so an appearance change needs a full rebuild
                // to recolor the legend entries.
                case nameof(this.Appearance):
                    this.Refresh();
                    break;
            }
        }

        private void Refresh()
        {
            List<DataSizeItem> items = null;

            // iPod classic
            if (this.Item.IsiPodClassic)
            {
                items = new List<DataSizeItem>()
                {
                    // Used
                    new DataSizeItem(title: L10N.Localize("DiskUseUsed_Label"), size: this.Item.DiskUsage.Used, purgeableTitle: "", purgeable: 0, color: () => ViewKit.Colors.Color(ViewKit.Colors.PredefinedColor.used, this.Appearance)),

                    // Free
                    new DataSizeItem(title: L10N.Localize("DiskUseFree_Label"), size: this.Item.DiskUsage.Free, purgeableTitle: "", purgeable: 0, color: () => DataSizeItem.FreeColor(this.DataBarView.Appearance)),
                };
            }
            // All others
            else
            {
                // Ten content categories and a trailing Free entry, none with purgeable parts.
                // Entries whose size is 0 are mapped to null for CompactMap, and each color falls
                // back to a transparent brush when no named color exists.
                items = new List<DataSizeItem>()
                {
                    // Photos
                    new DataSizeItem(title: L10N.Localize("DiskUsePhotos_Label"), size: this.Item.DiskUsage.Photos, purgeableTitle: "", purgeable: 0, color: () => ViewKit.Colors.Color("DiskUsagePhotos", this.Appearance) ?? new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent)),

                    // Audio
                    new DataSizeItem(title: L10N.Localize("DiskUseAudio_Label"), size: this.Item.DiskUsage.Audio, purgeableTitle: "", purgeable: 0, color: () => ViewKit.Colors.Color("DiskUsageAudio", this.Appearance) ?? new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent)),

                    // Video
                    new DataSizeItem(title: L10N.Localize("DiskUseVideo_Label"), size: this.Item.DiskUsage.Video, purgeableTitle: "", purgeable: 0, color: () => ViewKit.Colors.Color("DiskUsageVideo", this.Appearance) ?? new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent)),

                    // Podcasts
                    new DataSizeItem(title: L10N.Localize("DiskUsePodcasts_Label"), size: this.Item.DiskUsage.Podcast, purgeableTitle: "", purgeable: 0, color: () => ViewKit.Colors.Color("DiskUsagePodcasts", this.Appearance) ?? new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent)),

                    // Books
                    new DataSizeItem(title: L10N.Localize("DiskUseBooks_Label"), size: this.Item.DiskUsage.Books, purgeableTitle: "", purgeable: 0, color: () => ViewKit.Colors.Color("DiskUsageBooks", this.Appearance) ?? new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent)),

                    // Apps
                    new DataSizeItem(title: L10N.Localize("DiskUseApps_Label"), size: this.Item.DiskUsage.Apps, purgeableTitle: "", purgeable: 0, color: () => ViewKit.Colors.Color("DiskUsageApps", this.Appearance) ?? new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent)),

                    // Documents
                    new DataSizeItem(title: L10N.Localize("DiskUseDocuments_Label"), size: this.Item.DiskUsage.Documents, purgeableTitle: "", purgeable: 0, color: () => ViewKit.Colors.Color("DiskUsageDocuments", this.Appearance) ?? new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent)),

                    // Logs
                    new DataSizeItem(title: L10N.Localize("DiskUseLogs_Label"), size: this.Item.DiskUsage.Logs, purgeableTitle: "", purgeable: 0, color: () => ViewKit.Colors.Color("DiskUsageLogs", this.Appearance) ?? new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent)),

                    // System
                    new DataSizeItem(title: L10N.Localize("DiskUseSystem_Label"), size: this.Item.DiskUsage.System, purgeableTitle: "", purgeable: 0, color: () => ViewKit.Colors.Color("DiskUsageSystem", this.Appearance) ?? new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent)),

                    // Other
                    new DataSizeItem(title: L10N.Localize("DiskUseOther_Label"), size: this.Item.DiskUsage.Other, purgeableTitle: "", purgeable: 0, color: () => ViewKit.Colors.Color("DiskUsageOther", this.Appearance) ?? new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent)),

                    // Free
                    new DataSizeItem(title: L10N.Localize("DiskUseFree_Label"), size: this.Item.DiskUsage.Free, purgeableTitle: "", purgeable:  0, color: () =>  DataSizeItem.FreeColor(this.Appearance)),
                }.CompactMap(o => o.Size != 0 ? o : null);
            }


            // The bar and the legend are fed from the same list, so their entries and order match.
            this.DataBarView.SetData(items: items, capacity: this.Item.DiskUsage.Capacity);

            this.Items.Clear();
            items.ForEach(o => this.Items.Add(new DiskUsageWidgetDataItem(o)));
        }
    }

    /// <summary>
    /// Legend entry holding a snapshot of a DataSizeItem's title and brush; the brush is not
    /// updated later, which is why Refresh recreates these entries.
    /// </summary>
    public class DiskUsageWidgetDataItem : DependencyObject
    {
        static DiskUsageWidgetDataItem()
        {
            DP.InitializeProperties(typeof(DiskUsageWidgetDataItem));
        }

        public DiskUsageWidgetDataItem(DataSizeItem item)
        {
            this.Title = item.Title;
            // Falls back to a transparent brush both when the item has no color function and when
            // that function returns null.
            this.Color = item.Color?.Invoke() ?? new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
        }

        [DP]
        public string Title { get => this.Get<string>(); set => this.Set(value); }

        [DP]
        public Brush Color { get => this.Get<Brush>(); set => this.Set(value); }
    }
}
