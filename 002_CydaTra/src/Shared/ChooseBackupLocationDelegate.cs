namespace CydaTra.Shared
{
	/// <summary>
	/// Told each time the selection of a ChooseBackupLocationViewController changes: location is the
	/// chosen path, or null when the selection cannot hold the backup.
	/// </summary>
	public interface ChooseBackupLocationDelegate
	{
		void ControllerDidChooseLocation(ChooseBackupLocationViewController controller, string location, bool isVolume);
	}
}
