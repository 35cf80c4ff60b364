/*
 * Drives a WPF track list that adds a three-column browser (genre, artist, album) above the
 * tracks, each column offering its values plus an "all" entry. UpdateLists is the single place
 * that narrows the tracks and rebuilds the three columns, and it cascades: genre limits artists
 * and albums, artist limits albums. Selection changes, application settings and a resize of the
 * filter row all lead back into it or into SetMediaFiltersHeight. Two guard flags,
 * IsUpdatingTracks and FiltersGridIsResizing, stop these paths from feeding back into one another.
 * The instance listens to the shared settings object from construction until Dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;

using ViewKit;

using NORSANEX;
using BetterDP;
using Functional;

namespace CydaTra.Datasets.Medias
{
    /// <summary>
    /// Interaction logic for MediaTrackListViewController.xaml
    /// </summary>
    public abstract partial class MediaTrackListViewController: MediaBaseListViewController
    {
        static MediaTrackListViewController()
        {
            // Runs once for the type, before the first instance is built, so type-level setup for
            // the [DP] properties is in place when the constructor assigns them.
            DP.InitializeProperties(typeof(MediaTrackListViewController));
        }

        public MediaTrackListViewController(MediaViewController mediaViewController, IEnumerable<MediaTrack> tracks, Action<MediaBaseListViewController> presentController, string[] allowedExtensions, MediaTableColumnsSettings columnDefinition) : base(mediaViewController, tracks, presentController, allowedExtensions, columnDefinition)
        {
            // The collections and their default views are assigned before InitializeComponent runs
            // at the end of the constructor, so XAML bindings to them find non-null values.
            Genres = new ObservableCollection<MediaSongGroupItem>();
            // GetDefaultView returns the shared default view of the collection, so the sort
            // descriptions added in OnLoad apply to whatever list control shows it.
            GenresView = CollectionViewSource.GetDefaultView(Genres);

            Artists = new ObservableCollection<MediaSongGroupItem>();
            ArtistsView = CollectionViewSource.GetDefaultView(Artists);

            Albums = new ObservableCollection<MediaSongGroupItem>();
            AlbumsView = CollectionViewSource.GetDefaultView(Albums);

            HasFilters = true;

            // OnLoad detaches itself on its first run, so the sorts are added only once even if
            // the control is loaded again.
            Loaded += OnLoad;

            // The settings object is shared and outlives this controller; the handler is removed
            // in Dispose so the settings do not keep the controller alive.
            Properties.Settings.Default.PropertyChanged += SettingsChanged;

            InitializeComponent();
        }

        bool Disposed { get; set; }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (Disposed) return;

            if(disposing)
            {
                // Detaches the handler attached in the constructor.
                Properties.Settings.Default.PropertyChanged -= SettingsChanged;
            }
        }

        void OnLoad(object sender, RoutedEventArgs e)
        {
            Loaded -= OnLoad;

            // HasRepresentedObject sorts first, so false comes before true and the "all" entries,
            // which carry no represented value, sit at the top; Title then orders the rest, e.g.
            // "All Genres", "Jazz", "Pop", "Rock".
            GenresView.SortDescriptions.Add(new SortDescription(nameof(MediaSongGroupItem.HasRepresentedObject), ListSortDirection.Ascending));
            ArtistsView.SortDescriptions.Add(new SortDescription(nameof(MediaSongGroupItem.HasRepresentedObject), ListSortDirection.Ascending));
            AlbumsView.SortDescriptions.Add(new SortDescription(nameof(MediaSongGroupItem.HasRepresentedObject), ListSortDirection.Ascending));

            GenresView.SortDescriptions.Add(new SortDescription(nameof(MediaSongGroupItem.Title), ListSortDirection.Ascending));
            ArtistsView.SortDescriptions.Add(new SortDescription(nameof(MediaSongGroupItem.Title), ListSortDirection.Ascending));
            AlbumsView.SortDescriptions.Add(new SortDescription(nameof(MediaSongGroupItem.Title), ListSortDirection.Ascending));

            // Runs after load because the row height is a percentage of ActualHeight, which is 0
            // before layout.
            SetMediaFiltersHeight(Properties.Settings.Default.mediaBrowserShowColumnBrowser);
        }

        void SettingsChanged(object sender, PropertyChangedEventArgs e)
        {
            string propertyName = e?.PropertyName;
            switch(propertyName)
            {
                case nameof(Properties.Settings.mediaBrowserShowColumnBrowser):
                    // The change came from FiltersGrid_SizeChanged; resizing again here would
                    // overwrite the height the user just dragged.
                    if (FiltersGridIsResizing) return;
                    SetMediaFiltersHeight(Properties.Settings.Default.mediaBrowserShowColumnBrowser);
                    break;
                case nameof(Properties.Settings.mediaBrowserShowGenre):
                case nameof(Properties.Settings.mediaBrowserShowArtist):
                case nameof(Properties.Settings.mediaBrowserShowAlbum):
                {
                    // Keeps the column browser visible exactly when at least one of the three
                    // columns is. Writing the setting can raise PropertyChanged again and re-enter
                    // this handler through the first case.
                    bool isAnyVisible = Properties.Settings.Default.mediaBrowserShowGenre || Properties.Settings.Default.mediaBrowserShowArtist || Properties.Settings.Default.mediaBrowserShowAlbum;
                    if (!isAnyVisible) Properties.Settings.Default.mediaBrowserShowColumnBrowser = false;
                    else if (isAnyVisible) Properties.Settings.Default.mediaBrowserShowColumnBrowser = true;
                    SetMediaFiltersHeight(Properties.Settings.Default.mediaBrowserShowColumnBrowser);
                }
                break;
            }
        }

        void SetMediaFiltersHeight(bool show)
        {
            // Showing the browser with all three columns hidden would leave an empty row, so all
            // three are switched back on; each write raises PropertyChanged and re-enters
            // SettingsChanged.
            if (show && !Properties.Settings.Default.mediaBrowserShowGenre && !Properties.Settings.Default.mediaBrowserShowArtist && !Properties.Settings.Default.mediaBrowserShowAlbum)
            {
                Properties.Settings.Default.mediaBrowserShowGenre = true;
                Properties.Settings.Default.mediaBrowserShowArtist = true;
                Properties.Settings.Default.mediaBrowserShowAlbum = true;
            }

            // The stored percentage is clamped to 3..100 of the control height. Example:
            // ActualHeight 600 and setting 25 give 150 px; a setting of 0 is raised to 3 and gives
            // 18 px; hidden gives 0.
            int height = show ? (int)(ActualHeight * Math.Min(100, Math.Max(3, Properties.Settings.Default.mediaFiltersHeight)) / 100) : 0;
            FiltersRowDefinition.Height = new GridLength(height, GridUnitType.Pixel);
        }

        void Filter_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // UpdateLists clears and refills the lists and resets their selections, which fires
            // this event; the flag stops that from recursing.
            if (IsUpdatingTracks) return;
            UpdateLists();
        }

        public override void UpdateLists()
        {
            if (IsUpdatingTracks) return;
            // Set for the whole rebuild so the SelectionChanged events it causes are ignored.
            IsUpdatingTracks = true;

            // Starts from every track passing the track view's filter; a null filter lets all
            // tracks through.
            var filteredTrackList = AllTracks.Filter(o => TracksView.Filter?.Invoke(o) ?? true);
            
            if(Properties.Settings.Default.onlyShowTransferableMedia)
            {
                filteredTrackList = filteredTrackList.Filter(o => o.IsTransferable);
            }

            if(Properties.Settings.Default.hideMediasAlreadyIniTunes)
            {
                filteredTrackList = filteredTrackList.Filter(o => !o.IsAlreadyIniTunes);
            }

            if (Properties.Settings.Default.hideDRMProtectedMedia)
            {
                filteredTrackList = filteredTrackList.Filter(o => !o.IsProtected && !o.IsAppleMusic);
            }

            // Selections are read before the collections are cleared, since clearing drops them.
            MediaSongGroupItem selectedGenre = GenresListView.SelectedItem as MediaSongGroupItem;
            MediaSongGroupItem selectedArtist = ArtistsListView.SelectedItem as MediaSongGroupItem;
            MediaSongGroupItem selectedAlbum = AlbumsListView.SelectedItem as MediaSongGroupItem;

            // The genre set comes from tracks filtered only by settings, so every genre stays
            // selectable. HashSet removes duplicates and empty names are dropped; display order
            // comes from the view sorts, not from this set.
            var genreList = new HashSet<string>(filteredTrackList.Map(o => o.Genre).Filter(o => o.Length > 0));
            var artistList = new HashSet<string>(filteredTrackList.Map(o => o.DisplayArtist).Filter(o => o.Length > 0));
            var albumList = new HashSet<string>(filteredTrackList.Map(o => o.Album).Filter(o => o.Length > 0));

            // Selecting a genre narrows the tracks and recomputes the artist and album sets from
            // what remains.
            if (selectedGenre?.RepresentedObject is string genre)
            {
                filteredTrackList = filteredTrackList.Filter(o => o.Genre == genre);
                artistList = new HashSet<string>(filteredTrackList.Map(o => o.DisplayArtist).Filter(o => o.Length > 0));
                albumList = new HashSet<string>(filteredTrackList.Map(o => o.Album).Filter(o => o.Length > 0));
            }

            // An artist is applied only if it still exists after the genre step; e.g. artist "X"
            // with no tracks in the newly chosen genre is ignored, and its selection falls back to
            // "all" below.
            if (selectedArtist?.RepresentedObject is string displayArtist && artistList.Contains(displayArtist))
            {
                filteredTrackList = filteredTrackList.Filter(o => o.DisplayArtist == displayArtist);
                albumList = new HashSet<string>(filteredTrackList.Map(o => o.Album).Filter(o => o.Length > 0));
            }
            else if(selectedArtist?.IsCompilation is true)
            {
                filteredTrackList = filteredTrackList.Filter(o => o.IsCompilation);
                albumList = new HashSet<string>(filteredTrackList.Map(o => o.Album).Filter(o => o.Length > 0));
            }
            
            // Same rule as for artists: an album that vanished under the earlier filters is not
            // applied.
            if (selectedAlbum?.RepresentedObject is string album && albumList.Contains(album))
            {
                filteredTrackList = filteredTrackList.Filter(o => o.Album == album);
            }

            var newGenres = new List<string>(genreList).Map(o => new MediaSongGroupItem(o, o));
            var newArtists = new List<string>(artistList).Map(o => new MediaSongGroupItem(o, o));
            var newAlbums = new List<string>(albumList).Map(o => new MediaSongGroupItem(o, o));

            // The "all" entries are built with only a label, so they have no represented object,
            // which IsFiltered and the Escape handler depend on. Counts are the set sizes, e.g. 12
            // genres give the label its nbGenres value of 12.
            var allGenreItem = new MediaSongGroupItem(L10N.Localize(Labels["allGenres"], new Dictionary<string, string> { ["nbGenres"] = genreList.Count.ToString() }));
            var allArtistItem = new MediaSongGroupItem(L10N.Localize(Labels["allArtists"], new Dictionary<string, string> { ["nbArtists"] = artistList.Count.ToString() }));
            var allAlbumItem = new MediaSongGroupItem(L10N.Localize(Labels["allAlbums"], new Dictionary<string, string> { ["nbAlbums"] = albumList.Count.ToString() }));

            // Checked on the fully narrowed tracks, so the compilations entry appears only while
            // some visible track is a compilation.
            if (filteredTrackList.Filter(o => o.IsCompilation).Count > 0)
            {
                newArtists.Add(new MediaSongGroupItem(L10N.Localize("Compilations(Music)_Label"), true));
            }

            newGenres.Add(allGenreItem);
            newArtists.Add(allArtistItem);
            newAlbums.Add(allAlbumItem);

            // Clearing and refilling raise selection changes on the list controls;
            // IsUpdatingTracks keeps them from triggering another rebuild.
            Genres.Clear();
            Artists.Clear();
            Albums.Clear();
            Tracks.Clear();

            newGenres.ForEach(o => Genres.Add(o));
            newArtists.ForEach(o => Artists.Add(o));
            newAlbums.ForEach(o => Albums.Add(o));
            filteredTrackList.ForEach(o => Tracks.Add(o));

            // The new items are fresh objects, so the old selection is matched with IsEqual; if it
            // no longer exists, e.g. a genre hidden by a settings filter, the "all" entry is
            // selected.
            GenresListView.SelectedItem = newGenres.FirstOrDefault(o => o.IsEqual(selectedGenre)) ?? allGenreItem;
            ArtistsListView.SelectedItem = newArtists.FirstOrDefault(o => o.IsEqual(selectedArtist)) ?? allArtistItem;
            AlbumsListView.SelectedItem = newAlbums.FirstOrDefault(o => o.IsEqual(selectedAlbum)) ?? allAlbumItem;

            // Cleared before the status and visible-item updates so later selection changes are
            // handled again.
            IsUpdatingTracks = false;

            ViewController?.UpdateStatusText();
            TracksListViewController?.AsyncUpdateTrackViewVisibleItems();
        }

        /// <summary>
        /// True when any column has a specific value selected (a non-null represented object) or
        /// the track view has a filter; the settings-based filters in UpdateLists are not counted.
        /// </summary>
        public override bool IsFiltered()
        {
            if(GenresListView.SelectedItem != null)
            {
                MediaSongGroupItem genreItem = GenresListView.SelectedItem as MediaSongGroupItem;
                if (genreItem != null && genreItem.RepresentedObject != null)
                {
                    return true;
                }
            }

            if (ArtistsListView.SelectedItem != null)
            {
                MediaSongGroupItem artistItem = ArtistsListView.SelectedItem as MediaSongGroupItem;
                if (artistItem != null && artistItem.RepresentedObject != null)
                {
                    return true;
                }
            }

            if (AlbumsListView.SelectedItem != null)
            {
                MediaSongGroupItem albumItem = AlbumsListView.SelectedItem as MediaSongGroupItem;
                if (albumItem != null && albumItem.RepresentedObject != null)
                {
                    return true;
                }
            }

            return TracksView.Filter != null;
        }

        /// <summary>
        /// Exposed as [DP] properties so XAML can bind to them; the constructor assigns each one
        /// once.
        /// </summary>
        [DP] public ObservableCollection<MediaSongGroupItem> Genres
        {
            get => this.Get<ObservableCollection<MediaSongGroupItem>>();
            set => this.Set(value);
        }

        [DP] public ObservableCollection<MediaSongGroupItem> Artists
        {
            get => this.Get<ObservableCollection<MediaSongGroupItem>>();
            set => this.Set(value);
        }

        [DP] public ObservableCollection<MediaSongGroupItem> Albums
        {
            get => this.Get<ObservableCollection<MediaSongGroupItem>>();
            set => this.Set(value);
        }

        [DP] public ICollectionView GenresView
        {
            get => this.Get<ICollectionView>();
            set => this.Set(value);
        }

        [DP] public ICollectionView ArtistsView
        {
            get => this.Get<ICollectionView>();
            set => this.Set(value);
        }

        [DP] public ICollectionView AlbumsView
        {
            get => this.Get<ICollectionView>();
            set => this.Set(value);
        }

        /// <summary>
        /// True only while FiltersGrid_SizeChanged writes the show setting, so SettingsChanged
        /// leaves the dragged height alone.
        /// </summary>
        bool FiltersGridIsResizing;

        void FiltersGrid_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Skips events before load and at zero height; the latter would divide by zero when
            // the percentage is computed below.
            if (!IsLoaded || ActualHeight <= 0) return;

            if (Properties.Settings.Default.mediaBrowserShowColumnBrowser)
            {
                if (e.PreviousSize.Height > 0)
                {
                    // Dragging the visible row down to 0 turns the browser off.
                    if (e.NewSize.Height <= 0)
                    {
                        FiltersGridIsResizing = true;
                        Properties.Settings.Default.mediaBrowserShowColumnBrowser = false;
                        FiltersGridIsResizing = false;
                    }
                }
            }
            else
            {
                // While hidden, only a change from 0 to a positive height turns the browser on;
                // every other resize returns without saving a height.
                if (e.PreviousSize.Height > 0 || e.NewSize.Height <= 0) return;
                FiltersGridIsResizing = true;
                Properties.Settings.Default.mediaBrowserShowColumnBrowser = true;
                FiltersGridIsResizing = false;
            }

            // Saves the new height as a percentage clamped to 0..100. Example: 150 px of 600 saves
            // 25. A collapse saves 0, which SetMediaFiltersHeight later raises to 3 when showing
            // again.
            Properties.Settings.Default.mediaFiltersHeight = Math.Min(100, Math.Max(0, e.NewSize.Height / ActualHeight * 100));
            Properties.Settings.Default.Save();
        }

        public void BuildBrowserMenu(ItemCollection menuItems)
        {
            // Rebuilt from scratch each time so the header text and enabled state match the
            // current settings.
            menuItems.Clear();

            ViewKit.MenuItem menuItem = new ViewKit.MenuItem()
            {
                Header = Properties.Settings.Default.mediaBrowserShowColumnBrowser ? L10N.Localize("HideColumnBrowser_Label") : L10N.Localize("ShowColumnBrowser_Label"),
                Command = ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ToggleMediaColumnBrowserVisibility.Name],
                IsCheckable = false,
            };

            menuItems.Add(menuItem);

            menuItems.Add(new ViewKit.Separator());

            // A column whose definition is not found gets no menu entry.
            MediaColumnDefinition genre = ColumnsSettings["Genre"];
            if (genre != null)
            {
                menuItem = new ViewKit.MenuItem()
                {
                    Header = genre.Localized,
                    IsCheckable = true,
                    IsEnabled = Properties.Settings.Default.mediaBrowserShowColumnBrowser,
                };

                // Two-way binding makes checking the item write the setting directly, which then
                // runs SettingsChanged.
                Binding binding = new Binding(nameof(Properties.Settings.Default.mediaBrowserShowGenre))
                {
                    Source = Properties.Settings.Default,
                    Mode = BindingMode.TwoWay,
                };

                BindingOperations.SetBinding(menuItem, System.Windows.Controls.MenuItem.IsCheckedProperty, binding);
                menuItems.Add(menuItem);
            }

            MediaColumnDefinition artist = ColumnsSettings["Artist"];
            if (artist != null)
            {
                menuItem = new ViewKit.MenuItem()
                {
                    Header = artist.Localized,
                    IsCheckable = true,
                    IsEnabled = Properties.Settings.Default.mediaBrowserShowColumnBrowser,
                };

                Binding binding = new Binding(nameof(Properties.Settings.Default.mediaBrowserShowArtist))
                {
                    Source = Properties.Settings.Default,
                    Mode = BindingMode.TwoWay,
                };

                BindingOperations.SetBinding(menuItem, System.Windows.Controls.MenuItem.IsCheckedProperty, binding);
                menuItems.Add(menuItem);
            }

            MediaColumnDefinition album = ColumnsSettings["Album"];
            if (album != null)
            {
                menuItem = new ViewKit.MenuItem()
                {
                    Header = album.Localized,
                    IsCheckable = true,
                    IsEnabled = Properties.Settings.Default.mediaBrowserShowColumnBrowser,
                };

                Binding binding = new Binding(nameof(Properties.Settings.Default.mediaBrowserShowAlbum))
                {
                    Source = Properties.Settings.Default,
                    Mode = BindingMode.TwoWay,
                };

                BindingOperations.SetBinding(menuItem, System.Windows.Controls.MenuItem.IsCheckedProperty, binding);
                menuItems.Add(menuItem);
            }
        }

        void ContextMenu_Opened(object sender, RoutedEventArgs e)
        {
            System.Windows.Controls.ContextMenu contextMenu = sender as System.Windows.Controls.ContextMenu;
            if (contextMenu == null) return;

            // Building on open reflects settings changed since the last time the menu was shown.
            BuildBrowserMenu(contextMenu.Items);
        }

        void Filter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // Escape selects the "all" entry in every list, clearing all column filters; the
                // sort order keeps it at index 0 for genres and albums.
                GenresListView.SelectedIndex = 0;
                // The compilations entry also has no represented object, so the "all" artist is
                // found by search, skipping it, rather than by index.
                ArtistsListView.SelectedItem = Artists.FirstOrDefault(o => o.RepresentedObject == null && o.IsCompilation != true);
                AlbumsListView.SelectedIndex = 0;

                GenresListView.ScrollToTop();
                ArtistsListView.ScrollToTop();
                AlbumsListView.ScrollToTop();

                // Marks the key as handled so Escape is not processed further by parent elements.
                e.Handled = true;
            }
        }
    }
}
