namespace CydaTra.Datasets.Medias
{
	/// <summary>
	/// The place of an item in the media source list: the hidden root, a section header (library,
	/// playlists) or a source the user selects.
	/// </summary>
	public enum MediaSourceListViewItemType
	{
		SourceItem,
		RootItem,
		SectionItem,
	}
}
