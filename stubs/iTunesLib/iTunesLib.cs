// Stand-in for the COM interface of iTunes, a host program that is not part of this project: the
// interfaces and members the program calls. iTunes implements them; the program reaches it only
// through the COM object it creates, and treats a missing one as iTunes not being available.
using System;

namespace iTunesLib
{
    public interface iTunesApp
    {
        IITLibraryPlaylist LibraryPlaylist { get; }
        IITSource LibrarySource { get; }
        IITPlaylist CreatePlaylist(string playlistName);
        void GetITObjectPersistentIDs(ref object iObject, out int highID, out int lowID);
    }

    public interface IITSource
    {
        IITPlaylistCollection Playlists { get; }
    }

    public interface IITPlaylistCollection
    {
        /// <summary>The playlist of that name, or null.</summary>
        IITPlaylist this[string name] { get; }
    }

    public interface IITPlaylist
    {
        string Name { get; }
    }

    public interface IITLibraryPlaylist : IITPlaylist
    {
        IITTrackCollection Tracks { get; }
        /// <summary>Starts adding the file; null when iTunes refuses it.</summary>
        IITOperationStatus AddFile(string filePath);
    }

    public interface IITUserPlaylist : IITPlaylist
    {
        IITTrack AddTrack(ref object iTrackToAdd);
    }

    public interface IITOperationStatus
    {
        bool InProgress { get; }
        IITTrackCollection Tracks { get; }
    }

    public interface IITTrackCollection
    {
        int Count { get; }
        /// <summary>1-based, like every iTunes collection.</summary>
        IITTrack this[int index] { get; }
        IITTrack get_ItemByPersistentID(int highID, int lowID);
    }

    public interface IITTrack
    {
        string Name { get; set; }
        string Artist { get; set; }
        string Album { get; set; }
        string Genre { get; set; }
        int Rating { get; set; }
        int PlayedCount { get; set; }
        DateTime PlayedDate { get; set; }
        int Start { get; set; }
        int Finish { get; set; }
        int TrackNumber { get; set; }
        int TrackCount { get; set; }
        int DiscNumber { get; set; }
        int DiscCount { get; set; }
        void Delete();
    }

    public interface IITFileOrCDTrack : IITTrack
    {
        string Location { get; }
        int SkippedCount { get; set; }
        DateTime SkippedDate { get; set; }
    }
}
