/*
 * Runs a dialog in which the user picks which categories of photo and video items to export and
 * sets export options that are stored in Settings.Default. The constructor sorts the incoming
 * items into per-category counts and lists and uses them to fill each option's Count, Label and
 * Visibility. Once the window loads, it asks the manager for count operations for the dependent
 * options (included videos, originals, all burst frames, JPG from RAW, export originals,
 * ultra-wide). Every click and every OperationFinished handler calls _UpdateTotalCount, which sets
 * the total label and the Next button. Settings changes arrive through a PropertyChanged
 * subscription that only Dispose() removes, and closing the dialog cancels the two filtered-item
 * operations and saves the settings.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using BetterDP;
using NORSANEX;
using CydaTra.Properties;
using ViewKit;

namespace CydaTra.Datasets.Photos
{
    public partial class PhotoExportWindowController : RoundedWindow, IDisposable
    {
        /// <summary>
        /// Makes Dispose(bool) run its body at most once, whichever path calls it first.
        /// </summary>
        private bool Disposed { get; set; } = false;

        /// <summary>
        /// Source of the count operations that the dependent option controls run.
        /// </summary>
        private readonly NewPhotoManager _Manager;

        /// <summary>
        /// The full list passed to the constructor; GetFilteredItems and SelectedItemsLabel work
        /// from it.
        /// </summary>
        private readonly List<NewPhoto> _Items;
        /// <summary>
        /// The category subsets are built once in the constructor; later code reads them to start
        /// operations. In bursts-only mode they are empty lists, so Count checks on them find
        /// nothing.
        /// </summary>
        private List<NewPhoto> _LivePhotosItems;
        private List<NewPhoto> _PortraitsItems;
        private List<NewPhoto> _BurstItems;
        private List<NewPhoto> _RAWItems;

        /// <summary>
        /// Both counts stay zero in bursts-only mode; _updatePhotoCount subtracts the second from
        /// the first.
        /// </summary>
        private ulong _OtherPhotosCount;
        private ulong _BurstKeptItemsCount;

        /// <summary>
        /// Default values. _DefaultsButton_Click writes them back, and the Loaded handler compares
        /// the stored settings against them to decide whether DefaultsButton starts enabled.
        /// </summary>
        private const bool defaultPhotosCreateFoldersForMomentsExportOption = false;
        private const bool defaultPhotosCreateFoldersForMomentsDateLocation = true;
        private const bool defaultPhotosCreateFoldersForMediaTypesExportOption = false;
        private const bool defaultPhotosExportOriginalsExportOption = false;
        private const bool defaultPhotosExportUltraWideExportOption = false;
        private const bool defaultPhotosUseOriginalFilenameExportOption = false;
        private const int defaultPhotoExportQuality = 95;
        private const int defaultVideoExportQuality = 70;

        #region Binding Properties

        /// <summary>
        /// [DP] properties are read and written through this.Get/this.Set; the window's markup
        /// binds to them.
        /// </summary>
        [DP]
        public string TotalItemsLabel { get => this.Get<string>(); set => this.Set(value); }
        [DP]
        public string SelectedItemsLabel { get => this.Get<string>(); set => this.Set(value); }
        [DP(DefaultValue = false)]
        public bool EnableNextButton { get => this.Get<bool>(); set => this.Set(value); }

        [DP(DefaultValue = false)]
        public bool ShowConversionWarning { get => this.Get<bool>(); set => this.Set(value); }

        [DP]
        public string PhotoExportQualityLabel { get => this.Get<string>(); set => this.Set(value); }
        [DP]
        public string VideoExportQualityLabel { get => this.Get<string>(); set => this.Set(value); }

        [DP(DefaultValue = false)]
        public bool HasPhotoItems { get => this.Get<bool>(); set => this.Set(value); }
        [DP(DefaultValue = false)]
        public bool HasVideoItems { get => this.Get<bool>(); set => this.Set(value); }

        [DP(DefaultValue = false)]
        public bool ShowingBurstsOnly { get => this.Get<bool>(); set => this.Set(value); }

        #endregion

        #region Life Cycle

        public PhotoExportWindowController( NewPhotoManager manager, List<NewPhoto> items, bool showingBurstsOnly )
        {
            // Sets up the [DP] properties before anything below reads or writes them.
            this.InitializeProperties();

            InitializeComponent();

            #region Init values

            // Every category starts checked, so each visible category is included until the user
            // clears it.
            PhotosOption.IsChecked = true;
            LivePhotosOption.IsChecked = true;
            PortraitsOption.IsChecked = true;
            PanoramasOption.IsChecked = true;
            BurstsOption.IsChecked = true;
            ScreenshotsOption.IsChecked = true;
            RAWOption.IsChecked = true;
            VideoOption.IsChecked = true;
            TimeLapseOption.IsChecked = true;
            SloMosOption.IsChecked = true;
            ProResOption.IsChecked = true;

            // The two folder-order buttons are kept opposite: the second is always the negation of
            // the first, which comes from the stored setting.
            PhotosCreateFoldersForMomentsDateLocationButton.IsChecked = Settings.Default.photosCreateFoldersForMomentsDateLocation;
            PhotosCreateFoldersForMomentsLocationDateButton.IsChecked = !PhotosCreateFoldersForMomentsDateLocationButton.IsChecked;

            #endregion

            _Manager = manager;

            #region Init missing lists

            _Items = items;
            // In bursts-only mode the whole list counts as bursts; otherwise only items that are
            // the main item of a burst are counted.
            _BurstItems = showingBurstsOnly ? items : items.FindAll( o => o.IsMainBurst );

            #endregion

            // Set before the branches below because both read BurstsOption.Count, for the label
            // and for visibility.
            BurstsOption.Count = (ulong)_BurstItems.Count;

            #region Init labels

            ShowingBurstsOnly = showingBurstsOnly;
            // Counts every passed item, whatever its category.
            SelectedItemsLabel = StringTemplate.replace(L10N.Localize( "SelectedItems(Export)_Info" ), "count", items.Count.ToString());

            // Bursts-only mode shows just the burst option and skips all other category counts.
            if( showingBurstsOnly )
            {
                BurstsOption.Visibility            = Visibility.Visible;
                BurstsOption.Label                 = StringTemplate.replace(L10N.Localize( "BurstsCount(Export)_Label" ), "count", BurstsOption.Count.ToString());
                PhotosOption.Visibility            = Visibility.Collapsed;
                LivePhotosOption.Visibility        = Visibility.Collapsed;
                PortraitsOption.Visibility         = Visibility.Collapsed;
                PanoramasOption.Visibility         = Visibility.Collapsed;
                ScreenshotsOption.Visibility       = Visibility.Collapsed;
                RAWOption.Visibility               = Visibility.Collapsed;
                VideoOption.Visibility             = Visibility.Collapsed;
                TimeLapseOption.Visibility         = Visibility.Collapsed;
                SloMosOption.Visibility            = Visibility.Collapsed;
                ProResOption.Visibility            = Visibility.Collapsed;

                _LivePhotosItems = new List<NewPhoto>();
                _PortraitsItems = new List<NewPhoto>();
                // _BurstItems is emptied only after its count went into BurstsOption.Count, so the
                // label still shows the full number while the Loaded handler starts no all-frames
                // operation.
                _BurstItems = new List<NewPhoto>();
                _RAWItems = new List<NewPhoto>();
            }
            else
            {
                // Both fields must be set before _updatePhotoCount reads them.
                _BurstKeptItemsCount = (ulong)items.FindAll( o => o.IsBurstKept && !o.IsMainBurst ).Count;
                _OtherPhotosCount = (ulong)items.FindAll( o => o.IsOtherPhoto ).Count;
                _updatePhotoCount();
                PhotosOption.Visibility = PhotosOption.Count > 0 ? Visibility.Visible : Visibility.Collapsed;

                // Each category is counted with its own predicate, so an item that matches two
                // flags adds to both counts. GetFilteredItems, in contrast, assigns each item to
                // the first matching branch only. Options with a zero count are hidden.
                _LivePhotosItems = items.FindAll( o => o.IsLivePhoto );
                LivePhotosOption.Count = (ulong)_LivePhotosItems.Count;
                LivePhotosOption.Visibility = LivePhotosOption.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
                LivePhotosOption.Label = StringTemplate.replace(L10N.Localize( "LivePhotosCount(Export)_Label" ), "count", LivePhotosOption.Count.ToString());

                _PortraitsItems = items.FindAll( o => o.IsPortrait );
                PortraitsOption.Count = (ulong)_PortraitsItems.Count;
                PortraitsOption.Visibility = PortraitsOption.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
                PortraitsOption.Label = StringTemplate.replace(L10N.Localize( "PortraitCount(Export)_Label" ), "count", PortraitsOption.Count.ToString());

                PanoramasOption.Count = (ulong)items.FindAll( o => o.IsPanorama ).Count;
                PanoramasOption.Visibility = PanoramasOption.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
                PanoramasOption.Label = StringTemplate.replace(L10N.Localize( "PanoramasCount(Export)_Label" ), "count", PanoramasOption.Count.ToString());

                BurstsOption.Visibility = BurstsOption.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
                BurstsOption.Label = StringTemplate.replace(L10N.Localize( "BurstsCount(Export)_Label" ), "count", BurstsOption.Count.ToString());

                ScreenshotsOption.Count = (ulong)items.FindAll( o => o.IsScreenshot ).Count;
                ScreenshotsOption.Visibility = ScreenshotsOption.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
                ScreenshotsOption.Label = StringTemplate.replace(L10N.Localize( "ScreenshotsCount(Export)_Label" ), "count", ScreenshotsOption.Count.ToString());

                _RAWItems = items.FindAll( o => o.IsOriginalRAW );
                RAWOption.Count = (ulong)_RAWItems.Count;
                RAWOption.Visibility = RAWOption.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
                RAWOption.Label = StringTemplate.replace(L10N.Localize( "RAWCount(Export)_Label" ), "count", RAWOption.Count.ToString());

                VideoOption.Count = (ulong)items.FindAll( o => o.IsOtherVideo ).Count;
                VideoOption.Visibility = VideoOption.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
                VideoOption.Label = StringTemplate.replace(L10N.Localize( "VideosCount(Export)_Label" ), "count", VideoOption.Count.ToString());

                TimeLapseOption.Count = (ulong)items.FindAll( o => o.IsTimeLaps ).Count;
                TimeLapseOption.Visibility = TimeLapseOption.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
                TimeLapseOption.Label = StringTemplate.replace(L10N.Localize( "Time-lapseCount(Export)_Label" ), "count", TimeLapseOption.Count.ToString());

                SloMosOption.Count = (ulong)items.FindAll( o => o.IsSloMo ).Count;
                SloMosOption.Visibility = SloMosOption.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
                SloMosOption.Label = StringTemplate.replace(L10N.Localize( "Slo-moCount(Export)_Label" ), "count", SloMosOption.Count.ToString());

                ProResOption.Count = (ulong)items.FindAll(o => o.IsProRes).Count;
                ProResOption.Visibility = ProResOption.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
                ProResOption.Label = StringTemplate.replace(L10N.Localize("ProResCount(Export)_Label"), "count", ProResOption.Count.ToString());
            }

            // Decides whether the dialog has photo or video content at all;
            // _IncludeAllFramesOption_Click does nothing when there are no photo items.
            HasPhotoItems = PhotosOption.Count > 0 || LivePhotosOption.Count > 0 || PortraitsOption.Count > 0 || PanoramasOption.Count > 0
                            || BurstsOption.Count > 0 || ScreenshotsOption.Count > 0 || RAWOption.Count != 0;

            HasVideoItems = VideoOption.Count > 0 || TimeLapseOption.Count > 0 || SloMosOption.Count > 0 || ProResOption.Count != 0;

            #endregion

            #region Init next button enabled

            // Gives the total label and Next button a starting state before any dependent
            // operation has run.
            _UpdateTotalCount();

            #endregion

            // Operations that depend on control state are started only after the window has
            // loaded.
            Loaded += _ViewController_Loaded;

            //sanity check to set photo format options if there is no saved state
            if( !Settings.Default.photoExportFormatOptionIsSet )
            {
                // Runs on first use only. The format option becomes true unless the stored format
                // equals 2; for example, format 2 gives false and format 1 gives true. The IsSet
                // flag keeps this from running again.
                Settings.Default.photoExportFormatOption = !( Settings.Default.photoExportFormat == 2 );
                Settings.Default.photoExportFormatOptionIsSet = true;
            }

            if( !Settings.Default.videoExportFormatOptionIsSet )
            {
                Settings.Default.videoExportFormatOption = ! ( Settings.Default.videoExportFormat == 2 );
                Settings.Default.videoExportFormatOptionIsSet = true;
            }

            // The static Settings object keeps a reference to this window through this handler
            // until Dispose() removes it.
            Settings.Default.PropertyChanged += SettingsChanged;
        }

        /// <summary>
        /// The finalizer passes false, so this path never detaches the settings handler.
        /// </summary>
        ~PhotoExportWindowController()
        {
            Dispose( false );
        }

        public void Dispose()
        {
            Dispose( true );
        }

        /// <summary>
        /// Idempotent. Only a call with disposing true unsubscribes from
        /// Settings.Default.PropertyChanged.
        /// </summary>
        protected virtual void Dispose( bool disposing )
        {
            if( Disposed ) return;

            Disposed = true;

            if( disposing )
            {
                Settings.Default.PropertyChanged -= SettingsChanged;
            }
        }

        #endregion

        /// <summary>
        /// Removes itself at the start so this setup runs only once, even if Loaded fires again.
        /// </summary>
        void _ViewController_Loaded( object sender, RoutedEventArgs e )
        {
            Loaded -= _ViewController_Loaded;

            if( !ShowingBurstsOnly )
            {
                // Each dependent count starts only when its category has items. The JPG-from-RAW
                // count depends on ExportOriginalsOption.IsChecked, so
                // _ExportOriginalsOption_Click starts it again.
                if( _LivePhotosItems.Count > 0 )
                    IncludeVideosOption.InitOperation( _Manager.OperationCountLivePhotoVideoAssets( _LivePhotosItems ) );

                if( _PortraitsItems.Count > 0 )
                    IncludeOriginalsOption.InitOperation( _Manager.OperationCountPortraitHEICOriginalsAssets( _PortraitsItems ) );

                if( _BurstItems.Count > 0 )
                    IncludeAllFramesOption.InitOperation( _Manager.OperationGetAllBurstItems( _BurstItems ) );

                if ( _RAWItems.Count > 0 )
                    IncludeJPGFromRAWOption.InitOperation( _Manager.OperationCountJPGFromRAWAssets( _RAWItems, ExportOriginalsOption.IsChecked ) );
            }

            // Enabled when any stored option differs from its default. The date/location setting
            // is tested negated because its default is true, and each format option is compared
            // with the value derived from its format, as in the constructor.
            DefaultsButton.IsEnabled = Settings.Default.photosCreateFoldersForMomentsExportOption || ( !Settings.Default.photosCreateFoldersForMomentsDateLocation )
                                       || Settings.Default.photosCreateFoldersForMediaTypesExportOption || Settings.Default.photosExportOriginalsExportOption
                                       || Settings.Default.photosExportUltraWideExportOption
                                       || Settings.Default.photosUseOriginalFilenameExportOption || Settings.Default.photoExportQuality != defaultPhotoExportQuality
                                       || Settings.Default.videoExportQuality != defaultVideoExportQuality
                                       || Settings.Default.photoExportFormatOption != !( Settings.Default.photoExportFormat == 2 ) || ( Settings.Default.videoExportFormatOption != !( Settings.Default.videoExportFormat == 2 ) );

            ShowConversionWarning = Settings.Default.photoExportFormatOption || Settings.Default.videoExportFormatOption;

            // Runs last so the filter sees the dependent options after they were initialized
            // above.
            _StartFilterdItemsOperations();
        }

        /// <summary>
        /// Counts originals and ultra-wide assets for the current filter, passing the
        /// include-videos state inverted and the all-frames state. Any change to the selection
        /// requires this to run again. GetFilteredItems is called once for each operation, so each
        /// gets its own list.
        /// </summary>
        void _StartFilterdItemsOperations()
        {
            ExportOriginalsOption.InitOperation( _Manager.OperationCountOriginalsAssets( GetFilteredItems(), !IncludeVideosOption.IsChecked, IncludeAllFramesOption.IsChecked ) );
            ExportUltraWideOption.InitOperation( _Manager.OperationCountUltraWideAssets( GetFilteredItems(), !IncludeVideosOption.IsChecked, IncludeAllFramesOption.IsChecked ) );
        }

        /// <summary>
        /// Bursts-only mode is all or nothing. Otherwise the first matching flag decides: a
        /// live-photo item with LivePhotosOption cleared but IncludeVideosOption checked is kept.
        /// Burst frames that are not the main item need both all-frames and photos checked, and
        /// items that match no flag follow PhotosOption.
        /// </summary>
        public List<NewPhoto> GetFilteredItems()
        {
            if( this.ShowingBurstsOnly ) return BurstsOption.IsChecked ? _Items : new List<NewPhoto>();

            return _Items.FindAll( o =>
                o.IsLivePhoto ? LivePhotosOption.IsChecked || IncludeVideosOption.IsChecked :
                o.IsPortrait ? PortraitsOption.IsChecked || IncludeOriginalsOption.IsChecked :
                o.IsPanorama ? PanoramasOption.IsChecked :
                o.IsMainBurst ? BurstsOption.IsChecked :
                o.IsScreenshot ? ScreenshotsOption.IsChecked :
                o.IsOriginalRAW ? RAWOption.IsChecked || IncludeJPGFromRAWOption.IsChecked :
                o.IsTimeLaps ? TimeLapseOption.IsChecked :
                o.IsSloMo ? SloMosOption.IsChecked :
                o.IsProRes ? ProResOption.IsChecked :
                o.IsOtherVideo ? VideoOption.IsChecked :
                o.IsBurstKept ? IncludeAllFramesOption.IsChecked && PhotosOption.IsChecked :
                PhotosOption.IsChecked
            );
        }

        /// <summary>
        /// Any change to one of the listed settings enables DefaultsButton, even a change that sets
        /// the default value back; only _DefaultsButton_Click disables it. Changes to the format
        /// settings themselves are not in the list.
        /// </summary>
        void SettingsChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
        {
            if( e.PropertyName == nameof(Settings.photosCreateFoldersForMomentsExportOption) ||
                e.PropertyName == nameof(Settings.photosCreateFoldersForMomentsDateLocation) ||
                e.PropertyName == nameof(Settings.photosCreateFoldersForMediaTypesExportOption) ||
                e.PropertyName == nameof(Settings.photosExportOriginalsExportOption) ||
                e.PropertyName == nameof(Settings.photosExportUltraWideExportOption) ||
                e.PropertyName == nameof(Settings.photosUseOriginalFilenameExportOption) ||
                e.PropertyName == nameof(Settings.photoExportQuality) ||
                e.PropertyName == nameof(Settings.videoExportQuality) ||
                e.PropertyName == nameof(Settings.photoExportFormatOption) ||
                e.PropertyName == nameof(Settings.videoExportFormatOption))
            {
                DefaultsButton.IsEnabled = true;
            }

            // Only the two format options affect the conversion warning.
            if ( e.PropertyName == nameof( Settings.photoExportFormatOption ) ||
                e.PropertyName == nameof( Settings.videoExportFormatOption ) )
            {
                ShowConversionWarning = Settings.Default.photoExportFormatOption || Settings.Default.videoExportFormatOption;
            }
        }

        #region Events

        #region Actions

        /// <summary>
        /// Setting the values below can raise SettingsChanged, which enables DefaultsButton again,
        /// so disabling the button has to stay the last step.
        /// </summary>
        void _DefaultsButton_Click( object sender, RoutedEventArgs e )
        {
            Settings.Default.photosCreateFoldersForMomentsExportOption = defaultPhotosCreateFoldersForMomentsExportOption;
            Settings.Default.photosCreateFoldersForMomentsDateLocation = defaultPhotosCreateFoldersForMomentsDateLocation;
            Settings.Default.photosCreateFoldersForMediaTypesExportOption = defaultPhotosCreateFoldersForMediaTypesExportOption;
            Settings.Default.photosExportOriginalsExportOption = defaultPhotosExportOriginalsExportOption;
            Settings.Default.photosExportUltraWideExportOption = defaultPhotosExportUltraWideExportOption;
            Settings.Default.photosUseOriginalFilenameExportOption = defaultPhotosUseOriginalFilenameExportOption;
            Settings.Default.photoExportQuality = defaultPhotoExportQuality;
            Settings.Default.videoExportQuality = defaultVideoExportQuality;
            // The format options are reset to the value derived from the current format, not to a
            // constant.
            Settings.Default.photoExportFormatOption = !( Settings.Default.photoExportFormat == 2 );
            Settings.Default.videoExportFormatOption = ! ( Settings.Default.videoExportFormat == 2 );

            // The stored date/location setting was reset above; this also brings the two buttons
            // back in line with it.
            PhotosCreateFoldersForMomentsDateLocationButton.IsChecked = true;
            PhotosCreateFoldersForMomentsLocationDateButton.IsChecked = !PhotosCreateFoldersForMomentsDateLocationButton.IsChecked;
            DefaultsButton.IsEnabled = false;
        }

        void _CancelButton_Click( object sender, RoutedEventArgs e )
        {
            _CloseDialog( false );
        }

        void _NextButton_Click( object sender, RoutedEventArgs e )
        {
            _CloseDialog( true );
        }

        /// <summary>
        /// Stops the two filtered-item operations so they do not keep running after the window
        /// closes. Settings are saved on both Next and Cancel, so option changes persist either
        /// way. Setting DialogResult works only when the window was opened with ShowDialog.
        /// </summary>
        void _CloseDialog( bool dialogResult )
        {
            ExportOriginalsOption.CancelOperation();
            ExportOriginalsOption.ShowProgress = false;
            ExportUltraWideOption.CancelOperation();
            ExportUltraWideOption.ShowProgress = false;

            Settings.Default.Save();

            DialogResult = dialogResult;
            Close();
        }

        #endregion

        /// <summary>
        /// With bursts present and all frames included, burst frames that are not the main item are
        /// taken out of the plain photo count. For example, 10 other photos with 3 such frames
        /// gives 7; with all frames cleared it gives 10.
        /// </summary>
        void _updatePhotoCount()
        {
            if( BurstsOption.Count > 0 && IncludeAllFramesOption.IsChecked )
                PhotosOption.Count = _OtherPhotosCount - _BurstKeptItemsCount;
            else
                PhotosOption.Count = _OtherPhotosCount;

            // Refreshed each time because the count may have changed.
            PhotosOption.Label = StringTemplate.replace(L10N.Localize( "PhotosCount(Export)_Label" ), "count", PhotosOption.Count.ToString());
        }

        /// <summary>
        /// While any dependent count is not valid yet, the total shows "..." and Next stays
        /// enabled, so the user can go on without waiting. Otherwise every option's selected count
        /// is added up.
        /// </summary>
        void _UpdateTotalCount()
        {
            if( !IncludeVideosOption.HasValidCount() ||
                !IncludeOriginalsOption.HasValidCount() ||
                !IncludeAllFramesOption.HasValidCount() ||
                !ExportOriginalsOption.HasValidCount() ||
                !ExportUltraWideOption.HasValidCount() ||
                !IncludeJPGFromRAWOption.HasValidCount() )
            {
                TotalItemsLabel = StringTemplate.replace(L10N.Localize( "TotalItemsItems(Export)_Info" ), "count", "...");
                EnableNextButton = true;
                return;
            }

            var includedItemsCount = 0uL;

            includedItemsCount += PhotosOption.GetSelectedCount();
            includedItemsCount += LivePhotosOption.GetSelectedCount();
            includedItemsCount += IncludeVideosOption.GetSelectedCount();
            includedItemsCount += PortraitsOption.GetSelectedCount();
            includedItemsCount += IncludeOriginalsOption.GetSelectedCount();
            includedItemsCount += PanoramasOption.GetSelectedCount();
            includedItemsCount += BurstsOption.GetSelectedCount();

            // All-frames items count only while bursts are included. For example, photos 7, bursts
            // 2 and all frames 5 give 14 with bursts checked, but 9 with bursts cleared, leaving
            // the other options aside.
            if( BurstsOption.IsChecked )
                includedItemsCount += IncludeAllFramesOption.GetSelectedCount();

            includedItemsCount += ScreenshotsOption.GetSelectedCount();
            includedItemsCount += RAWOption.GetSelectedCount();
            includedItemsCount += IncludeJPGFromRAWOption.GetSelectedCount();
            includedItemsCount += VideoOption.GetSelectedCount();
            includedItemsCount += TimeLapseOption.GetSelectedCount();
            includedItemsCount += SloMosOption.GetSelectedCount();
            includedItemsCount += ProResOption.GetSelectedCount();
            includedItemsCount += ExportOriginalsOption.GetSelectedCount();
            includedItemsCount += ExportUltraWideOption.GetSelectedCount();

            TotalItemsLabel = StringTemplate.replace(L10N.Localize( "TotalItemsItems(Export)_Info" ), "count", includedItemsCount.ToString());
            // Next is disabled only when the selection adds up to nothing.
            EnableNextButton = includedItemsCount != 0;
        }

        /// <summary>
        /// Clearing bursts also clears all frames, because frames without their bursts are not
        /// offered. The filter depends on both options, so the filtered counts are started again.
        /// </summary>
        void _BurstsOption_Click( object sender, RoutedEventArgs e )
        {
            if( !BurstsOption.IsChecked )
            {
                IncludeAllFramesOption.IsChecked = false;
            }

            _StartFilterdItemsOperations();

            _UpdateTotalCount();
        }

        /// <summary>
        /// The photo count is updated before the total, because the total reads PhotosOption.
        /// </summary>
        void _IncludeAllFramesOption_Click( object sender, RoutedEventArgs e )
        {
            if( !HasPhotoItems ) return;

            _StartFilterdItemsOperations();
            _updatePhotoCount();

            _UpdateTotalCount();
        }

        /// <summary>
        /// Shared handler for options whose change only alters the filtered set and the total.
        /// </summary>
        void _OtherOption_Click( object sender, RoutedEventArgs e )
        {
            _StartFilterdItemsOperations();
            _UpdateTotalCount();
        }

        /// <summary>
        /// Starts only the originals count again; the ultra-wide count is left as it was.
        /// </summary>
        private void RAWOption_Click( object sender, RoutedEventArgs e )
        {
            ExportOriginalsOption.InitOperation( _Manager.OperationCountOriginalsAssets( GetFilteredItems(), !IncludeVideosOption.IsChecked, IncludeAllFramesOption.IsChecked ) );
            _UpdateTotalCount();
        }

        /// <summary>
        /// Ultra-wide export adds its own count to the total and does not change the filter.
        /// </summary>
        void _ExportUltraWideOption_Click( object sender, RoutedEventArgs e )
        {
            _UpdateTotalCount();
        }
        
        #region Edge Case Export Options

        /// <summary>
        /// The JPG-from-RAW count is requested with ExportOriginalsOption.IsChecked, so toggling
        /// that option needs a new count; this happens only when there are RAW items.
        /// </summary>
        void _ExportOriginalsOption_Click( object sender, RoutedEventArgs e )
        {
            if ( _RAWItems.Count > 0 )
                IncludeJPGFromRAWOption.InitOperation( _Manager.OperationCountJPGFromRAWAssets( _RAWItems, ExportOriginalsOption.IsChecked ) );

            _UpdateTotalCount();
        }

        #endregion

        /// <summary>
        /// The slider value is truncated to a whole number, so 94.7 shows as "94%".
        /// </summary>
        void _PhotoExportQualitySlider_ValueChanged( object sender, RoutedPropertyChangedEventArgs<double> e )
        {
            var value = (uint)PhotoExportQualitySlider.Value;
            PhotoExportQualityLabel = StringTemplate.replace(L10N.Localize( "PhotoExportQuality_Label" ), "value", value+"%");
        }

        /// <summary>
        /// Uses the same label template key as the photo slider.
        /// </summary>
        void _VideoExportQualitySlider_ValueChanged( object sender, RoutedPropertyChangedEventArgs<double> e )
        {
            var value = (uint)VideoExportQualitySlider.Value;
            VideoExportQualityLabel = StringTemplate.replace(L10N.Localize( "PhotoExportQuality_Label" ), "value", value+"%");
        }
        
        /// <summary>
        /// Each finished operation recomputes the total. Once every dependent count is valid, the
        /// "..." shown earlier becomes a number.
        /// </summary>
        void _ExportOriginalsOption_OperationFinished( object sender, RoutedEventArgs e )
        {
            _UpdateTotalCount();
        }
        
        void _ExportUltraWideOption_OperationFinished( object sender, RoutedEventArgs e )
        {
            _UpdateTotalCount();
        }

        void _IncludeAllFramesOption_OperationFinished( object sender, RoutedEventArgs e )
        {
            _UpdateTotalCount();
        }

        void _IncludeOriginalsOption_OperationFinished( object sender, RoutedEventArgs e )
        {
            _UpdateTotalCount();
        }

        void _IncludeVideosOption_OperationFinished( object sender, RoutedEventArgs e )
        {
            _UpdateTotalCount();
        }

        void _IncludeJPGFromRAWOption_OperationFinished( object sender, RoutedEventArgs e )
        {
            _UpdateTotalCount();
        }

        #endregion

        /// <summary>
        /// Marking the event handled keeps the click from reaching parent elements.
        /// </summary>
        private void HelpButton_Click( object sender, RoutedEventArgs e )
        {
            NORSANEX.Helpers.URL.OpenInBrowser( "https://guides.example/guides/how-to-transfer-iphone-ipad-or-ipod-photos-to-your-mac-or-pc-computer" );
            e.Handled = true;
        }

        /// <summary>
        /// GetValueOrDefault stores false when the button state is null. The location/date button
        /// has no handler here, since its state is always the opposite of this one.
        /// </summary>
        void PhotosCreateFoldersForMomentsDateLocationButton_Checked(object sender, RoutedEventArgs e)
        {
            Settings.Default.photosCreateFoldersForMomentsDateLocation = PhotosCreateFoldersForMomentsDateLocationButton.IsChecked.GetValueOrDefault();
        }

        /// <summary>
        /// Shows the localized conversion explanation in a plain message box; the navigation itself
        /// is not handled here.
        /// </summary>
        private void OnConversionWarningClicked( object sender, System.Windows.Navigation.RequestNavigateEventArgs e )
        {
            MessageBox.Show( L10N.Localize("ConversionWarningDialog(Export)_Label"), L10N.Localize("ConversionWarningDialog(Export)_Title") );
        }
    }
}
