namespace CydaTra
{
    /// <summary>
    /// The dataset screen behind the device-or-backup screen, which loads the data from one or the
    /// other.
    /// </summary>
    public interface DeviceOrBackupViewDelegate
    {
        void LoadFromDevice();
        void LoadFromBackup();
    }
}
