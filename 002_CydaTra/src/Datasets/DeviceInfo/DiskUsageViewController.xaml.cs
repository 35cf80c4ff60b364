/*
 * Shows how a device's storage splits into media categories, free space and a remainder. The
 * constructor reads every figure from the Device once and derives the remainder as used space
 * minus the category sizes. It stores the values in dependency properties before
 * InitializeComponent, so the XAML bindings pick them up on load; nothing here sets them again
 * later. One brush property per category starts null and is not assigned in this class. The help
 * handler opens the disk-usage help page.
 */
using NORSANEX;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

using CydaTra.Datasets.BaseClasses;

namespace CydaTra.Datasets.DeviceInfo
{
    /// <summary>
    /// Interaction logic for DiskUsageViewController.xaml
    /// </summary>
    public partial class DiskUsageViewController : UserControl
    {
        private Device _Device;
        /// <summary>
        /// Audio size as reported by the device. The CLR wrapper only forwards to GetValue and
        /// SetValue, because WPF bindings and XAML bypass it and go to the dependency property
        /// directly, so logic added here would not run for them.
        /// </summary>
        public ulong DiskUsageAudio
        {
            get { return (ulong)GetValue(DiskUsageAudioProperty); }
            set { SetValue(DiskUsageAudioProperty, value); }
        }
        /// <summary>
        /// The default is boxed as (ulong)0. The cast matters because a plain 0 would box as int,
        /// and registration rejects a default whose type does not match a ulong property.
        /// </summary>
        public static readonly DependencyProperty DiskUsageAudioProperty = DependencyProperty.Register(
            "DiskUsageAudio",
            typeof(ulong),
            typeof(BatteryViewController),
            new PropertyMetadata((ulong)0)
        );

        public ulong DiskUsageVideo
        {
            get { return (ulong)GetValue(DiskUsageVideooProperty); }
            set { SetValue(DiskUsageVideooProperty, value); }
        }
        public static readonly DependencyProperty DiskUsageVideooProperty = DependencyProperty.Register(
            "DiskUsageVideo",
            typeof(ulong),
            typeof(BatteryViewController),
            new PropertyMetadata((ulong)0)
        );

        public ulong DiskUsagePodcasts
        {
            get { return (ulong)GetValue(DiskUsagePodcastsProperty); }
            set { SetValue(DiskUsagePodcastsProperty, value); }
        }
        public static readonly DependencyProperty DiskUsagePodcastsProperty = DependencyProperty.Register(
            "DiskUsagePodcasts",
            typeof(ulong),
            typeof(BatteryViewController),
            new PropertyMetadata((ulong)0)
        );

        public ulong DiskUsagePhotos
        {
            get { return (ulong)GetValue(DiskUsagePhotosProperty); }
            set { SetValue(DiskUsagePhotosProperty, value); }
        }
        public static readonly DependencyProperty DiskUsagePhotosProperty = DependencyProperty.Register(
            "DiskUsagePhotos",
            typeof(ulong),
            typeof(BatteryViewController),
            new PropertyMetadata((ulong)0)
        );

        public ulong DiskUsageApps
        {
            get { return (ulong)GetValue(DiskUsageAppsProperty); }
            set { SetValue(DiskUsageAppsProperty, value); }
        }
        public static readonly DependencyProperty DiskUsageAppsProperty = DependencyProperty.Register(
            "DiskUsageApps",
            typeof(ulong),
            typeof(BatteryViewController),
            new PropertyMetadata((ulong)0)
        );

        public ulong DiskUsageBooks
        {
            get { return (ulong)GetValue(DiskUsageBooksProperty); }
            set { SetValue(DiskUsageBooksProperty, value); }
        }
        public static readonly DependencyProperty DiskUsageBooksProperty = DependencyProperty.Register(
            "DiskUsageBooks",
            typeof(ulong),
            typeof(BatteryViewController),
            new PropertyMetadata((ulong)0)
        );

        /// <summary>
        /// Holds what remains of used space after the named categories and documents are taken out;
        /// the constructor decides when it is forced to zero.
        /// </summary>
        public ulong DiskUsageOther
        {
            get { return (ulong)GetValue(DiskUsageOtherProperty); }
            set { SetValue(DiskUsageOtherProperty, value); }
        }
        public static readonly DependencyProperty DiskUsageOtherProperty = DependencyProperty.Register(
            "DiskUsageOther",
            typeof(ulong),
            typeof(BatteryViewController),
            new PropertyMetadata((ulong)0)
        );

        public ulong DiskUsageFree
        {
            get { return (ulong)GetValue(DiskUsageFreeProperty); }
            set { SetValue(DiskUsageFreeProperty, value); }
        }
        public static readonly DependencyProperty DiskUsageFreeProperty = DependencyProperty.Register(
            "DiskUsageFree",
            typeof(ulong),
            typeof(BatteryViewController),
            new PropertyMetadata((ulong)0)
        );

