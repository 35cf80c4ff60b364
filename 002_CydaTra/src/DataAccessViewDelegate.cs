using System.Windows.Input;

namespace CydaTra
{
    /// <summary>
    /// The dataset screen behind the data access and data refresh screens: their choices load the
    /// data from the backup, or refresh it, full or partial.
    /// </summary>
    public interface DataAccessViewDelegate
    {
        void SetShouldPerformFullBackup(bool fullBackup);
        void LoadData();
        void RefreshData(ExecutedRoutedEventArgs e = null);
    }
}
