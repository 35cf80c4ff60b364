/*
 * Abstract WPF user control that pairs a sidebar tree of library and playlist items with the list
 * view controller of whichever item is selected. On first load it fills the sidebar from the
 * subclass's LibraryItem and PlaylistsItem, creates a player when a MediaManager is present,
 * applies the onlyShowTransferableMedia setting and selects an item. Selecting an item goes
 * through ShowController, which swaps the active Controller, gives it the player only when the
 * item can play, and reapplies SearchText. OnPropertyChanged reacts to the dependency properties:
 * search edits re-filter the active controller, and a replaced Controller is disposed unless a
 * sidebar item still holds it. The sidebar handlers cover in-place renaming, dragging tracks out
 * to the computer, and dropping tracks or files onto playlists or the device, with drops first
 * vetted by ValidateDrop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using BetterDP;
using NORSANEX;
using NORSANEX.UICustom;
using Functional;
using CydaTra.Datasets.BaseClasses;
using CydaTra.Datasets.BaseClasses.Dragging;
using CydaTra.Helpers;
using CydaTra.Properties;

namespace CydaTra.Datasets.Medias
{
    public abstract partial class MediaLibraryViewController : UserControl, IDisposable
    {
        /// <summary>
        /// Fallback title for SelectSidebarItem; it is used only when the remembered title matches
        /// no visible item, and that second lookup does not check visibility, so a hidden item with
        /// this title can still be selected.
        /// </summary>
        public abstract string DefaultSidebarSelectedTitle();
        /// <summary>
        /// Root item for the library section; OnLoad calls it once and adds the result only when it
        /// is non-null and has at least one child, so an empty library leaves no root node.
        /// </summary>
        public abstract MediaSidebarItem LibraryItem();
        /// <summary>
        /// Root item for the playlists section, added under the same non-null, non-empty rule as
        /// LibraryItem and after it, so the library always sits above the playlists in the tree.
        /// </summary>
        public abstract MediaSidebarItem PlaylistsItem();

        /// <summary>
        /// Static, so one value is shared by every instance: PlayerStartedPlayingNewTrack
        /// overwrites it with the active Controller of whichever view started the latest track, and
        /// it is null when that view had no controller.
        /// </summary>
        public static MediaBaseListViewController PlayingViewController = null;

        /// <summary>
        /// Passed to every MusicPlaylistViewController that PlaylistsItems builds, so these are the
        /// extensions that playlist controllers are constructed with.
        /// </summary>
        protected readonly string[] MusicAllowedExtensions = { ".m4a", ".mp3", ".wma", ".flac", ".ac3", ".aac", ".wav", ".caf", ".aif", ".aiff", ".au", ".mp2" };
        /// <summary>
        /// Extension list for video content, kept beside the audio lists so subclasses can pick one
        /// per media kind.
        /// </summary>
        protected readonly string[] VideoAllowedExtensions = { ".mp4", ".m4v", ".mov", ".3gp" };
        /// <summary>
        /// Same entries as the music list except ".au", so that extension is the only difference
        /// between the two audio sets.
        /// </summary>
        protected readonly string[] PodcastsAllowedExtensions = { ".m4a", ".mp3", ".wma", ".flac", ".ac3", ".aac", ".wav", ".caf", ".aif", ".aiff", ".mp2" };
        /// <summary>
        /// A single extension; only files ending in it belong to this set.
        /// </summary>
        protected readonly string[] AudiobooksAllowedExtensions = { ".m4b" };

        /// <summary>
        /// Fixed at construction; OnLoad reads it once to either give the sidebar column a bound,
        /// resizable width or collapse it and the splitter to zero.
        /// </summary>
        private readonly bool ShowSidebar;

        /// <summary>
        /// Static column layouts shared by all instances, keyed by the same name that is passed to
        /// each MediaTableColumnsSettings. All ten tables use the same 28 column keys and number
        /// their second argument 0 through 27 in listed order. The album-style tables move
        /// TrackNumber to position 1 and shift Title to 2, and the podcast and audiobook tables
        /// keep the Artist, Album and AlbumArtist keys but give them different label strings, so
        /// code that looks up columns by key works the same for every media kind.
        /// </summary>
        public static Dictionary<string, MediaTableColumnsSettings> TablesSettings = new Dictionary<string, MediaTableColumnsSettings>
        {
            { "musicTracksColumns", new MediaTableColumnsSettings("musicTracksColumns", new Dictionary<string, MediaColumnDefinition> {
                { "(PlayerStatus)"        ,  new MediaColumnDefinition(""                             , 0, true,   0,  0,  0, false) },
                { "Title"                 ,  new MediaColumnDefinition("Title(Item)_Label"            , 1, true , 200,180,800, true ) },
                { "IsAlreadyIniTunes"     ,  new MediaColumnDefinition(""                             , 2, true ,  28,28 , 28, false) },
                { "PurchasedOrAppleMusic" ,  new MediaColumnDefinition(""                             , 3, true ,  28,28,  28, false) },
                { "IsProtected"           ,  new MediaColumnDefinition(""                             , 4, true ,  28,28,  28, false) },
                { "IsAvailableOffline"    ,  new MediaColumnDefinition(""                             , 5, true ,  28,28,  28, false) },
                { "Artist"                ,  new MediaColumnDefinition("Artist(Music)_Label"          , 6, true , 140, 40, 600, true) },
                { "Album"                 ,  new MediaColumnDefinition("Album(Music)_Label"           , 7, true , 140, 60, 600, true) },
                { "AlbumArtist"           ,  new MediaColumnDefinition("AlbumArtist(Music)_Label"     , 8, false, 140, 60, 600, true) },
                { "Genre"                 ,  new MediaColumnDefinition("Genre(Music)_Label"           , 9, true , 140, 40, 600, true) },
                { "Rating"                ,  new MediaColumnDefinition("Rating_Label"                 , 10, true,  70, 20, 200, false) },
                { "PlayCount"             ,  new MediaColumnDefinition("PlayCount_Label"              , 11, true ,  40, 20, 200, false)},
                { "BPM"                   ,  new MediaColumnDefinition("BPM(Music)_Label"             , 12, false,  40, 20, 200, false) },
                { "Bitrate"               ,  new MediaColumnDefinition("BitRate(Music)_Label"         , 13, false,  70, 20, 200, false) },
                { "SampleRate"            ,  new MediaColumnDefinition("SampleRate(Music)_Label"      , 14, false,  80, 20, 200, false) },
                { "Size"                  ,  new MediaColumnDefinition("FileSize(Finder)_Label"       , 15, false,  70, 20, 200, false) },
                { "Format"                ,  new MediaColumnDefinition("Type(File)_Label"             , 16, false,  60, 20, 200, false) },
                { "Comments"              ,  new MediaColumnDefinition("Comments_Label"               , 17, false, 140, 40, 600, true) },
                { "Composer"              ,  new MediaColumnDefinition("Composer(Music)_Label"        , 18, false, 140, 40, 600, false) },
                { "DiscNumber"            ,  new MediaColumnDefinition("DiscNumber_Label"             , 19, false,  40, 20, 200, false) },
                { "SkipCount"             ,  new MediaColumnDefinition("SkipsCount_Label"             , 20, false,  40, 20, 200, false) },
                { "TrackNumber"           ,  new MediaColumnDefinition("TrackNumber_Label"            , 21, false,  70, 20, 200, false) },
                { "DateAdded"             ,  new MediaColumnDefinition("DateAdded_Label"              , 22, true , 120, 20, 200, false) },
                { "DateModified"          ,  new MediaColumnDefinition("DateModified(Finder)_Label"   , 23, false, 120, 20, 200, false) },
                { "DatePurchased"         ,  new MediaColumnDefinition("DatePurchased_Label"          , 24, false, 120, 20, 200, false) },
                { "LastSkipped"           ,  new MediaColumnDefinition("LastSkipped_Label"            , 25, false, 130, 20, 200, false) },
                { "TimePlayed"            ,  new MediaColumnDefinition("LastPlayed_Label"             , 26, false, 140, 20, 200, false) },
                { "Time"                  ,  new MediaColumnDefinition("Duration(Media)_Label"        , 27, true , 60, 20, 200, false) },
            })},
            { "musicVideoColumns", new MediaTableColumnsSettings("musicVideoColumns", new Dictionary<string, MediaColumnDefinition> {
                { "(PlayerStatus)"        ,  new MediaColumnDefinition(""                             , 0, true,   0,  0,  0, false) },
                { "Title"                 ,  new MediaColumnDefinition("Title(Item)_Label"            , 1, true , 200,180,800, true ) },
                { "IsAlreadyIniTunes"     ,  new MediaColumnDefinition(""                             , 2, true ,  28,28 , 28, false) },
                { "PurchasedOrAppleMusic" ,  new MediaColumnDefinition(""                             , 3, true ,  28,28,  28, false) },
                { "IsProtected"           ,  new MediaColumnDefinition(""                             , 4, true ,  28, 28, 28, false) },
                { "IsAvailableOffline"    ,  new MediaColumnDefinition(""                             , 5, true ,  28,28,  28, false) },
                { "Artist"                ,  new MediaColumnDefinition("Artist(Music)_Label"          , 6, true , 140, 40, 600, true) },
                { "Album"                 ,  new MediaColumnDefinition("Album(Music)_Label"           , 7, true , 140, 60, 600, true) },
                { "AlbumArtist"           ,  new MediaColumnDefinition("AlbumArtist(Music)_Label"     , 8, false, 140, 60, 600, true) },
                { "Genre"                 ,  new MediaColumnDefinition("Genre(Music)_Label"           , 9, true , 140, 40, 600, true) },
                { "Rating"                ,  new MediaColumnDefinition("Rating_Label"                 , 10, false,  70, 20, 300, false) },
                { "PlayCount"             ,  new MediaColumnDefinition("PlayCount_Label"              , 11, false,  40, 20, 300, false) },
                { "BPM"                   ,  new MediaColumnDefinition("BPM(Music)_Label"             , 12, false,  40, 20, 300, false) },
                { "Bitrate"               ,  new MediaColumnDefinition("BitRate(Music)_Label"         , 13, false,  70, 20, 200, false) },
                { "SampleRate"            ,  new MediaColumnDefinition("SampleRate(Music)_Label"      , 14, false,  80, 20, 200, false) },
                { "Size"                  ,  new MediaColumnDefinition("FileSize(Finder)_Label"       , 15, false,  70, 20, 200, false) },
                { "Format"                ,  new MediaColumnDefinition("Type(File)_Label"             , 16, false,  60, 20, 200, false) },
                { "Comments"              ,  new MediaColumnDefinition("Comments_Label"               , 17, true , 140, 40, 600, true) },
                { "Composer"              ,  new MediaColumnDefinition("Composer(Music)_Label"        , 18, false, 140, 40, 600, false) },
                { "DiscNumber"            ,  new MediaColumnDefinition("DiscNumber_Label"             , 19, false,  40, 20, 300, false) },
                { "SkipCount"             ,  new MediaColumnDefinition("SkipsCount_Label"             , 20, false,  40, 20, 300, false) },
                { "TrackNumber"           ,  new MediaColumnDefinition("TrackNumber_Label"            , 21, false,  70, 20, 300, false) },
                { "DateAdded"             ,  new MediaColumnDefinition("DateAdded_Label"              , 22, true , 120, 20, 300, false) },
                { "DateModified"          ,  new MediaColumnDefinition("DateModified(Finder)_Label"   , 23, false, 120, 20, 200, false) },
                { "DatePurchased"         ,  new MediaColumnDefinition("DatePurchased_Label"          , 24, false, 120, 20, 200, false) },
                { "LastSkipped"           ,  new MediaColumnDefinition("LastSkipped_Label"            , 25, false, 130, 20, 300, false) },
                { "TimePlayed"            ,  new MediaColumnDefinition("LastPlayed_Label"             , 26, false, 140, 20, 300, false) },
                { "Time"                  ,  new MediaColumnDefinition("Duration(Media)_Label"        , 27, true , 60 , 20, 300, false) },
            })},
            { "musicPlaylistColumns", new MediaTableColumnsSettings("musicPlaylistColumns", new Dictionary<string, MediaColumnDefinition> {
                { "(PlayerStatus)"        ,  new MediaColumnDefinition(""                             , 0, true,   0,  0,  0, false) },
                { "Title"                 ,  new MediaColumnDefinition("Title(Item)_Label"            , 1, true , 200,180,800, true ) },
                { "IsAlreadyIniTunes"     ,  new MediaColumnDefinition(""                             , 2, true ,  28,28,28, false) },
                { "PurchasedOrAppleMusic" ,  new MediaColumnDefinition(""                             , 3, true ,  28,28,28, false) },
                { "IsProtected"           ,  new MediaColumnDefinition(""                             , 4, true ,  28,28,  28, false) },
                { "IsAvailableOffline"    ,  new MediaColumnDefinition(""                             , 5, true ,  28,28,28, false) },
                { "Artist"                ,  new MediaColumnDefinition("Artist(Music)_Label"          , 6, true , 140, 40, 600, true) },
                { "Album"                 ,  new MediaColumnDefinition("Album(Music)_Label"           , 7, true , 140, 60, 600, true) },
                { "AlbumArtist"           ,  new MediaColumnDefinition("AlbumArtist(Music)_Label"     , 8, false, 140, 60, 600, true) },
                { "Genre"                 ,  new MediaColumnDefinition("Genre(Music)_Label"           , 9, true , 140, 40, 600, true) },
                { "Rating"                ,  new MediaColumnDefinition("Rating_Label"                 , 10, true,  70, 20, 200, false) },
                { "PlayCount"             ,  new MediaColumnDefinition("PlayCount_Label"              , 11, true ,  40, 20, 200, false)},
                { "BPM"                   ,  new MediaColumnDefinition("BPM(Music)_Label"             , 12, false,  40, 20, 200, false) },
                { "Bitrate"               ,  new MediaColumnDefinition("BitRate(Music)_Label"         , 13, false,  70, 20, 200, false) },
                { "SampleRate"            ,  new MediaColumnDefinition("SampleRate(Music)_Label"      , 14, false,  80, 20, 200, false) },
                { "Size"                  ,  new MediaColumnDefinition("FileSize(Finder)_Label"       , 15, false,  70, 20, 200, false) },
                { "Format"                ,  new MediaColumnDefinition("Type(File)_Label"             , 16, false,  60, 20, 200, false) },
                { "Comments"              ,  new MediaColumnDefinition("Comments_Label"               , 17, false, 140, 40, 600, true) },
                { "Composer"              ,  new MediaColumnDefinition("Composer(Music)_Label"        , 18, false, 140, 40, 600, false) },
                { "DiscNumber"            ,  new MediaColumnDefinition("DiscNumber_Label"             , 19, false,  40, 20, 200, false) },
                { "SkipCount"             ,  new MediaColumnDefinition("SkipsCount_Label"             , 20, false,  40, 20, 200, false) },
                { "TrackNumber"           ,  new MediaColumnDefinition("TrackNumber_Label"            , 21, false,  70, 20, 200, false) },
                { "DateAdded"             ,  new MediaColumnDefinition("DateAdded_Label"              , 22, true , 120, 20, 200, false) },
                { "DateModified"          ,  new MediaColumnDefinition("DateModified(Finder)_Label"   , 23, false, 120, 20, 200, false) },
                { "DatePurchased"         ,  new MediaColumnDefinition("DatePurchased_Label"          , 24, false, 120, 20, 200, false) },
                { "LastSkipped"           ,  new MediaColumnDefinition("LastSkipped_Label"            , 25, false, 130, 20, 200, false) },
                { "TimePlayed"            ,  new MediaColumnDefinition("LastPlayed_Label"             , 26, false, 140, 20, 200, false) },
                { "Time"                  ,  new MediaColumnDefinition("Duration(Media)_Label"        , 27, true , 60, 20, 200, false) },
            })},
            { "musicAlbumColumns", new MediaTableColumnsSettings("musicAlbumColumns", new Dictionary<string, MediaColumnDefinition> {
                { "(PlayerStatus)"        ,  new MediaColumnDefinition(""                             , 0, true,   0,  0,  0, false) },
                { "TrackNumber"           ,  new MediaColumnDefinition("TrackNumber_Label"            , 1, true ,  70, 20, 200, false) },
                { "Title"                 ,  new MediaColumnDefinition("Title(Item)_Label"            , 2, true , 200,180,800, true ) },
                { "IsAlreadyIniTunes"     ,  new MediaColumnDefinition(""                             , 3, true ,  28,28,28, false) },
                { "PurchasedOrAppleMusic" ,  new MediaColumnDefinition(""                             , 4, true ,  28,28,28, false) },
                { "IsProtected"           ,  new MediaColumnDefinition(""                             , 5, true ,  28,28,  28, false) },
                { "IsAvailableOffline"    ,  new MediaColumnDefinition(""                             , 6, true ,  28,28,28, false) },
                { "Artist"                ,  new MediaColumnDefinition("Artist(Music)_Label"          , 7, true , 140, 40, 600, true) },
                { "Album"                 ,  new MediaColumnDefinition("Album(Music)_Label"           , 8, true , 140, 60, 600, true) },
                { "AlbumArtist"           ,  new MediaColumnDefinition("AlbumArtist(Music)_Label"     , 9, false, 140, 60, 600, true) },
                { "Genre"                 ,  new MediaColumnDefinition("Genre(Music)_Label"           , 10, true , 140, 40, 600, true) },
                { "Rating"                ,  new MediaColumnDefinition("Rating_Label"                 , 11, false,  70, 20, 200, false) },
                { "PlayCount"             ,  new MediaColumnDefinition("PlayCount_Label"              , 12, false,  40, 20, 200, false)},
                { "BPM"                   ,  new MediaColumnDefinition("BPM(Music)_Label"             , 13, false,  40, 20, 200, false) },
                { "Bitrate"               ,  new MediaColumnDefinition("BitRate(Music)_Label"         , 14, false,  70, 20, 200, false) },
                { "SampleRate"            ,  new MediaColumnDefinition("SampleRate(Music)_Label"      , 15, false,  80, 20, 200, false) },
                { "Size"                  ,  new MediaColumnDefinition("FileSize(Finder)_Label"       , 16, false,  70, 20, 200, false) },
                { "Format"                ,  new MediaColumnDefinition("Type(File)_Label"             , 17, false,  60, 20, 200, false) },
                { "Comments"              ,  new MediaColumnDefinition("Comments_Label"               , 18, false, 140, 40, 600, true) },
                { "Composer"              ,  new MediaColumnDefinition("Composer(Music)_Label"        , 19, false, 140, 40, 600, false) },
                { "DiscNumber"            ,  new MediaColumnDefinition("DiscNumber_Label"             , 20, false,  40, 20, 200, false) },
                { "SkipCount"             ,  new MediaColumnDefinition("SkipsCount_Label"             , 21, false,  40, 20, 200, false) },
                { "DateAdded"             ,  new MediaColumnDefinition("DateAdded_Label"              , 22, false, 120, 20, 200, false) },
                { "DateModified"          ,  new MediaColumnDefinition("DateModified(Finder)_Label"   , 23, false, 120, 20, 200, false) },
                { "DatePurchased"         ,  new MediaColumnDefinition("DatePurchased_Label"          , 24, false, 120, 20, 200, false) },
                { "LastSkipped"           ,  new MediaColumnDefinition("LastSkipped_Label"            , 25, false, 130, 20, 200, false) },
                { "TimePlayed"            ,  new MediaColumnDefinition("LastPlayed_Label"             , 26, false, 140, 20, 200, false) },
                { "Time"                  ,  new MediaColumnDefinition("Duration(Media)_Label"        , 27, true , 60, 20, 200, false) },
            })},
            { "videoAlbumColumns", new MediaTableColumnsSettings("videoAlbumColumns", new Dictionary<string, MediaColumnDefinition> {
                { "(PlayerStatus)"        ,  new MediaColumnDefinition(""                             , 0, true,   0,  0,  0, false) },
                { "TrackNumber"           ,  new MediaColumnDefinition("TrackNumber_Label"            , 1, true ,  70, 20, 200, false) },
                { "Title"                 ,  new MediaColumnDefinition("Title(Item)_Label"            , 2, true , 200,180,800, true ) },
                { "IsAlreadyIniTunes"     ,  new MediaColumnDefinition(""                             , 3, true ,  28,28,28, false) },
                { "PurchasedOrAppleMusic" ,  new MediaColumnDefinition(""                             , 4, true ,  28,28,28, false) },
                { "IsProtected"           ,  new MediaColumnDefinition(""                             , 5, true ,  28,28,  28, false) },
                { "IsAvailableOffline"    ,  new MediaColumnDefinition(""                             , 6, true ,  28,28,28, false) },
                { "Artist"                ,  new MediaColumnDefinition("Artist(Music)_Label"          , 7, true , 140, 40, 600, true) },
                { "Album"                 ,  new MediaColumnDefinition("Album(Music)_Label"           , 8, true , 140, 60, 600, true) },
                { "AlbumArtist"           ,  new MediaColumnDefinition("AlbumArtist(Music)_Label"     , 9, false, 140, 60, 600, true) },
                { "Genre"                 ,  new MediaColumnDefinition("Genre(Music)_Label"           , 10, true , 140, 40, 600, true) },
                { "Rating"                ,  new MediaColumnDefinition("Rating_Label"                 , 11, false,  70, 20, 200, false) },
                { "PlayCount"             ,  new MediaColumnDefinition("PlayCount_Label"              , 12, false,  40, 20, 200, false)},
                { "BPM"                   ,  new MediaColumnDefinition("BPM(Music)_Label"             , 13, false,  40, 20, 200, false) },
                { "Bitrate"               ,  new MediaColumnDefinition("BitRate(Music)_Label"         , 14, false,  70, 20, 200, false) },
                { "SampleRate"            ,  new MediaColumnDefinition("SampleRate(Music)_Label"      , 15, false,  80, 20, 200, false) },
                { "Size"                  ,  new MediaColumnDefinition("FileSize(Finder)_Label"       , 16, false,  70, 20, 200, false) },
                { "Format"                ,  new MediaColumnDefinition("Type(File)_Label"             , 17, false,  60, 20, 200, false) },
                { "Comments"              ,  new MediaColumnDefinition("Comments_Label"               , 18, false, 140, 40, 600, true) },
                { "Composer"              ,  new MediaColumnDefinition("Composer(Music)_Label"        , 19, false, 140, 40, 600, false) },
                { "DiscNumber"            ,  new MediaColumnDefinition("DiscNumber_Label"             , 20, false,  40, 20, 200, false) },
                { "SkipCount"             ,  new MediaColumnDefinition("SkipsCount_Label"             , 21, false,  40, 20, 200, false) },
                { "DateAdded"             ,  new MediaColumnDefinition("DateAdded_Label"              , 22, false, 120, 20, 200, false) },
                { "DateModified"          ,  new MediaColumnDefinition("DateModified(Finder)_Label"   , 23, false, 120, 20, 200, false) },
                { "DatePurchased"         ,  new MediaColumnDefinition("DatePurchased_Label"          , 24, false, 120, 20, 200, false) },
                { "LastSkipped"           ,  new MediaColumnDefinition("LastSkipped_Label"            , 25, false, 130, 20, 200, false) },
                { "TimePlayed"            ,  new MediaColumnDefinition("LastPlayed_Label"             , 26, false, 140, 20, 200, false) },
                { "Time"                  ,  new MediaColumnDefinition("Duration(Media)_Label"        , 27, true , 60, 20, 200, false) },
            })},
            { "podcastAlbumColumns", new MediaTableColumnsSettings("podcastAlbumColumns", new Dictionary<string, MediaColumnDefinition> {
                { "(PlayerStatus)"        ,  new MediaColumnDefinition(""                             , 0, true,   0,  0,  0, false) },
                { "TrackNumber"           ,  new MediaColumnDefinition("TrackNumber_Label"            , 1, true ,  70, 20, 200, false) },
                { "Title"                 ,  new MediaColumnDefinition("Title(Item)_Label"            , 2, true , 200,180,800, true ) },
                { "IsAlreadyIniTunes"     ,  new MediaColumnDefinition(""                             , 3, true ,  28,28,28, false) },
                { "PurchasedOrAppleMusic" ,  new MediaColumnDefinition(""                             , 4, true ,  28,28,28, false) },
                { "IsProtected"           ,  new MediaColumnDefinition(""                             , 5, true ,  28,28,  28, false) },
                { "IsAvailableOffline"    ,  new MediaColumnDefinition(""                             , 6, true ,  28,28,28, false) },
                { "Artist"                ,  new MediaColumnDefinition("Channel(Podcast)_Label"       , 7, true , 140, 40, 600, true) },
                { "Album"                 ,  new MediaColumnDefinition("Show(Podcast)_Label"          , 8, false, 140, 60, 600, true) },
                { "AlbumArtist"           ,  new MediaColumnDefinition("ShowChannel(Podcast)_Label"   , 9, false, 140, 60, 600, true) },
                { "Genre"                 ,  new MediaColumnDefinition("Genre(Music)_Label"           , 10, false, 140, 40, 600, true) },
                { "Rating"                ,  new MediaColumnDefinition("Rating_Label"                 , 11, false,  70, 20, 200, false) },
                { "PlayCount"             ,  new MediaColumnDefinition("PlayCount_Label"              , 12, false,  40, 20, 200, false)},
                { "BPM"                   ,  new MediaColumnDefinition("BPM(Music)_Label"             , 13, false,  40, 20, 200, false) },
                { "Bitrate"               ,  new MediaColumnDefinition("BitRate(Music)_Label"         , 14, false,  70, 20, 200, false) },
                { "SampleRate"            ,  new MediaColumnDefinition("SampleRate(Music)_Label"      , 15, false,  80, 20, 200, false) },
                { "Size"                  ,  new MediaColumnDefinition("FileSize(Finder)_Label"       , 16, false,  70, 20, 200, false) },
                { "Format"                ,  new MediaColumnDefinition("Type(File)_Label"             , 17, false,  60, 20, 200, false) },
                { "Comments"              ,  new MediaColumnDefinition("Comments_Label"               , 18, false, 140, 40, 600, true) },
                { "Composer"              ,  new MediaColumnDefinition("Composer(Music)_Label"        , 19, false, 140, 40, 600, false) },
                { "DiscNumber"            ,  new MediaColumnDefinition("DiscNumber_Label"             , 20, false,  40, 20, 200, false) },
                { "SkipCount"             ,  new MediaColumnDefinition("SkipsCount_Label"             , 21, false,  40, 20, 200, false) },
                { "DateAdded"             ,  new MediaColumnDefinition("DateAdded_Label"              , 22, false, 120, 20, 200, false) },
                { "DateModified"          ,  new MediaColumnDefinition("DateModified(Finder)_Label"   , 23, false, 120, 20, 200, false) },
                { "DatePurchased"         ,  new MediaColumnDefinition("DatePurchased_Label"          , 24, false, 120, 20, 200, false) },
                { "LastSkipped"           ,  new MediaColumnDefinition("LastSkipped_Label"            , 25, false, 130, 20, 200, false) },
                { "TimePlayed"            ,  new MediaColumnDefinition("LastPlayed_Label"             , 26, false, 140, 20, 200, false) },
                { "Time"                  ,  new MediaColumnDefinition("Duration(Media)_Label"        , 27, true , 60, 20, 200, false) },
            })},
            { "audiobookAlbumColumns", new MediaTableColumnsSettings("audiobookAlbumColumns", new Dictionary<string, MediaColumnDefinition> {
                { "(PlayerStatus)"        ,  new MediaColumnDefinition(""                             , 0, true,   0,  0,  0, false) },
                { "TrackNumber"           ,  new MediaColumnDefinition("TrackNumber_Label"            , 1, true ,  70, 20, 200, false) },
                { "Title"                 ,  new MediaColumnDefinition("Title(Item)_Label"            , 2, true , 200,180,800, true ) },
                { "IsAlreadyIniTunes"     ,  new MediaColumnDefinition(""                             , 3, true ,  28,28,28, false) },
                { "PurchasedOrAppleMusic" ,  new MediaColumnDefinition(""                             , 4, true ,  28,28,28, false) },
                { "IsProtected"           ,  new MediaColumnDefinition(""                             , 5, true ,  28,28,  28, false) },
                { "IsAvailableOffline"    ,  new MediaColumnDefinition(""                             , 6, true ,  28,28,28, false) },
                { "Artist"                ,  new MediaColumnDefinition("Author(Audiobook)_Label"      , 7, true , 140, 40, 600, true) },
                { "Album"                 ,  new MediaColumnDefinition("Serie(Audiobook)_Label"       , 8, false, 140, 60, 600, true) },
                { "AlbumArtist"           ,  new MediaColumnDefinition("SerieAuthor(Audiobook)_Label" , 9, false, 140, 60, 600, true) },
                { "Genre"                 ,  new MediaColumnDefinition("Genre(Music)_Label"           , 10, false, 140, 40, 600, true) },
                { "Rating"                ,  new MediaColumnDefinition("Rating_Label"                 , 11, false,  70, 20, 200, false) },
                { "PlayCount"             ,  new MediaColumnDefinition("PlayCount_Label"              , 12, false,  40, 20, 200, false)},
                { "BPM"                   ,  new MediaColumnDefinition("BPM(Music)_Label"             , 13, false,  40, 20, 200, false) },
                { "Bitrate"               ,  new MediaColumnDefinition("BitRate(Music)_Label"         , 14, false,  70, 20, 200, false) },
                { "SampleRate"            ,  new MediaColumnDefinition("SampleRate(Music)_Label"      , 15, false,  80, 20, 200, false) },
                { "Size"                  ,  new MediaColumnDefinition("FileSize(Finder)_Label"       , 16, false,  70, 20, 200, false) },
                { "Format"                ,  new MediaColumnDefinition("Type(File)_Label"             , 17, false,  60, 20, 200, false) },
                { "Comments"              ,  new MediaColumnDefinition("Comments_Label"               , 18, false, 140, 40, 600, true) },
                { "Composer"              ,  new MediaColumnDefinition("Composer(Music)_Label"        , 19, false, 140, 40, 600, false) },
                { "DiscNumber"            ,  new MediaColumnDefinition("DiscNumber_Label"             , 20, false,  40, 20, 200, false) },
                { "SkipCount"             ,  new MediaColumnDefinition("SkipsCount_Label"             , 21, false,  40, 20, 200, false) },
                { "DateAdded"             ,  new MediaColumnDefinition("DateAdded_Label"              , 22, false, 120, 20, 200, false) },
                { "DateModified"          ,  new MediaColumnDefinition("DateModified(Finder)_Label"   , 23, false, 120, 20, 200, false) },
                { "DatePurchased"         ,  new MediaColumnDefinition("DatePurchased_Label"          , 24, false, 120, 20, 200, false) },
                { "LastSkipped"           ,  new MediaColumnDefinition("LastSkipped_Label"            , 25, false, 130, 20, 200, false) },
                { "TimePlayed"            ,  new MediaColumnDefinition("LastPlayed_Label"             , 26, false, 140, 20, 200, false) },
                { "Time"                  ,  new MediaColumnDefinition("Duration(Media)_Label"        , 27, true , 60, 20, 200, false) },
            })},
            { "videoTracksColumns", new MediaTableColumnsSettings("videoTracksColumns", new Dictionary<string, MediaColumnDefinition> {
                { "(PlayerStatus)"        ,  new MediaColumnDefinition(""                             , 0, true,   0,  0,  0, false) },
                { "Title"                 ,  new MediaColumnDefinition("Title(Item)_Label"            , 1, true , 200,180,800, true ) },
                { "IsAlreadyIniTunes"     ,  new MediaColumnDefinition(""                             , 2, true ,  28,28,28, false) },
                { "PurchasedOrAppleMusic" ,  new MediaColumnDefinition(""                             , 3, true ,  28,28,28, false) },
                { "IsProtected"           ,  new MediaColumnDefinition(""                             , 4, true ,  28,28,  28, false) },
                { "IsAvailableOffline"    ,  new MediaColumnDefinition(""                             , 5, true ,  28,28,28, false) },
                { "Artist"                ,  new MediaColumnDefinition("Artist(Music)_Label"          , 6, false, 140,40, 600, true ) },
                { "Album"                 ,  new MediaColumnDefinition("Album(Music)_Label"           , 7, false, 140,60, 600, true ) },
                { "AlbumArtist"           ,  new MediaColumnDefinition("AlbumArtist(Music)_Label"     , 8, false, 140,60, 600, true ) },
                { "Genre"                 ,  new MediaColumnDefinition("Genre(Music)_Label"           , 9, true , 140,40, 600, true ) },
                { "Rating"                ,  new MediaColumnDefinition("Rating_Label"                 , 10, false ,  70, 20, 200, false) },
                { "PlayCount"             ,  new MediaColumnDefinition("PlayCount_Label"              , 11, false ,  40, 20, 200, false)},
                { "BPM"                   ,  new MediaColumnDefinition("BPM(Music)_Label"             , 12, false ,  40, 20, 200, false) },
                { "Bitrate"               ,  new MediaColumnDefinition("BitRate(Music)_Label"         , 13, false ,  70, 20, 200, false) },
                { "SampleRate"            ,  new MediaColumnDefinition("SampleRate(Music)_Label"      , 14, false ,  80, 20, 200, false) },
                { "Size"                  ,  new MediaColumnDefinition("FileSize(Finder)_Label"       , 15, false ,  70, 20, 200, false) },
                { "Format"                ,  new MediaColumnDefinition("Type(File)_Label"             , 16, false ,  60, 20, 200, false) },
                { "Comments"              ,  new MediaColumnDefinition("Comments_Label"               , 17, true , 140, 40, 600, true ) },
                { "Composer"              ,  new MediaColumnDefinition("Composer(Music)_Label"        , 18, false, 140, 40, 600, false) },
                { "DiscNumber"            ,  new MediaColumnDefinition("DiscNumber_Label"             , 19, false ,  40, 20, 200, false) },
                { "SkipCount"             ,  new MediaColumnDefinition("SkipsCount_Label"             , 20, false ,  40, 20, 200, false) },
                { "TrackNumber"           ,  new MediaColumnDefinition("TrackNumber_Label"            , 21, false ,  70, 20, 200, false) },
                { "DateAdded"             ,  new MediaColumnDefinition("DateAdded_Label"              , 22, true , 120, 20, 200, false) },
                { "DateModified"          ,  new MediaColumnDefinition("DateModified(Finder)_Label"   , 23, false , 120,20, 200, false) },
                { "DatePurchased"         ,  new MediaColumnDefinition("DatePurchased_Label"          , 24, false , 120,20, 200, false) },
                { "LastSkipped"           ,  new MediaColumnDefinition("LastSkipped_Label"            , 25, false , 130,20, 200, false) },
                { "TimePlayed"            ,  new MediaColumnDefinition("LastPlayed_Label"             , 26, false , 140, 20, 200, false) },
                { "Time"                  ,  new MediaColumnDefinition("Duration(Media)_Label"        , 27, true , 60, 20, 200, false) },
            })},
            { "podcastsTracksColumns", new MediaTableColumnsSettings("podcastsTracksColumns", new Dictionary<string, MediaColumnDefinition> {
                { "(PlayerStatus)"        ,  new MediaColumnDefinition(""                             , 0, true,   0,  0,  0, false) },
                { "Title"                 ,  new MediaColumnDefinition("Title(Item)_Label"            , 1, true , 200,180,800, true ) },
                { "IsAlreadyIniTunes"     ,  new MediaColumnDefinition(""                             , 2, false,  28,28,28, false) },
                { "PurchasedOrAppleMusic" ,  new MediaColumnDefinition(""                             , 3, true ,  28,28,28, false) },
                { "IsProtected"           ,  new MediaColumnDefinition(""                             , 4, true ,  28,28,  28, false) },
                { "IsAvailableOffline"    ,  new MediaColumnDefinition(""                             , 5, true ,  28,28,28, false) },
                { "Artist"                ,  new MediaColumnDefinition("Channel(Podcast)_Label"       , 6, true , 140, 40, 600, true) },
                { "Album"                 ,  new MediaColumnDefinition("Show(Podcast)_Label"          , 7, true , 140, 60, 600, true) },
                { "AlbumArtist"           ,  new MediaColumnDefinition("ShowChannel(Podcast)_Label"   , 8, false, 140, 60, 600, true) },
                { "Genre"                 ,  new MediaColumnDefinition("Genre(Music)_Label"           , 9, true , 140, 40, 600, true) },
                { "Rating"                ,  new MediaColumnDefinition("Rating_Label"                 , 10, true,  70, 20, 200, false) },
                { "PlayCount"             ,  new MediaColumnDefinition("PlayCount_Label"              , 11, true ,  40, 20, 200, false)},
                { "BPM"                   ,  new MediaColumnDefinition("BPM(Music)_Label"             , 12, false,  40, 20, 200, false) },
                { "Bitrate"               ,  new MediaColumnDefinition("BitRate(Music)_Label"         , 13, false,  70, 20, 200, false) },
                { "SampleRate"            ,  new MediaColumnDefinition("SampleRate(Music)_Label"      , 14, false,  80, 20, 200, false) },
                { "Size"                  ,  new MediaColumnDefinition("FileSize(Finder)_Label"       , 15, false,  70, 20, 200, false) },
                { "Format"                ,  new MediaColumnDefinition("Type(File)_Label"             , 16, false,  60, 20, 200, false) },
                { "Comments"              ,  new MediaColumnDefinition("Comments_Label"               , 17, false, 140, 40, 600, true) },
                { "Composer"              ,  new MediaColumnDefinition("Composer(Music)_Label"        , 18, false, 140, 40, 600, false) },
                { "DiscNumber"            ,  new MediaColumnDefinition("DiscNumber_Label"             , 19, false,  40, 20, 200, false) },
                { "SkipCount"             ,  new MediaColumnDefinition("SkipsCount_Label"             , 20, false,  40, 20, 200, false) },
                { "TrackNumber"           ,  new MediaColumnDefinition("TrackNumber_Label"            , 21, false,  70, 20, 200, false) },
                { "DateAdded"             ,  new MediaColumnDefinition("DateAdded_Label"              , 22, true , 120, 20, 200, false) },
                { "DateModified"          ,  new MediaColumnDefinition("DateModified(Finder)_Label"   , 23, false, 120, 20, 200, false) },
                { "DatePurchased"         ,  new MediaColumnDefinition("DatePurchased_Label"          , 24, false, 120, 20, 200, false) },
                { "LastSkipped"           ,  new MediaColumnDefinition("LastSkipped_Label"            , 25, false, 130, 20, 200, false) },
                { "TimePlayed"            ,  new MediaColumnDefinition("LastPlayed_Label"             , 26, false, 140, 20, 200, false) },
                { "Time"                  ,  new MediaColumnDefinition("Duration(Media)_Label"        , 27, true , 60, 20, 200, false) },
            })},
            { "audiobooksTracksColumns", new MediaTableColumnsSettings("audiobooksTracksColumns", new Dictionary<string, MediaColumnDefinition> {
                { "(PlayerStatus)"        ,  new MediaColumnDefinition(""                             , 0, true,   0,  0,  0, false) },
                { "Title"                 ,  new MediaColumnDefinition("Title(Item)_Label"            , 1, true , 200,180,800, true ) },
                { "IsAlreadyIniTunes"     ,  new MediaColumnDefinition(""                             , 2, false,  28,28,28, false) },
                { "PurchasedOrAppleMusic" ,  new MediaColumnDefinition(""                             , 3, true ,  28,28,28, false) },
                { "IsProtected"           ,  new MediaColumnDefinition(""                             , 4, true ,  28,28,  28, false) },
                { "IsAvailableOffline"    ,  new MediaColumnDefinition(""                             , 5, true ,  28,28,28, false) },
                { "Artist"                ,  new MediaColumnDefinition("Author(Audiobook)_Label"      , 6, true , 140, 40, 600, true) },
                { "Album"                 ,  new MediaColumnDefinition("Serie(Audiobook)_Label"       , 7, true , 140, 60, 600, true) },
                { "AlbumArtist"           ,  new MediaColumnDefinition("SerieAuthor(Audiobook)_Label" , 8, false, 140, 60, 600, true) },
                { "Genre"                 ,  new MediaColumnDefinition("Genre(Music)_Label"           , 9, true, 140, 40, 600, true) },
                { "Rating"                ,  new MediaColumnDefinition("Rating_Label"                 , 10, true,  70, 20, 200, false) },
                { "PlayCount"             ,  new MediaColumnDefinition("PlayCount_Label"              , 11, true ,  40, 20, 200, false)},
                { "BPM"                   ,  new MediaColumnDefinition("BPM(Music)_Label"             , 12, false,  40, 20, 200, false) },
                { "Bitrate"               ,  new MediaColumnDefinition("BitRate(Music)_Label"         , 13, false,  70, 20, 200, false) },
                { "SampleRate"            ,  new MediaColumnDefinition("SampleRate(Music)_Label"      , 14, false,  80, 20, 200, false) },
                { "Size"                  ,  new MediaColumnDefinition("FileSize(Finder)_Label"       , 15, false,  70, 20, 200, false) },
                { "Format"                ,  new MediaColumnDefinition("Type(File)_Label"             , 16, false,  60, 20, 200, false) },
                { "Comments"              ,  new MediaColumnDefinition("Comments_Label"               , 17, false, 140, 40, 600, true) },
                { "Composer"              ,  new MediaColumnDefinition("Composer(Music)_Label"        , 18, false, 140, 40, 600, false) },
                { "DiscNumber"            ,  new MediaColumnDefinition("DiscNumber_Label"             , 19, false,  40, 20, 200, false) },
                { "SkipCount"             ,  new MediaColumnDefinition("SkipsCount_Label"             , 20, false,  40, 20, 200, false) },
                { "TrackNumber"           ,  new MediaColumnDefinition("TrackNumber_Label"            , 21, false,  70, 20, 200, false) },
                { "DateAdded"             ,  new MediaColumnDefinition("DateAdded_Label"              , 22, true , 120, 20, 200, false) },
                { "DateModified"          ,  new MediaColumnDefinition("DateModified(Finder)_Label"   , 23, false, 120, 20, 200, false) },
                { "DatePurchased"         ,  new MediaColumnDefinition("DatePurchased_Label"          , 24, false, 120, 20, 200, false) },
                { "LastSkipped"           ,  new MediaColumnDefinition("LastSkipped_Label"            , 25, false, 130, 20, 200, false) },
                { "TimePlayed"            ,  new MediaColumnDefinition("LastPlayed_Label"             , 26, false, 140, 20, 200, false) },
                { "Time"                  ,  new MediaColumnDefinition("Duration(Media)_Label"        , 27, true , 60, 20, 200, false) },
            })},
        };

        /// <summary>
        /// Runs once per type before any instance member is touched, so the DP.InitializeProperties
        /// call for this type precedes the instance constructor's writes to the [DP]-attributed
        /// properties such as TreeViewItemsCollection.
        /// </summary>
        static MediaLibraryViewController()
        {
            DP.InitializeProperties(typeof(MediaLibraryViewController));
        }

        /// <summary>
        /// mediaViewController must not be null, since its Manager is read at once. The as-cast
        /// leaves Manager null when that manager is not a MediaManager; OnLoad then creates no
        /// Player and the drop and drag handlers reach no manager.
        /// </summary>
        public MediaLibraryViewController(MediaViewController mediaViewController, bool showSidebar)
        {
            ViewController = mediaViewController;
            Manager = mediaViewController.Manager as MediaManager;
            // The collection is created before its default view is taken, so TreeViewItemsView
            // wraps this exact instance and reflects the roots OnLoad adds later.
            TreeViewItemsCollection = new ObservableCollection<MediaSidebarItem>();
            TreeViewItemsView = CollectionViewSource.GetDefaultView(TreeViewItemsCollection);
            ShowSidebar = showSidebar;

            // Subscribed before InitializeComponent; OnLoad removes itself on its first run, so
            // sidebar setup, handler registration and the settings subscription happen only once
            // even if the control is unloaded and loaded again.
            Loaded += OnLoad;

            // Builds the XAML elements (MediaSidebar, the column definitions) that OnLoad and the
            // handlers use; none of them are touched before the Loaded event.
            InitializeComponent();
        }

        /// <summary>
        /// Finalizer path: Dispose(false) only sets the Disposed flag, so nothing managed is
        /// touched from the finalizer thread.
        /// </summary>
        ~MediaLibraryViewController()
        {
            Dispose(false);
        }

        /// <summary>
        /// Public entry of the dispose pattern; GC.SuppressFinalize is not called, so the finalizer
        /// can still run later, but by then Disposed is true and Dispose(false) returns at once.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Guard flag that makes disposal run its body at most once across Dispose and the
        /// finalizer.
        /// </summary>
        private bool Disposed { get; set; }

        /// <summary>
        /// The flag is set before any cleanup, so a second call, including one triggered
        /// re-entrantly from the cleanup itself, returns immediately. Managed cleanup runs only
        /// when disposing is true.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (Disposed) return;
            Disposed = true;
            if (disposing)
            {
                // The handler is attached to the static Settings.Default in OnLoad; detaching it
                // here stops settings changes from reaching a disposed control and stops the
                // static object from keeping it reachable.
                Settings.Default.SettingChanging -= SettingChanging;
                // Only the top-level sidebar roots are disposed here; what happens to their
                // children is up to MediaSidebarItem.Dispose. ToList copies the collection so
                // List.ForEach can be used.
                TreeViewItemsCollection.ToList().ForEach(o => o.Dispose());
                // Either may be null: Player when there was no MediaManager, Controller when
                // nothing was ever shown.
                Player?.Dispose();
                Controller?.Dispose();
            }
        }

        /// <summary>
        /// Callback handed to MediaPlayerViewController in OnLoad. It records the active Controller
        /// as the shared PlayingViewController, flags it as the playing view, then notifies the
        /// owning MediaViewController; it always returns true.
        /// </summary>
        private bool PlayerStartedPlayingNewTrack()
        {
            PlayingViewController = Controller;
            if (Controller != null) Controller.IsPlayingView = true;
            ViewController.PlayerStartedPlayingNewTrack();
            return true;
        }

        private void OnLoad(object sender, RoutedEventArgs e)
        {
            // Unsubscribe first so this setup cannot run twice for the same instance.
            Loaded -= OnLoad;
            // Paired with the removal in Dispose(true); attaching here rather than in the
            // constructor means only loaded controls receive setting changes.
            Settings.Default.SettingChanging += SettingChanging;
            // Routed handlers for the custom tree view: one can veto a selection change, the other
            // decides whether a drag may drop on an item.
            MediaSidebar.AddHandler(MultiSelectionTreeView.ShouldSelectItemEvent, new MultiSelectionTreeView.ShouldSelectItemEventHandler(MediaSidebar_ShouldSelectItem));
            MediaSidebar.AddHandler(MultiSelectionTreeView.ValidateDropEvent, new MultiSelectionTreeView.ValidateDropEventHandler(MediaSidebar_ValidateDrop));
            // Without a manager Player stays null, so ShowController later hands controllers a
            // null player even when CanPlay is true.
            if (Manager != null) Player = new MediaPlayerViewController(Manager, PlayerStartedPlayingNewTrack);

            // The property pattern is a null check that also binds the result, so LibraryItem is
            // called only once here.
            if (LibraryItem() is { } library && library.Children.Count > 0)
            {
                TreeViewItemsCollection.Add(library);
            }

            if (PlaylistsItem() is { } playlists && playlists.Children.Count > 0)
            {
                TreeViewItemsCollection.Add(playlists);
            }

            // Runs after the roots are added so the filter sees their tree elements. When the
            // setting is on, UpdateSidebar calls SelectSidebarItem itself, so selection runs twice
            // on that path.
            UpdateSidebar(Settings.Default.onlyShowTransferableMedia);
            SelectSidebarItem();

            // When shown, the sidebar width is clamped to 120–400 and bound two-way to the
            // mediaSidebarWidth setting, so dragging the splitter writes the new width back to
            // settings.
            if (ShowSidebar)
            {
                SidebarColumnDefinition.MinWidth = 120;
                SidebarColumnDefinition.MaxWidth = 400;
                GridSpliterColumnDefinition.Width = new GridLength(2);
                BindingOperations.SetBinding(SidebarColumnDefinition, ColumnDefinition.WidthProperty, new Binding("mediaSidebarWidth") { Source = Settings.Default, Mode = BindingMode.TwoWay });
            }
            else
            {
                // Hidden sidebar: the column, its limits and the splitter are all forced to zero,
                // leaving the list view the full width.
                SidebarColumnDefinition.MinWidth = 0;
                SidebarColumnDefinition.MaxWidth = 0;
                SidebarColumnDefinition.Width = new GridLength(0);
                GridSpliterColumnDefinition.Width = new GridLength(0);
            }

            // Shows the controller of the first selected item again after the layout change;
            // SelectSidebarItem has already gone through MediaSidebar_SelectedItemsChanged, so
            // this repeats ShowController for the same item.
            if (MediaSidebar.SelectedItems.FirstOrDefault() is { } treeViewItem && treeViewItem.DataContext is MediaSidebarItem mediaSidebarItem)
            {
                mediaSidebarItem.Controller.Do(x => ShowController(x));
            }
        }

        /// <summary>
        /// SettingChanging is raised before the new value is stored, so the value must come from
        /// e.NewValue; reading Settings.Default here would still give the old value. Changes to any
        /// other setting are ignored.
        /// </summary>
        private void SettingChanging(object sender, SettingChangingEventArgs e)
        {
            if (e.SettingName == "onlyShowTransferableMedia" && e.NewValue is bool showOnlyTransferableMedia)
            {
                UpdateSidebar(showOnlyTransferableMedia);
                ViewController.UpdateStatusText();
            }
        }

        /// <summary>
        /// Only items whose IsTransferable is false are touched: they are collapsed when the flag
        /// is true and made visible again when it is false, while transferable items keep their
        /// visibility. Map is used for its side effect; the lambda returns the assigned Visibility.
        /// </summary>
        private void UpdateSidebar(bool showOnlyTransferableMedia)
        {
            MediaSidebar
                .Filter(o => o.DataContext is MediaSidebarItem mediaSidebarItem && mediaSidebarItem.IsTransferable == false)
                .Map(o => { return o.Visibility = showOnlyTransferableMedia ? Visibility.Collapsed : Visibility.Visible; });

            // Hiding items may hide the current selection, so a new one is chosen;
            // SelectSidebarItem's first lookup accepts only visible items.
            if (showOnlyTransferableMedia) SelectSidebarItem();
        }

        /// <summary>
        /// Set from the view controller's Manager by an as-cast in the constructor; null means no
        /// player is created and drag or drop operations produce nothing.
        /// </summary>
        public MediaManager Manager { get; set; }
        /// <summary>
        /// Owning view controller; it receives status-text updates, the remembered sidebar title
        /// and player notifications.
        /// </summary>
        public MediaViewController ViewController { get; set; }

        /// <summary>
        /// Forwards to the active controller; null when no controller is shown.
        /// </summary>
        public MediaTrack ClickedTrack() => Controller?.ClickedTrack();
        /// <summary>
        /// Returns a new empty list instead of null when no controller is shown, so callers can
        /// enumerate without a check.
        /// </summary>
        public List<MediaTrack> ArrangedTracks() => Controller == null ? new List<MediaTrack> { } : Controller.ArrangedTracks();
        public List<MediaTrack> SelectedTracks() => Controller == null ? new List<MediaTrack> { } : Controller.SelectedTracks();

        /// <summary>
        /// With no controller shown the view counts as unfiltered.
        /// </summary>
        public bool IsFiltered() => Controller == null ? false : Controller.IsFiltered();

        /// <summary>
        /// Uses only the first selected tree element; returns null when nothing is selected or its
        /// DataContext is not a MediaSidebarItem.
        /// </summary>
        public MediaSidebarItem SelectedSidebarItem()
        {
            return MediaSidebar?.SelectedItems.FirstOrDefault()?.DataContext as MediaSidebarItem;
        }

        /// <summary>
        /// Maps every selected tree element's DataContext through an as-cast; ValidateDrop uses the
        /// resulting count to refuse drops while more than one item is selected.
        /// </summary>
        public List<MediaSidebarItem> SelectedSidebarItems()
        {
            if (MediaSidebar == null) return new List<MediaSidebarItem>();
            return MediaSidebar.SelectedItems.CompactMap(o => o.DataContext as MediaSidebarItem);
        }

        /// <summary>
        /// Builds one sidebar item per playlist, each renameable, removable and transferable but
        /// not playable, with no children and its own MusicPlaylistViewController. That controller
        /// gets a callback into ShowController and the music extension list.
        /// </summary>
        public List<MediaSidebarItem> PlaylistsItems(IEnumerable<MediaPlaylist> playlists)
        {
            // A null sequence yields an empty list rather than an exception.
            if (playlists == null) return new List<MediaSidebarItem>();
            // The predicate returns true when o1 should come first: smart playlists precede
            // regular ones, and within the same kind names are ordered by string CompareTo.
            // Example: regular "Road", smart "Top", regular "Alpha", smart "Best" come out as
            // Best, Top, Alpha, Road.
            return new List<MediaPlaylist>(playlists)
                .Sorted((o1, o2) => o1.MediaPlaylistKind == MediaPlaylist.Kind.KindSmart && o2.MediaPlaylistKind != MediaPlaylist.Kind.KindSmart ? true : o1.MediaPlaylistKind != MediaPlaylist.Kind.KindSmart && o2.MediaPlaylistKind == MediaPlaylist.Kind.KindSmart ? false : o1.Name.CompareTo(o2.Name) < 0)
                .Map(o => new MediaSidebarItem(o.Name, o.MediaPlaylistKind == MediaPlaylist.Kind.KindSmart ? MediaSymbols.Smart : MediaSymbols.Playlist, canPlay: false, isTransferable: true, isRenameable: true, isHighlighted: true, isRemoveable: true, isEditable: false, isRemoveableFromPlaylist: true,
                    children: new List<MediaSidebarItem>(), controller: new MusicPlaylistViewController(ViewController, o, c => ShowController(c), MusicAllowedExtensions)));
        }

        /// <summary>
        /// controller must not be null, since the Player assignment dereferences it. The order
        /// matters: the outgoing controller is told to resign before the swap, the new one gets the
        /// player only if CanPlay is already set for the selected item, then the current search is
        /// applied (an unset SearchText becomes ""), it is activated, and the status text is
        /// refreshed last.
        /// </summary>
        public virtual void ShowController(MediaBaseListViewController controller)
        {
            Controller?.WillResignActive();
            // Assigning Controller raises OnPropertyChanged, which may dispose the previous
            // controller when no sidebar child holds it, so WillResignActive has to run before
            // this line.
            Controller = controller;
            // Callers set CanPlay before calling; for a non-playable item the controller is given
            // no player at all.
            Controller.Player = CanPlay ? Player : null;
            Controller?.Search(SearchText ?? "");
            Controller?.WillBecomeActive();
            ViewController?.UpdateStatusText();
        }

        /// <summary>
        /// Looks up the remembered title among visible items first, then the subclass's default
        /// title regardless of visibility. Example: the remembered title belongs to an item just
        /// collapsed by the transferable filter, so the default item is selected instead. If
        /// neither matches, the current selection is left as it is.
        /// </summary>
        private void SelectSidebarItem()
        {
            // A missing view controller or title becomes "", which only matches an item whose
            // title is empty.
            string sidebarTitleToSelect = ViewController?.SidebarSeletedTitle ?? "";
            var treeViewItem = MediaSidebar.FindElement(o => o.DataContext is MediaSidebarItem mediaSidebarItem && o.IsVisible && mediaSidebarItem.Title == sidebarTitleToSelect);
            treeViewItem ??= MediaSidebar.FindElement(o => o.DataContext is MediaSidebarItem mediaSidebarItem && mediaSidebarItem.Title == DefaultSidebarSelectedTitle());
            if (treeViewItem == null) return;
            // Updates the multi-selection tree's own SelectedItems, which the handler called below
            // reads, and then the standard TreeViewItem flag.
            MediaSidebar?.SelectMultipleItems(treeViewItem);
            treeViewItem.IsSelected = true;
            // Called directly because this selection is made in code; the handler reads neither
            // sender nor arguments, so nulls are accepted.
            MediaSidebar_SelectedItemsChanged(null, null);
        }

        /// <summary>
        /// The base call keeps the standard dependency-property handling before the two custom
        /// reactions. A SearchText change re-filters the active controller. A Controller change
        /// disposes the previous controller unless some child of a sidebar root still holds it, so
        /// playlist and library controllers survive being deselected while any other controller is
        /// released. Only the roots' direct children are checked, and a null old value is skipped.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            if (e.Property.Name == "SearchText")
            {
                Controller?.Search(SearchText ?? "");
            }
            else if (e.Property.Name == "Controller" && e.OldValue is MediaBaseListViewController old)
            {
                // The loop does not stop at the first match; found only records whether any child
                // holds the old controller.
                var found = false;
                TreeViewItemsCollection
                    .ToList()
                    .FlatMap(o => o.Children)
                    .ForEach(o => { if (old == o.Controller) found = true; });

                if (!found) old.Dispose();
            }
        }

        /// <summary>
        /// Opens the button's context menu under the button on a normal click; any other sender is
        /// ignored.
        /// </summary>
        protected void _OptionsContextMenu_Click(object sender, RoutedEventArgs e)
        {
            if (!(sender is Button button)) return;
            button.ContextMenu.PlacementTarget = button;
            button.ContextMenu.IsOpen = true;
        }

        #region Dependency Properties

        /// <summary>
        /// Roots of the sidebar tree; OnLoad adds at most the library and playlists items, and
        /// Dispose(true) disposes whatever it holds.
        /// </summary>
        [DP] public ObservableCollection<MediaSidebarItem> TreeViewItemsCollection { get { return this.Get<ObservableCollection<MediaSidebarItem>>(); } set { this.Set(value); } }
        /// <summary>
        /// Default collection view over TreeViewItemsCollection, taken once in the constructor.
        /// </summary>
        [DP] public ICollectionView TreeViewItemsView { get { return this.Get<ICollectionView>(); } set { this.Set(value); } }
        /// <summary>
        /// Created in OnLoad only when a manager exists; ShowController passes it to a controller
        /// only while CanPlay is true.
        /// </summary>
        [DP] public MediaPlayerViewController Player { get { return this.Get<MediaPlayerViewController>(); } set { this.Set(value); } }
        /// <summary>
        /// The active list controller; replacing it triggers the disposal check in
        /// OnPropertyChanged.
        /// </summary>
        [DP] public MediaBaseListViewController Controller { get { return this.Get<MediaBaseListViewController>(); } set { this.Set(value); } }
        /// <summary>
        /// Every change is forwarded to the active controller's Search, with null sent as "".
        /// </summary>
        [DP] public string SearchText { get { return this.Get<string>(); } set { this.Set(value); } }
        /// <summary>
        /// Taken from the single selected sidebar item, and forced to false while several items are
        /// selected.
        /// </summary>
        [DP] public bool CanPlay { get { return this.Get<bool>(); } set { this.Set(value); } }
        /// <summary>
        /// Declared false by default; nothing in this class changes it.
        /// </summary>
        [DP(DefaultValue = false)] public bool EnablePlaylistsMenu { get { return this.Get<bool>(); } set { this.Set(value); } }
        /// <summary>
        /// Holds the localized count text while several items are selected, and "" once a single
        /// item is selected again.
        /// </summary>
        [DP] public string MultipleSidebarSelectionLabel { get { return this.Get<string>(); } set { this.Set(value); } }

        #endregion

        #region Sidebar event handlers

        /// <summary>
        /// Forwards the routed title-change event unchanged to the owning view controller.
        /// </summary>
        private void SidebarItemTitleChanged(object sender, RoutedEventArgs e)
        {
            ViewController?.SidebarItemTitleChanged(e);
        }

        /// <summary>
        /// F2 starts renaming only when exactly one item is selected and the key event came from a
        /// TreeViewItem itself; keys from other elements, such as an open editor, are ignored.
        /// </summary>
        private void MediaSidebar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.F2 || MediaSidebar.SelectedItems.Count != 1) return;
            if (!(e.OriginalSource is TreeViewItem treeViewItem)) return;
            EnterTreeViewTitleEditMode(treeViewItem);
        }

        /// <summary>
        /// The title of the sidebar item becomes editable in place; a new title goes to
        /// SidebarItemTitleChanged.
        /// </summary>
        public void EnterTreeViewTitleEditMode(TreeViewItem treeViewItem)
        {
            // If the item's template contains no SidebarEditableTreeViewTitle, nothing happens.
            treeViewItem.GetFirstChildOfType<SidebarEditableTreeViewTitle>()?.EnterEditMode();
        }

        /// <summary>
        /// Same check as F2: only an event whose original source is a TreeViewItem starts editing.
        /// </summary>
        private void MediaSidebar_EditStarted(object sender, RoutedEventArgs e)
        {
            if (!(e.OriginalSource is TreeViewItem treeViewItem)) return;
            EnterTreeViewTitleEditMode(treeViewItem);
        }

        /// <summary>
        /// Concatenates the arranged tracks of every selected sidebar item's controller without
        /// removing duplicates. Example: two playlists with 10 and 5 tracks that share 2 give a
        /// drag icon count of 15, and all 15 are copied. The copy callback reads the artist and
        /// album folder settings when it runs, not when the drag starts.
        /// </summary>
        private void MediaSidebar_DragStarted(object sender, RoutedEventArgs e)
        {
            var tracksToExport = new List<MediaTrack>();
            foreach (var sidebarItem in SelectedSidebarItems())
            {
                var tracks = sidebarItem?.Controller?.ArrangedTracks();
                if (tracks != null) tracksToExport.AddRange(tracks);
            }
            // The count is cast to uint for the drag icon. The callback receives the destination
            // path from DatasetCopyHelper and does nothing without a manager.
            DatasetCopyHelper.StartDrag(MediaSidebar, new DraggedIcon { ImageNamed = "MultipleItemsIcon", ItemsCount = (uint)tracksToExport.Count },
                path => Manager?.CopyToComputer(tracksToExport, path, Settings.Default.mediaCopyFolderCreateArtistDirectories, Settings.Default.mediaCopyFolderCreateAlbumDirectories),
                DragDropEffects.Copy);
        }

        /// <summary>
        /// Acts on the item under the mouse, not the selected item. Tracks dragged from this app
        /// arrive as a single drop-folder path with the tracks in DatasetCopyHelper.DataContext;
        /// they can only be added to a playlist and are ignored on any other target. External files
        /// go into a playlist when dropped on one, and are otherwise copied to the device.
        /// </summary>
        private void MediaSidebar_Drop(object sender, DragEventArgs e)
        {
            var treeViewItem = MediaSidebar.GetMouseOverTreeViewItem(sender, e);
            if (!(treeViewItem?.DataContext is MediaSidebarItem mediaSidebarItem)) return;

            var draggedFiles = DropHelper.FilesFromDragEventArgs(e);

            // A drop with no file paths does nothing.
            if (draggedFiles.Count <= 0)
            {
                return;
            }

            Operation operation = null;
            string firstDraggedFile;
            // firstDraggedFile is assigned inside the condition; the drop-folder check and the
            // DataContext type together mark the drop as tracks dragged from this app.
            if (draggedFiles.Count() == 1 && (firstDraggedFile = draggedFiles.FirstOrDefault()) != null && DatasetCopyHelper.FilePathIsIMazingDropFolder(firstDraggedFile) && DatasetCopyHelper.DataContext is List<MediaTrack> tracks)
            {
                // Tracks from this app cannot be copied to the device from here, so a non-playlist
                // target drops them silently.
                if (!(mediaSidebarItem.Controller is MediaPlaylistViewController playlistViewController &&
                    playlistViewController.Playlist is { } playlist)) return;
                operation = Manager?.AddTracksToPlaylist(playlist, tracks);
            }
            else
            {
                // External files dropped on a playlist are added to it; the manager handles
                // whatever the paths contain.
                if (mediaSidebarItem.Controller is MediaPlaylistViewController playlistViewController &&
                    playlistViewController.Playlist is { } playlist)
                {
                    operation = Manager?.AddTracksToPlaylist(playlist, draggedFiles);
                }
                else
                {
                    // Any non-playlist target, including root items, copies the raw paths to the
                    // device.
                    operation = Manager?.CopyPathsToDevice(draggedFiles);
                }
            }

            // No operation (no manager) means nothing is shown; otherwise the operation runs
            // asynchronously with its progress shown through the view controller.
            if (operation != null) new DisplayOperation<MediaViewController>(ViewController, operation).RunASync();
        }

        /// <summary>
        /// Runs for user selection changes and for SelectSidebarItem's direct call. With several
        /// items selected the previous Controller stays in place without a player and the title and
        /// status are cleared; with none selected it only clears the label. With one item it shows
        /// that item's controller and refreshes the toolbar.
        /// </summary>
        private void MediaSidebar_SelectedItemsChanged(object sender, RoutedEventArgs e)
        {
            // Detached first so a controller left in place during multi-selection cannot keep
            // playing through the shared player; ShowController gives it back when the new item
            // can play.
            Controller.Do(c => c.Player = null);

            if (MediaSidebar.SelectedItems.Count > 1)
            {
                // Example: three selected items localize MultipleItemsSelected_Label with "count"
                // set to "3".
                MultipleSidebarSelectionLabel = L10N.Localize("MultipleItemsSelected_Label", "count", MediaSidebar.SelectedItems.Count.ToString());
                CanPlay = false;
                ViewController.Do(c =>
                {
                    // Clearing the remembered title means the next SelectSidebarItem falls back to
                    // the default title.
                    c.SidebarSeletedTitle = "";
                    c.StopAndClearStatusText();
                });
                return;
            }

            MultipleSidebarSelectionLabel = "";

            if (!(MediaSidebar.SelectedItems.FirstOrDefault() is { } treeViewItem)) return;
            if (!(treeViewItem.DataContext is MediaSidebarItem mediaSidebarItem)) return;

            // Must precede ShowController, which reads CanPlay to decide whether to give the
            // player out.
            CanPlay = mediaSidebarItem.CanPlay;
            mediaSidebarItem.Controller.Do(c => ShowController(c));
            ViewController.Do(c =>
            {
                // The view controller can lock its remembered title, in which case selecting an
                // item does not overwrite it.
                if (!c.DoNotAllowSidebarSelectedTitleChange) c.SidebarSeletedTitle = mediaSidebarItem.Title;
                // Relabels the toolbar delete button with the new controller's localized
                // deleteTrack label, when both the button and the label exist.
                if (c.ToolbarDeleteButton is { } button && Controller?.Labels["deleteTrack"] is { } deleteLabel) button.Content = L10N.Localize(deleteLabel);
            });
        }

        /// <summary>
        /// Vetoes a selection change while a playlist edit cannot be left. Re-selecting the single
        /// current item is always allowed. Otherwise the change is denied unless the controller
        /// accepts ValidateOperationForEditedPlaylist, after which any playlist being edited,
        /// directly or through an album view's source controller, is cancelled before the change is
        /// allowed.
        /// </summary>
        private void MediaSidebar_ShouldSelectItem(object sender, MultiSelectionTreeView.ShouldSelectItemEventArgs shouldSelectItemEventArgs)
        {
            // Binds the arguments to e after a null check; null arguments leave the default in
            // place.
            if (!(shouldSelectItemEventArgs is { } e)) return;

            //Already selected
            if (MediaSidebar.SelectedItems.Count == 1 &&
                MediaSidebar.SelectedItems[0]?.DataContext is MediaSidebarItem previouSelectedItem &&
                e.TreeViewItem?.DataContext is MediaSidebarItem newSelecteditem &&
                previouSelectedItem == newSelecteditem)
            {
                e.AllowSelectionChange = true;
                return;
            }

            // Denied first so the early return below leaves the veto in force.
            e.AllowSelectionChange = false;
            // Comparing the nullable result with false lets a missing controller (null) continue
            // to the allow path, while an explicit false keeps the selection where it is.
            if (Controller?.ValidateOperationForEditedPlaylist() == false) return;

            //If we're editing a playlist we must ask the changes first and cancel editing because the selection is about to change
            if (Controller is MediaAlbumViewController mediaAlbumViewController)
            {
                // An album view opened from a playlist edits that playlist, so its source
                // controller is cancelled as well.
                if (mediaAlbumViewController.SourceController is MediaPlaylistViewController mediaPlaylistViewController)
                    mediaPlaylistViewController.CancelPlaylist();
            }
            else if (Controller is MediaPlaylistViewController mediaPlaylistViewController2)
                mediaPlaylistViewController2.CancelPlaylist();

            // Same object as e, so this overrides the earlier denial.
            shouldSelectItemEventArgs.AllowSelectionChange = true;

        }

        /// <summary>
        /// Denies by default, then allows a drop only when the device type is iPod, at most one
        /// sidebar item is selected and the target is a MediaSidebarItem. Tracks from this app need
        /// a playlist target with at least one track not already in it. External files need a
        /// target controller with a non-empty AllowedExtensions list and at least one dragged file
        /// that passes it.
        /// </summary>
        private void MediaSidebar_ValidateDrop(object sender, MultiSelectionTreeView.ValidateDropEventArgs validateDropEventArgs)
        {
            validateDropEventArgs.AllowDrop = false;

            // A missing manager or device makes the nullable type compare unequal, so the drop is
            // refused.
            if (Manager?.Device?.type() != NORSANEX.Device.Type.iPod) return;
            if (SelectedSidebarItems().Count > 1)
            {
                //Can't drop with multiple items selected
                return;
            }
            var treeViewItem = validateDropEventArgs.TreeViewItem;
            if (!(treeViewItem?.DataContext is MediaSidebarItem mediaSidebarItem)) return;

            if (validateDropEventArgs.DraggedFiles?.Count() == 1 && validateDropEventArgs.DraggedFiles?.FirstOrDefault() is { } firstDraggedFile && DatasetCopyHelper.FilePathIsIMazingDropFolder(firstDraggedFile) &&
                DatasetCopyHelper.DataContext is List<MediaTrack> tracks)
            {
                if (!(mediaSidebarItem.Controller is MediaPlaylistViewController playlistViewController &&
                    playlistViewController.Playlist is { } playlist)) return;
                // Example: dragging tracks with UIDs A and B onto a playlist already holding A and
                // B leaves nothing to add and refuses the drop; dragging A and C leaves C, so the
                // drop is allowed.
                var tracksUids = tracks.Map(o => o.UID);
                var destinationPlaylistsTracksUids = playlist.Tracks.Map(o => o.UID);
                var tracksToAdd = tracksUids.Filter(o => !destinationPlaylistsTracksUids.Contains(o));
                validateDropEventArgs.AllowDrop = tracksToAdd.Count > 0;
                return;
            }

            // Targets whose controller is missing or has no extensions never accept external
            // files.
            if (!(mediaSidebarItem.Controller is { } controller && controller.AllowedExtensions is { } ext && ext.Count() > 0)) return;

            // Passes the dragged paths and the target's extensions to DropHelper; a single
            // accepted file is enough to allow the drop.
            var allowed = DropHelper.AllowedFilesFromPaths(validateDropEventArgs.DraggedFiles, ext);
            validateDropEventArgs.AllowDrop = allowed.Count() > 0;
        }

        #endregion
    }
}
