namespace CydaTra.Shared
{
    /// <summary>
    /// Told of each location chosen in a ChooseBackupLocationViewController: its path, or null when
    /// none is selected, and whether it can take the backup.
    /// </summary>
    public interface ChooseBackupLocationDelegate
    {
        void ControllerDidChooseLocation(ChooseBackupLocationViewController controller, string location, bool isSelectable);
    }
}
