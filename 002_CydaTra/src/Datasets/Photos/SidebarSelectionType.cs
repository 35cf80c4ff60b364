namespace CydaTra.Datasets.Photos
{
	/// <summary>
	/// The kind of album selected in the photos sidebar; it decides which items can be deleted and
	/// whether bursts are exported frame by frame.
	/// </summary>
	public enum SidebarSelectionType
	{
		Other,
		CameraRoll,
		SyncedAlbum,
		BurstsOnly,
		Multiple,
	}
}