        /// <summary>
        /// Every value is read from the device here, once; a later change on the device reaches
        /// these properties only if they are set again.
        /// </summary>
        public DiskUsageViewController(Device device)
        {
            _Device = device;
            // Used space is total minus available, for example 64 − 20 = 44. Both are ulong, so
            // this expects available not to exceed total.
            ulong usedDiskSpace = _Device.totalDiskSpace() - _Device.availableDiskSpace();
            ulong remainderOfUsage = usedDiskSpace;
            remainderOfUsage -= _Device.audioDiskUsage();
            remainderOfUsage -= _Device.videoDiskUsage();
            remainderOfUsage -= _Device.podcastDiskUsage();
            remainderOfUsage -= _Device.photosDiskUsage();
            remainderOfUsage -= _Device.appsDiskUsage();
            remainderOfUsage -= _Device.booksDiskUsage();
            // Documents and data are subtracted here but get no property of their own, so their
            // size counts toward neither Other nor any shown category. All values are ulong, so if
            // the categories add up to more than the used space, the subtraction wraps around to a
            // huge number instead of going negative; Other is then shown as zero.
            remainderOfUsage -= _Device.documentsAndDataDiskUsage();
            // The category properties get the raw device figures, read again rather than reused
            // from the subtractions above.
            DiskUsageAudio = _Device.audioDiskUsage();
            DiskUsageVideo = _Device.videoDiskUsage();
            DiskUsagePodcasts = _Device.podcastDiskUsage();
            DiskUsagePhotos = _Device.photosDiskUsage();
            DiskUsageApps = _Device.appsDiskUsage();
            DiskUsageBooks = _Device.booksDiskUsage();
            // Worked example: used 44, categories 10+8+1+5+12+1 = 37 and documents 3 leave 4,
            // which is shown as Other. If they instead summed to 46, the remainder would wrap to
            // 2^64 − 2, which is above 44, so Other becomes 0.
            DiskUsageOther = remainderOfUsage > usedDiskSpace ? 0 : remainderOfUsage;
            // Free comes straight from availableDiskSpace, so Free plus used equals total whenever
            // available does not exceed total.
            DiskUsageFree = _Device.availableDiskSpace();
        
            // The values are set before the XAML loads, so the bindings created by
            // InitializeComponent read the final numbers instead of the 0 defaults.
            this.InitializeComponent();
        }

        /// <summary>
        /// Brush for the audio figure. Its default is null, and a null brush in WPF draws nothing,
        /// so the segment stays invisible until a brush is assigned.
        /// </summary>
        public static DependencyProperty AudioColorProperty = DependencyProperty.Register("AudioColor", typeof(SolidColorBrush), typeof(DiskUsageViewController), new PropertyMetadata(null));
        public SolidColorBrush AudioColor
        {
            get { return (SolidColorBrush)GetValue(AudioColorProperty); }
            set { SetValue(AudioColorProperty, value); }
        }

        public static DependencyProperty VideoColorProperty = DependencyProperty.Register("VideoColor", typeof(SolidColorBrush), typeof(DiskUsageViewController), new PropertyMetadata(null));
        public SolidColorBrush VideoColor
        {
            get { return (SolidColorBrush)GetValue(VideoColorProperty); }
            set { SetValue(VideoColorProperty, value); }
        }

        public static DependencyProperty PodcastsColorProperty = DependencyProperty.Register("PodcastsColor", typeof(SolidColorBrush), typeof(DiskUsageViewController), new PropertyMetadata(null));
        public SolidColorBrush PodcastsColor
        {
            get { return (SolidColorBrush)GetValue(PodcastsColorProperty); }
            set { SetValue(PodcastsColorProperty, value); }
        }

        public static DependencyProperty PhotosColorProperty = DependencyProperty.Register("PhotosColor", typeof(SolidColorBrush), typeof(DiskUsageViewController), new PropertyMetadata(null));
        public SolidColorBrush PhotosColor
        {
            get { return (SolidColorBrush)GetValue(PhotosColorProperty); }
            set { SetValue(PhotosColorProperty, value); }
        }

        public static DependencyProperty ApplicationsColorProperty = DependencyProperty.Register("ApplicationsColor", typeof(SolidColorBrush), typeof(DiskUsageViewController), new PropertyMetadata(null));
        public SolidColorBrush ApplicationsColor
        {
            get { return (SolidColorBrush)GetValue(ApplicationsColorProperty); }
            set { SetValue(ApplicationsColorProperty, value); }
        }

        public static DependencyProperty BooksColorProperty = DependencyProperty.Register("BooksColor", typeof(SolidColorBrush), typeof(DiskUsageViewController), new PropertyMetadata(null));
        public SolidColorBrush BooksColor
        {
            get { return (SolidColorBrush)GetValue(BooksColorProperty); }
            set { SetValue(BooksColorProperty, value); }
        }

        public static DependencyProperty OtherColorProperty = DependencyProperty.Register("OtherColor", typeof(SolidColorBrush), typeof(DiskUsageViewController), new PropertyMetadata(null));
        public SolidColorBrush OtherColor
        {
            get { return (SolidColorBrush)GetValue(OtherColorProperty); }
            set { SetValue(OtherColorProperty, value); }
        }

        /// <summary>
        /// Brush for free space; like the other seven brushes, it is registered on this class with
        /// a null default.
        /// </summary>
        public static DependencyProperty FreeColorProperty = DependencyProperty.Register("FreeColor", typeof(SolidColorBrush), typeof(DiskUsageViewController), new PropertyMetadata(null));
        public SolidColorBrush FreeColor
        {
            get { return (SolidColorBrush)GetValue(FreeColorProperty); }
            set { SetValue(FreeColorProperty, value); }
        }

        /// <summary>
        /// Opens the disk-usage help page in the browser through the library's URL helper, and
        /// marks the event handled so it stops bubbling to parent elements.
        /// </summary>
        private void _HelpClicked(object sender, RoutedEventArgs e)
        {
            NORSANEX.Helpers.URL.OpenInBrowser("https://help.example/guides/learn-interface#disk-usage");
            e.Handled = true;
        }
    }
}
