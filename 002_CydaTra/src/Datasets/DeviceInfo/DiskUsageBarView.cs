using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace CydaTra.Datasets.DeviceInfo
{
    /// <summary>
    /// The device info screen's storage bar: one segment per kind of data and one for the other
    /// used space, each as wide as its share of the capacity; the rest of the bar is free space.
    /// </summary>
    public class DiskUsageBarView : Grid
    {
        public ulong TotalDiskUsage { get; set; }
        public ulong DiskCapacity { get; set; }
        public ulong AudioDiskUsage { get; set; }
        public ulong VideoDiskUsage { get; set; }
        public ulong PodcastDiskUsage { get; set; }
        public ulong PhotosDiskUsage { get; set; }
        public ulong AppsDiskUsage { get; set; }
        public ulong BooksDiskUsage { get; set; }

        /// <summary>
        /// The segments' colours, which the storage popover's legend takes over; free space shows
        /// the background colour.
        /// </summary>
        public SolidColorBrush AudioColor { get; set; } = Brushes.SteelBlue;
        public SolidColorBrush VideoColor { get; set; } = Brushes.MediumPurple;
        public SolidColorBrush PodcastsColor { get; set; } = Brushes.Orchid;
        public SolidColorBrush PhotosColor { get; set; } = Brushes.Orange;
        public SolidColorBrush ApplicationsColor { get; set; } = Brushes.MediumSeaGreen;
        public SolidColorBrush BooksColor { get; set; } = Brushes.Goldenrod;
        public SolidColorBrush OtherColor { get; set; } = Brushes.Gray;
        public SolidColorBrush BackgroundColor { get; set; } = Brushes.WhiteSmoke;

        public DiskUsageBarView()
        {
            Height = 12;
        }

        /// <summary>
        /// Lays the segments out from the values set; a capacity of zero empties the bar.
        /// </summary>
        public void UpdateDisplay()
        {
            Children.Clear();
            ColumnDefinitions.Clear();
            Background = BackgroundColor;
            if (DiskCapacity == 0)
            {
                return;
            }

            ulong known = AudioDiskUsage + VideoDiskUsage + PodcastDiskUsage + PhotosDiskUsage + AppsDiskUsage + BooksDiskUsage;
            ulong other = TotalDiskUsage > known ? TotalDiskUsage - known : 0;
            ulong free = DiskCapacity > TotalDiskUsage ? DiskCapacity - TotalDiskUsage : 0;

            _AddSegment(AudioDiskUsage, AudioColor);
            _AddSegment(VideoDiskUsage, VideoColor);
            _AddSegment(PodcastDiskUsage, PodcastsColor);
            _AddSegment(PhotosDiskUsage, PhotosColor);
            _AddSegment(AppsDiskUsage, ApplicationsColor);
            _AddSegment(BooksDiskUsage, BooksColor);
            _AddSegment(other, OtherColor);
            _AddSegment(free, Brushes.Transparent);
        }

        private void _AddSegment(ulong size, Brush brush)
        {
            if (size == 0)
            {
                return;
            }
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(size, GridUnitType.Star) });
            var segment = new Rectangle { Fill = brush };
            SetColumn(segment, ColumnDefinitions.Count - 1);
            Children.Add(segment);
        }
    }
}
