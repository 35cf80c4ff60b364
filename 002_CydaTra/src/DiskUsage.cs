/*
 * Holds a device's storage breakdown as bindable ulong properties, filled by Refresh from a
 * DeviceItem's device. Refresh sets every property to zero when the reported total is zero or
 * smaller than the available space. Otherwise it passes each figure through CheckOverflow, which
 * turns any value with the top bit set into zero. Used is derived as total minus available rather
 * than read from the device, and every other property maps to its own device call.
 */
namespace CydaTra
{
    using System.Windows;
    using BetterDP;

    public class DiskUsage : DependencyObject
    {
        [DP]
        public ulong Capacity { get => this.Get<ulong>(); set => this.Set(value); }
        [DP]
        public ulong Used { get => this.Get<ulong>(); set => this.Set(value); }
        [DP]
        public ulong Free { get => this.Get<ulong>(); set => this.Set(value); }
        [DP]
        public ulong Purgeable { get => this.Get<ulong>(); set => this.Set(value); }

        [DP]
        public ulong Audio { get => this.Get<ulong>(); set => this.Set(value); }
        [DP]
        public ulong AudioPurgeable { get => this.Get<ulong>(); set => this.Set(value); }

        [DP]
        public ulong Video { get => this.Get<ulong>(); set => this.Set(value); }
        [DP]
        public ulong VideoPurgeable { get => this.Get<ulong>(); set => this.Set(value); }

        [DP]
        public ulong Podcast { get => this.Get<ulong>(); set => this.Set(value); }
        [DP]
        public ulong PodcastPurgeable { get => this.Get<ulong>(); set => this.Set(value); }

        [DP]
        public ulong Photos { get => this.Get<ulong>(); set => this.Set(value); }
        [DP]
        public ulong PhotosPurgeable { get => this.Get<ulong>(); set => this.Set(value); }

        [DP]
        public ulong Apps { get => this.Get<ulong>(); set => this.Set(value); }
        [DP]
        public ulong AppsPurgeable { get => this.Get<ulong>(); set => this.Set(value); }

        [DP]
        public ulong Books { get => this.Get<ulong>(); set => this.Set(value); }
        [DP]
        public ulong BooksPurgeable { get => this.Get<ulong>(); set => this.Set(value); }

        [DP]
        public ulong Documents { get => this.Get<ulong>(); set => this.Set(value); }
        [DP]
        public ulong DocumentsPurgeable { get => this.Get<ulong>(); set => this.Set(value); }

        [DP]
        public ulong System { get => this.Get<ulong>(); set => this.Set(value); }

        [DP]
        public ulong Logs { get => this.Get<ulong>(); set => this.Set(value); }

        [DP]
        public ulong Other { get => this.Get<ulong>(); set => this.Set(value); }
        [DP]
        public ulong OtherPurgeable { get => this.Get<ulong>(); set => this.Set(value); }

        /// <summary>
        /// Registers the [DP]-marked properties before any instance can read or set them.
        /// </summary>
        static DiskUsage() { DP.InitializeProperties(typeof(DiskUsage)); }
        public DiskUsage() { }

        /// <summary>
        /// Sets every property to zero; Refresh uses it when the device totals fail its check.
        /// </summary>
        private void Reset()
        {
            Capacity = 0;
            Used = 0;
            Free = 0;
            Purgeable = 0;

            Audio = 0;
            AudioPurgeable = 0;

            Video = 0;
            VideoPurgeable = 0;

            Podcast = 0;
            PodcastPurgeable = 0;

            Photos = 0;
            PhotosPurgeable = 0;

            Apps = 0;
            AppsPurgeable = 0;

            Books = 0;
            BooksPurgeable = 0;

            Documents = 0;
            DocumentsPurgeable = 0;

            System = 0;

            Logs = 0;

            Other = 0;
            OtherPurgeable = 0;
        }

        public void Refresh(DeviceItem item)
        {
            // Example: a total of 0, or a total of 32 000 with 40 000 available, sets everything
            // to zero. The same check keeps the unsigned subtraction below from wrapping.
            if (item.Device.totalDiskSpace() == 0 || item.Device.totalDiskSpace() < item.Device.availableDiskSpace())
            {
                Reset();
                return;
            }

            Capacity = CheckOverflow(item.Device.totalDiskSpace());
            // Example: a total of 64 000 with 14 000 available gives a Used of 50 000; the guard
            // above keeps available no larger than total.
            Used = CheckOverflow(item.Device.totalDiskSpace() - item.Device.availableDiskSpace());
            Free = CheckOverflow(item.Device.availableDiskSpace());
            // Purgeable and the per-category figures are copied as reported; they are not checked
            // against Capacity or against each other.
            Purgeable = CheckOverflow(item.Device.purgeableDiskSpace());

            Audio = CheckOverflow(item.Device.audioDiskUsage());
            AudioPurgeable = CheckOverflow(item.Device.audioPurgeableSize());

            Video = CheckOverflow(item.Device.videoDiskUsage());
            VideoPurgeable = CheckOverflow(item.Device.videoPurgeableSize());

            Podcast = CheckOverflow(item.Device.podcastDiskUsage());
            PodcastPurgeable = CheckOverflow(item.Device.podcastPurgeableSize());

            Photos = CheckOverflow(item.Device.photosDiskUsage());
            PhotosPurgeable = CheckOverflow(item.Device.photosPurgeableSize());

            Apps = CheckOverflow(item.Device.appsDiskUsage());
            AppsPurgeable = CheckOverflow(item.Device.appsPurgeableSize());

            Books = CheckOverflow(item.Device.booksDiskUsage());
            BooksPurgeable = CheckOverflow(item.Device.booksPurgeableSize());

            Documents = CheckOverflow(item.Device.documentsAndDataDiskUsage());
            DocumentsPurgeable = CheckOverflow(item.Device.documentsAndDataPurgeableSize());

            // Read from totalSystemCapacity, unlike the usage calls around it.
            System = CheckOverflow(item.Device.totalSystemCapacity());

            Logs = CheckOverflow(item.Device.logsDiskUsage());

            Other = CheckOverflow(item.Device.otherDiskUsage());
            OtherPurgeable = CheckOverflow(item.Device.booksPurgeableSize());
        }

        /// <summary>
        /// Tests bit 63. Any value of 2^63 or more becomes 0 and smaller values pass unchanged:
        /// 0x8000_0000_0000_0005 gives 0, while 1 000 stays 1 000.
        /// </summary>
        private static ulong CheckOverflow(ulong value) => (value & 0x8000_0000_0000_0000) == 0 ? value : 0;
    }
}
