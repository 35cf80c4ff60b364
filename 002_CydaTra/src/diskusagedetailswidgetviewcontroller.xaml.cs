/*
 * Shows a device's disk usage in detail: a title, an optional subtitle or purgeable-space info
 * panel, and a per-category breakdown handed to Controller.SetItems. Refresh reads Item.DiskUsage
 * and rebuilds all of it. It runs when the view appears, on each OnRefresh from the item while
 * visible, and whenever ShowPurgeableData changes. ShowPurgeableData decides whether purgeable
 * bytes are listed separately or folded into free space, and CreateDataItem and the SetItems call
 * apply that choice the same way.
 */
using BetterDP;
using Functional;
using ViewKit;
using Text = ViewKit.Text;
using System;
using System.Collections.Generic;
using System.Windows;


namespace CydaTra
{
    /// <summary>
    /// Interaction logic for DiskUsageDetailsWidgetViewController.xaml
    /// </summary>
    public partial class DiskUsageDetailsWidgetViewController : ViewController
    {
        static DiskUsageDetailsWidgetViewController()
        {
            DP.InitializeProperties(typeof(DiskUsageDetailsWidgetViewController));
        }

        public DiskUsageDetailsWidgetViewController(DeviceItem item)
        {
            this.Item = item;

            InitializeComponent();
        }

        protected override void ViewDidLoad()
        {
            base.ViewDidLoad();
        }

        protected override void ViewDidAppear()
        {
            base.ViewDidAppear();

            // Paired with the unsubscribe in ViewDidDisappear, so a hidden view stops refreshing
            // and repeated appearances add no extra handlers; the direct call then catches up on
            // changes made while hidden.
            this.Item.OnRefresh += this.Refresh;
            this.Refresh();
        }

        protected override void ViewDidDisappear()
        {
            base.ViewDidDisappear();

            this.Item.OnRefresh -= this.Refresh;
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            switch (e.Property.Name)
            {
                // Toggling the purgeable display changes both the category sizes and the
                // free/purgeable split, so the whole view is rebuilt.
                case nameof(this.ShowPurgeableData):
                    this.Refresh();
                    break;
            }
        }

