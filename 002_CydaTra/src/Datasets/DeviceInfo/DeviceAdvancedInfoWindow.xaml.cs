/*
 * Shows a device's advanced information as key/value text pairs in a list view, and exports an iOS
 * device's information to a file. Assigning DeviceAdvancedInfoCollection copies the given pairs
 * into a private collection that the constructor creates, then binds the list view to it. The
 * Device property must be set before the export button is used; otherwise the click does nothing.
 */
using System;
using System.Collections.Generic;

using System.Windows;
using System.Windows.Controls;


using CydaTra.Datasets.DeviceInfo;

using NORSANEX;


namespace CydaTra.Datasets.DeviceInfo
{
    /// <summary>
	/// Interaction logic for DeviceAdvancedInfoWindow.xaml
	/// </summary>
    public partial class DeviceAdvancedInfoWindow : Window
    {
        #region Public properties
        // ==============================================
        public NORSANEX.Device Device
        { get; set; }
        // ==============================================
        // ==============================================
        ObservableCollection<KeyValuePair<String, String>> _DeviceAdvancedInfoCollection;
        public ObservableCollection<KeyValuePair<String, String>> DeviceAdvancedInfoCollection
        {
            get { return _DeviceAdvancedInfoCollection; }
            set
            {
                // Clearing first makes each assignment replace the shown entries rather than add
                // to them; assigning null leaves the list empty and skips the rebinding below.
                this._DeviceAdvancedInfoCollection.Clear();
                if (value != null)
                {
                    foreach (KeyValuePair<String, String> infos in value)
                    {
                        this._DeviceAdvancedInfoCollection.Add(infos);
                    }
                    // The list view is always bound to the same internal collection, never to the
                    // caller's one.
                    this._AdvancedInfoListView.ItemsSource = _DeviceAdvancedInfoCollection;
                }
            }
        }
        #endregion
        // ==============================================
        public DeviceAdvancedInfoWindow()
        {
            this.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            // Created before InitializeComponent, so the setter never finds a null collection.
            this._DeviceAdvancedInfoCollection = new ObservableCollection<KeyValuePair<string, string>>();
            InitializeComponent();
        }
        // ==============================================

        // ==============================================
        private void _ExportDeviceInfos_Button_Click(object sender, RoutedEventArgs e)
        {
            // Only iOS devices can export; a null or other kind of Device makes the click return
            // silently.
            iOSDevice iosDevice = this.Device as iOSDevice;
            if (iosDevice == null)
                return;

            // The device name is offered as the default file name, with text and comma-delimited
            // filters.
            String path = UICustom.DialogBox.DialogBoxWindow.ShowSaveDialog(null, iosDevice.name(), ".txt", "Text Files(*.txt)|*.txt|Comma Delimited(*.csv)|*.csv", null);

            // A null path ends the handler without exporting.
            if (path == null)
                return;

            iosDevice.exportDeviceInfos(path);
        }
        // ==============================================
    }
}
