namespace CydaTra.Datasets.Medias.MediaSyncWindow
{
    /// <summary>
    /// What a row of the media sync tree stands for: a part of the library or a playlist.
    /// </summary>
    public enum MediaSyncTreeViewItemType
    {
        Library,
        Playlist,
    }
}