        private void Refresh()
        {
            var capacity = NORSANEX.NORSANEXToolKit.bytesToHumanReadable(this.Item.DiskUsage.Capacity);
            var used = NORSANEX.NORSANEXToolKit.bytesToHumanReadable(this.Item.DiskUsage.Used);
            var free = NORSANEX.NORSANEXToolKit.bytesToHumanReadable(this.Item.DiskUsage.Free);
            var purgeable = NORSANEX.NORSANEXToolKit.bytesToHumanReadable(this.Item.DiskUsage.Purgeable);
            // Available counts purgeable bytes as reclaimable free space; e.g. 5 GB free and 3 GB
            // purgeable format as 8 GB.
            var available = NORSANEX.NORSANEXToolKit.bytesToHumanReadable(this.Item.DiskUsage.Free + this.Item.DiskUsage.Purgeable);

            // HasPurgeableData stays false for non-physical devices even when Purgeable is
            // nonzero.
            this.HasPurgeableData = this.Item.IsPhysicalDevice && this.Item.DiskUsage.Purgeable != 0;

            // Cleared first because only some branches below set them, so values from an earlier
            // refresh would otherwise stay visible.
            this.TitleExtra = null;
            this.Subtitle = null;
            this.InfoViewController = null;

            if (this.Item.IsPhysicalDevice)
            {
                // With free space, the title shows the free amount and TitleExtra shows the
                // used-of-total line; when Free is 0 the title falls back to the used size and
                // TitleExtra stays null.
                if (this.Item.DiskUsage.Free > 0)
                {
                    this.Title = L10N.Localize("SizeFree_Info", "diskSpaceFree", free);
                    this.TitleExtra = L10N.Localize("DiskUsageWidgetUsed_Title", new Dictionary<string, string>() { { "total", capacity }, { "used", used } });
                }
                else
                {
                    this.Title = used;
                }

                // The info panel and the plain free-space subtitle exclude each other: purgeable
                // space gets the explanatory panel styled through TextStyle1 and TextColorStyle2,
                // otherwise the subtitle repeats the free amount.
                if (this.Item.DiskUsage.Purgeable > 0)
                {
                    var title = L10N.Localize("DiskUsageWidgetPurgeable_Label", new Dictionary<string, string>() { { "available", available }, { "free", free }, { "purgeable", purgeable }, { "osname", this.Item.Device.osName() } });
                    var text = L10N.Localize("DiskUsageWidgetPurgeable_Info", new Dictionary<string, string>() { { "available", available }, { "free", free }, { "purgeable", purgeable }, { "osname", this.Item.Device.osName() } });

                    this.InfoViewController = new InfoViewController(title: title, text: text)
                    {
                        TextStyle1 = Text.Style.bold,
                        TextColorStyle2 = Text.ColorStyle.red
                    };
                }
                else
                {
                    this.Subtitle = L10N.Localize("SizeFree_Info", "diskSpaceFree", free);
                }
            }
            else
            {
                // Non-physical devices get only the used size as title, with no extra text,
                // subtitle or info panel.
                this.Title = used;
            }

            // Categories keep a fixed order, and Logs and System pass no purgeable amount. Each
            // color is a lambda, so the brush is looked up from Controller.Appearance when called,
            // with a transparent brush when no named color exists. The final selector maps
            // zero-size entries to null for CompactMap.
            var items = new List<DataSizeItem>()
            {
                // Photos
                this.CreateDataItem(title: L10N.Localize("DiskUsePhotos_Label"), size: this.Item.DiskUsage.Photos, purgeableTitle: L10N.Localize("DiskUsePhotosPurgeable_Label"), purgeable: this.Item.DiskUsage.PhotosPurgeable, color: () => ViewKit.Colors.Color("DiskUsagePhotos", this.Controller.Appearance) ?? new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent)),

                // Audio
                this.CreateDataItem(title: L10N.Localize("DiskUseAudio_Label"), size: this.Item.DiskUsage.Audio, purgeableTitle: L10N.Localize("DiskUseAudioPurgeable_Label"), purgeable: this.Item.DiskUsage.AudioPurgeable, color: () => ViewKit.Colors.Color("DiskUsageAudio", this.Controller.Appearance) ?? new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent)),

                // Video
                this.CreateDataItem(title: L10N.Localize("DiskUseVideo_Label"), size: this.Item.DiskUsage.Video, purgeableTitle: L10N.Localize("DiskUseVideoPurgeable_Label"), purgeable: this.Item.DiskUsage.VideoPurgeable, color: () => ViewKit.Colors.Color("DiskUsageVideo", this.Controller.Appearance) ?? new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent)),

