/*
 * Shows a device's media sources as a tree: under a hidden root sit a library section, whose
 * entries depend on ListType, and, for music only, a playlist section sorted by title. Setting
 * Playlists rebuilds that section's items, each bound to its playlist. A user selection records
 * the item per list type, sets SelectedPlaylist and calls OnSelect, while two flags drop selection
 * events during Refresh, RestoreSelection and nested changes. RestoreSelection finds the
 * remembered item again by title path, or else selects the first library entry. Of the On…
 * actions, only OnSelect is invoked in this code.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using NORSANEX;
using NORSANEX.Data.Generic;
using L10N = NORSANEX.Helpers.L10N;


namespace CydaTra.Datasets.Medias
{
    public class MediaSourceListView : TreeView
    {
        /// <summary>
        /// Read by Refresh to decide on the context menu; null gives no menu.
        /// </summary>
        public Device Device;

        private Type _ListType;
        public Type ListType {
            get { return _ListType; }
            // The playlist section is removed first and re-added only for Music, so it is never
            // added twice and always sits after the library section.
            set {
                RootItem.RemoveChild(_PlaylistSectionItem);
                
                // The library entries are rebuilt on every assignment, even if the value is
                // unchanged.
                _LibrarySectionItem.RemoveChildren();

                // Music shows ten library entries; any other value, Video or Unknown, shows the
                // four video kinds and no playlist section.
                if (value == Type.Music) {

                    _LibrarySectionItem.AddChild(new MediaSourceListViewItem(L10N.Localize("Music(App)_Label")
                                                                             ,false
                                                                             ,false) {MediaKind = MediaTrack.Kind.KindSong, IconName = "MediaKindSong"});

                    _LibrarySectionItem.AddChild(new MediaSourceListViewItem(L10N.Localize("Movies(iTunes)_Label")
                                                                             ,false
                                                                             ,false) {MediaKind = MediaTrack.Kind.KindMovie, IconName = "MediaKindMovie"});

                    _LibrarySectionItem.AddChild(new MediaSourceListViewItem(L10N.Localize("HomeVideos(iTunes)_Label")
                                                                             ,false
                                                                             ,false) {MediaKind = MediaTrack.Kind.KindHomeVideo, IconName = "MediaKindMovie"});

                    _LibrarySectionItem.AddChild(new MediaSourceListViewItem(L10N.Localize("TVShows(iTunes)_Label")
                                                                             ,false
                                                                             ,false) {MediaKind = MediaTrack.Kind.KindTVShow, IconName = "MediaKindTVShow"});

                    _LibrarySectionItem.AddChild(new MediaSourceListViewItem(L10N.Localize("MusicVideos(iTunes)_Label")
                                                                             ,false
                                                                             ,false) {MediaKind = MediaTrack.Kind.KindMusicVideo, IconName = "MediaKindMusicVideo"});
                    
                    _LibrarySectionItem.AddChild(new MediaSourceListViewItem(L10N.Localize("Podcasts(iTunes)_Label")
                                                                             ,false
                                                                             ,false) {MediaKind = MediaTrack.Kind.KindPodcast, IconName = "MediaKindPodcast"});

                    _LibrarySectionItem.AddChild(new MediaSourceListViewItem(L10N.Localize("Audiobooks(iTunes)_Label")
                                                                             ,false
                                                                             ,false) {MediaKind = MediaTrack.Kind.KindAudioBook, IconName = "MediaKindAudioBook"});

                    _LibrarySectionItem.AddChild(new MediaSourceListViewItem(L10N.Localize("iTunesU(iTunes)_Label")
                                                                             ,false
                                                                             ,false) {MediaKind = MediaTrack.Kind.KindiTunesU, IconName = "MediaKindiTunesU"});

                    // The two KindUnknown entries differ only by the boolean constructor flags,
                    // not by kind.
                    _LibrarySectionItem.AddChild(new MediaSourceListViewItem(L10N.Localize("Purchased(iTunes)_Label")
                                                                             ,true
                                                                             ,false) {MediaKind = MediaTrack.Kind.KindUnknown, IconName = "TrackStatusPurchase"});

                    _LibrarySectionItem.AddChild(new MediaSourceListViewItem(L10N.Localize("AppleMusic(iTunes)_Label")
                                                                             ,false
                                                                             ,true) {MediaKind = MediaTrack.Kind.KindUnknown, IconName = "TrackStatusAppleMusic"});

                    // Playlist items survive the removal above, because only the section is
                    // detached and not its children.
                    RootItem.AddChild(_PlaylistSectionItem);
                    
                } else {

                    _LibrarySectionItem.AddChild(new MediaSourceListViewItem(L10N.Localize("Movies(iTunes)_Label")
                                                                             ,false
                                                                             ,false) {MediaKind = MediaTrack.Kind.KindMovie, IconName = "MediaKindMovie"});

                     _LibrarySectionItem.AddChild(new MediaSourceListViewItem(L10N.Localize("HomeVideos(iTunes)_Label")
                                                                             ,false
                                                                             ,false) {MediaKind = MediaTrack.Kind.KindHomeVideo, IconName = "MediaKindMovie"});
                    
                    _LibrarySectionItem.AddChild(new MediaSourceListViewItem(L10N.Localize("TVShows(iTunes)_Label")
                                                                             ,false
                                                                             ,false) {MediaKind = MediaTrack.Kind.KindTVShow, IconName = "MediaKindTVShow"});

                    _LibrarySectionItem.AddChild(new MediaSourceListViewItem(L10N.Localize("MusicVideos(iTunes)_Label")
                                                                             ,false
                                                                             ,false) {MediaKind = MediaTrack.Kind.KindMusicVideo, IconName = "MediaKindMusicVideo"});
                }

                _ListType = value;
            }
        }

        /// <summary>
        /// Both sections are created in the constructor, and the properties are never null after
        /// it.
        /// </summary>
        private MediaSourceListViewItem _LibrarySectionItem {
            get;
            set;
        }

        private MediaSourceListViewItem _PlaylistSectionItem {
            get;
            set;
        }
        
        public MediaSourceListViewItem RootItem { get; private set; }
        /// <summary>
        /// One remembered item per list type, so switching between Music and Video restores each
        /// type's own selection.
        /// </summary>
        public MediaSourceListViewItem LastSelectedMusicItem { get; private set; }
        public MediaSourceListViewItem LastSelectedVideoItem { get; private set; }

        private List<MediaPlaylist>           _Playlists;
        public List<MediaPlaylist> Playlists {
            get { return _Playlists; }
            set {
                // Rebuilt from scratch. A null value clears the section, and each item keeps its
                // playlist in RepresentedPlaylist for selection.
                _PlaylistSectionItem.RemoveChildren();

                if (value != null) {
                    foreach (MediaPlaylist playlist in value) {
                        _PlaylistSectionItem.AddChild(new MediaSourceListViewItem(playlist.Name, false, false) { MediaKind = MediaTrack.Kind.KindSong, IconName = "MediaKindPlaylist" , RepresentedPlaylist = playlist});

                    }
                }

                _Playlists = value;
            }
        }

        /// <summary>
        /// Null when the selected item is a library entry, since those carry no playlist.
        /// </summary>
        public MediaPlaylist                SelectedPlaylist { get; protected set; }

        /// <summary>
        /// While true, selection events come from Refresh or RestoreSelection and are ignored.
        /// </summary>
        private bool _SelectionDidNotReallyChanged;
        /// <summary>
        /// Re-entrance guard: it is set while OnSelect runs, so selection changes made inside it
        /// are not handled again.
        /// </summary>
        private bool _SelectionIsChanging;

        public enum Type
        {
            Unknown = 0,
            Music   = 1,
            Video   = 2
        };

        public Action<MediaSourceListViewItem>                              OnSelect                { get; set; }
        public Action OnCreatePlaylist            { get; set; }
        public Action<MediaPlaylist>                               OnDeletePlaylist        { get; set; }
        public Action<MediaPlaylist>                               OnRenamePlaylist        { get; set; }
        public Action<MediaPlaylist, string> OnRenamePlaylistWithName                       { get; set; }
        public Action<MediaPlaylist, List<MediaTrack>>             OnTrackDrop             { get; set; }
        public Action<MediaPlaylist, List<string>>                 OnFileDrop              { get; set; }
        

        /// <summary>
        /// Only the library section is attached here; the playlist section appears once ListType is
        /// set to Music.
        /// </summary>
        public MediaSourceListView()
        {
            Device = null;
            RootItem = new MediaSourceListViewItem("Root", false, false);
            
            _LibrarySectionItem = new MediaSourceListViewItem(L10N.Localize("Library(Media)_Label"), false, false);
            _PlaylistSectionItem = new MediaSourceListViewItem(L10N.Localize("Playlist_Label"), false, false);

            RootItem.Type                      = MediaSourceListViewItemType.RootItem;
            _LibrarySectionItem.Type           = MediaSourceListViewItemType.SectionItem;
            _PlaylistSectionItem.Type          = MediaSourceListViewItemType.SectionItem;
            // Playlist items are kept ordered by their Title.
            _PlaylistSectionItem.ChildrenSorter = new SortDescriptor<MediaSourceListViewItem>("Title");

            RootItem.AddChild(_LibrarySectionItem);
            
            Initialized += _MediaViewControllerPrivate_OnInitialized;
        }

        private void _MediaViewControllerPrivate_OnInitialized(object sender, EventArgs e)
        {
            // Runs once: it binds the root's children view, unsubscribes, and only then listens
            // for selection, so earlier selection events are not handled.
            ItemsSource = RootItem.ChildrenCollectionView;
            Initialized -= _MediaViewControllerPrivate_OnInitialized;

            SelectedItemChanged += _SelectedItemChanged;
        }

        
        #region Interface
        public void Refresh()
        {
            // Refreshing the view can move the selection, so the flag makes _SelectedItemChanged
            // ignore those events.
            _SelectionDidNotReallyChanged = true;
            RootItem.RefreshChildrenCollectionView();

            // Only iOS devices get the playlist actions menu.
            if (Device != null && Device.type() == Device.Type.iOS)
                ContextMenu = new MediaPlaylistActionsMenu();
            else
                ContextMenu = null;

            _SelectionDidNotReallyChanged = false;
        }

        private void _SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (_SelectionIsChanging) return;

            if (_SelectionDidNotReallyChanged) return;
            
            var item                       = e.NewValue as MediaSourceListViewItem;

            if (item == null) return;

            // With ListType Unknown, the selection is neither recorded nor reported.
            if (ListType == Type.Music) {
                LastSelectedMusicItem = item;
            } else if ( ListType == Type.Video) {
                LastSelectedVideoItem = item;
            } else {
                return;
            }


            _SelectionIsChanging = true;

            SelectedPlaylist                   = item.RepresentedPlaylist;

            if (OnSelect != null) {
                OnSelect(item);
            }


            _SelectionIsChanging = false;
        }

        /// <summary>
        /// Example: with ListType Music and no remembered item, the first child of the first root
        /// child is selected, which is the Music entry. With Unknown, nothing is selected.
        /// </summary>
        public void RestoreSelection()
        {
            MediaSourceListViewItem item = null;
            
            if (ListType == Type.Music && LastSelectedMusicItem != null) {
                item = RootItem.ItemWithTitlePath(LastSelectedMusicItem.TitlePathItems);
            } else if (ListType == Type.Video && LastSelectedVideoItem != null) {
                item = RootItem.ItemWithTitlePath(LastSelectedVideoItem.TitlePathItems);
            } else if (ListType == Type.Unknown) {
                return;
            }

            // The fallback takes the first library entry; if the saved path no longer matches, for
            // example after a playlist is removed, this applies too.
            if (item == null && RootItem.Children.Count > 0) {
                MediaSourceListViewItem libraryItem = RootItem.Children[0];
                if (libraryItem != null && libraryItem.Children.Count > 0) {
                    item = libraryItem.Children[0];
                }
            }
            

            if (item != null) {
                // Re-selecting the current item would not raise SelectedItemChanged, so it is
                // first unselected with events suppressed; setting IsSelected then fires the
                // handler and OnSelect again.
                if (item == SelectedItem) {
                    _SelectionDidNotReallyChanged = true;
                    this.UnselectAll();
                    _SelectionDidNotReallyChanged = false;
                }
                item.IsSelected = true;
            } else {
                Debug.Log("Could not found item path 'Root/item[ 0 ]/item[ 0 ] !");
            }
        }

        public void SelectPlaylistWithName(string name)
        {
            // The detached item gets the playlist section as its parent only so that its title
            // path can be formed.
            MediaSourceListViewItem item = new MediaSourceListViewItem(name, false, false);
            item.Parent           = _PlaylistSectionItem;

            // Stored even when no playlist has that name, so a later RestoreSelection in Music
            // finds it if one appears and otherwise falls back.
            LastSelectedMusicItem = item;

            // Selects now only when the list shows music and the path resolves.
            if (ListType == Type.Music && RootItem.ItemWithTitlePath(item.TitlePathItems) != null) {
                RestoreSelection();
            }
        }

        public bool ItemIsLibraryItem(MediaSourceListViewItem item)
        {
            // True only for the first library entry; false whenever the library section is empty.
            return (_LibrarySectionItem.Children.Count > 0 && item == _LibrarySectionItem.Children[0]);
        }
        #endregion

    }
}
