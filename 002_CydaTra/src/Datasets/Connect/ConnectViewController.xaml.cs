/*
 * Shows a connect prompt for one device and lets the user switch the main window to that device.
 * The constructor stores the device and sets a model-based icon first. It then passes the view's
 * Dispatcher and a callback to the icon lookup, and the callback replaces the icon whenever it
 * delivers an image. The icon lives in a dependency property, so XAML bindings to it refresh on
 * each change.
 */
using CydaTra.Helpers;
using CydaTra.MainWindow;
using NORSANEX;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace CydaTra.Datasets.Connect
{
    public partial class ConnectViewController : MainWindowDeviceContentViewController
    {
        public ConnectViewController(iOSDevice device)
        {
            InitializeComponent();

            this._Device = device;
            
            this._DeviceIcon = DeviceIcon.ModelIconForDevice(this._Device);
            DeviceIcon.IconForDevice(this._Device, this.Dispatcher, delegate (ImageSource image)
            {
                this._DeviceIcon = image;
            });
            
        }

        /// <summary>
        /// Click handler that passes the device stored by the constructor to the static main-window
        /// switch.
        /// </summary>
        private void _SwitchToConnectedDevice(object sender, RoutedEventArgs e)
        {
            MainWindowController.SwitchToConnectedDevice(this._Device);
        }

        /// <summary>
        /// Registered under the same name as the private wrapper below, so each SetValue through
        /// that wrapper notifies bindings.
        /// </summary>
        public static DependencyProperty _DeviceIconProperty = DependencyProperty.Register("_DeviceIcon", typeof(ImageSource), typeof(ConnectViewController), null);

        private iOSDevice _Device
        {
            get;
            set;
        }

        private ImageSource _DeviceIcon
        {
            get
            {
                return this.GetValue(_DeviceIconProperty) as ImageSource;
            }
            set
            {
                this.SetValue(_DeviceIconProperty, value);
            }
        }

        public override string HelpURL()
        {
            return "https://support.example/guides/connect-your-device";
        }
    }
}