                // Podcasts
                this.CreateDataItem(title: L10N.Localize("DiskUsePodcasts_Label"), size: this.Item.DiskUsage.Podcast, purgeableTitle: L10N.Localize("DiskUsePodcastsPurgeable_Label"), purgeable: this.Item.DiskUsage.PodcastPurgeable, color: () => ViewKit.Colors.Color("DiskUsagePodcasts", this.Controller.Appearance) ?? new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent)),

                // Books
                this.CreateDataItem(title: L10N.Localize("DiskUseBooks_Label"), size: this.Item.DiskUsage.Books, purgeableTitle: L10N.Localize("DiskUseBooksPurgeable_Label"), purgeable: this.Item.DiskUsage.BooksPurgeable, color: () => ViewKit.Colors.Color("DiskUsageBooks", this.Controller.Appearance) ?? new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent)),

                // Apps
                this.CreateDataItem(title: L10N.Localize("DiskUseApps_Label"), size: this.Item.DiskUsage.Apps, purgeableTitle: L10N.Localize("DiskUseAppsPurgeable_Label"), purgeable: this.Item.DiskUsage.AppsPurgeable, color: () => ViewKit.Colors.Color("DiskUsageApps", this.Controller.Appearance) ?? new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent)),

                // Documents
                this.CreateDataItem(title: L10N.Localize("DiskUseDocuments_Label"), size: this.Item.DiskUsage.Documents, purgeableTitle: L10N.Localize("DiskUseDocumentsPurgeable_Label"), purgeable: this.Item.DiskUsage.DocumentsPurgeable, color: () => ViewKit.Colors.Color("DiskUsageDocuments", this.Controller.Appearance) ?? new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent)),

                // Logs
                this.CreateDataItem(title: L10N.Localize("DiskUseLogs_Label"), size: this.Item.DiskUsage.Logs, purgeableTitle: "", purgeable: 0, color: () => ViewKit.Colors.Color("DiskUsageLogs", this.Controller.Appearance) ?? new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent)),

                // System
                this.CreateDataItem(title: L10N.Localize("DiskUseSystem_Label"), size: this.Item.DiskUsage.System, purgeableTitle: "", purgeable: 0, color: () => ViewKit.Colors.Color("DiskUsageSystem", this.Controller.Appearance) ?? new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent)),

                // Other
                this.CreateDataItem(title: L10N.Localize("DiskUseOther_Label"), size: this.Item.DiskUsage.Other, purgeableTitle: L10N.Localize("DiskUseOtherPurgeable_Label"), purgeable: this.Item.DiskUsage.OtherPurgeable, color: () => ViewKit.Colors.Color("DiskUsageOther", this.Controller.Appearance) ?? new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent)),
            }.CompactMap(o => o.Size != 0 ? o : null);

            // When purgeable data is hidden, its bytes are passed as free instead of purgeable;
            // e.g. 10 GB free and 2 GB purgeable are passed as free 12 GB and purgeable 0.
            this.Controller.SetItems(items: items, capacity: this.Item.DiskUsage.Capacity, free: this.ShowPurgeableData ? this.Item.DiskUsage.Free : this.Item.DiskUsage.Free + this.Item.DiskUsage.Purgeable, purgeable: this.ShowPurgeableData ? this.Item.DiskUsage.Purgeable : 0);
        }

        /// <summary>
        /// Returns the item with its purgeable part kept separate when ShowPurgeableData is true.
        /// Otherwise that part is taken out of the size and the purgeable fields are emptied,
        /// matching the free-space adjustment in Refresh.
        /// </summary>
        private DataSizeItem CreateDataItem(string title, ulong size, string purgeableTitle, ulong purgeable, Func<System.Windows.Media.SolidColorBrush> color)
        {
            if (this.ShowPurgeableData)
            {
                return new DataSizeItem(title: title, size: size, purgeableTitle: purgeableTitle, purgeable: purgeable, color: color);
            }
            else
            {
                // Subtracts purgeable only when it is smaller than the size, so the unsigned value
                // cannot wrap; e.g. size 4 GB, purgeable 1 GB gives 3 GB, while purgeable 5 GB
                // gives 0.
                size = purgeable < size ? size - purgeable : 0;
                return new DataSizeItem(title: title, size: size, purgeableTitle: "", purgeable: 0, color: color);
            }
        }

        [DP]
        public DeviceItem Item { get => this.Get<DeviceItem>(); set => this.Set(value); }

        [DP]
        public string Title { get => this.Get<string>(); set => this.Set(value); }

        [DP]
        public string TitleExtra { get => this.Get<string>(); set => this.Set(value); }

        [DP]
        public string Subtitle { get => this.Get<string>(); set => this.Set(value); }

        [DP]
        public InfoViewController InfoViewController { get => this.Get<InfoViewController>(); set => this.Set(value); }

        [DP]
        public bool HasPurgeableData { get => this.Get<bool>(); set => this.Set(value); }

        /// <summary>
        /// Defaults to true, so until it is changed, categories keep their purgeable part and
        /// Controller receives the raw Free and Purgeable values.
        /// </summary>
        [DP(DefaultValue = true)]
        public bool ShowPurgeableData { get => this.Get<bool>(); set => this.Set(value); }
    }
}
