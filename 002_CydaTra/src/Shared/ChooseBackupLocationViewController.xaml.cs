using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace CydaTra.Shared
{
    /// <summary>
    /// Lets the user pick the folder a device is backed up to among the known backup locations, or
    /// add one; while updating, every choice is reported to the delegate.
    /// </summary>
    public partial class ChooseBackupLocationViewController : UserControl
    {
        public ChooseBackupLocationViewController()
        {
            InitializeComponent();
        }

        public string DefaultPath { get; set; }
        public string DeviceName { get; set; }
        public ulong RequiredSpace { get; set; }
        public ChooseBackupLocationDelegate Delegate { get; set; }

        public string SelectedPath => LocationsView.SelectedItem?.Path;

        /// <summary>
        /// Selects the default path among the listed locations; the list itself loads when shown.
        /// </summary>
        public void LoadBackupLocationItems()
        {
            SelectDefaultPath(null, null);
        }

        public void StartUpdating()
        {
            LocationsView.ListView.SelectionChanged += SelectionChanged;
            ReportChoice();
        }

        public void StopUpdating()
        {
            LocationsView.ListView.SelectionChanged -= SelectionChanged;
        }

        private void SelectDefaultPath(object sender, RoutedEventArgs e)
        {
            var item = LocationsView.Collection.AllItems().FirstOrDefault(o => o.Path == DefaultPath);
            if (item != null)
                LocationsView.ListView.SelectedItem = item;
        }

        private void SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ReportChoice();
        }

        /// <summary>
        /// A location can take the backup when its drive is there and, when the backup size is
        /// known, has more free space than it needs.
        /// </summary>
        private void ReportChoice()
        {
            var item = LocationsView.SelectedItem;
            var isSelectable = item != null && item.IsAvailable && (RequiredSpace == 0 || (ulong)item.AvailableBytes.GetValueOrDefault() > RequiredSpace);
            Delegate?.ControllerDidChooseLocation(this, item?.Path, isSelectable);
        }

        private void AddLocation(object sender, RoutedEventArgs e)
        {
            LocationsView.AddLocationFromOpenPanel();
        }
    }
}
