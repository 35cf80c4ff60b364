/*
 * A rounded window that hosts a DeviceSettingsBackupLocationViewController for one iOS device, so
 * the user can pick its backup location. The window's EnableSave flag mirrors the controller's
 * EnableSaveAndDiscard through a one-way binding. Choose disables Cancel and asks the controller
 * to save, and the window closes only when the save callback runs. Cancel closes the window
 * without saving.
 */
using System.Media;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;
using System.Windows.Media;
using BetterDP;
using NORSANEX;
using Shapes = System.Windows.Shapes;
using ViewKit;
using CydaTra.Helpers;
using DrawingPoint = System.Drawing.Point;
using WBorder = System.Windows.Controls.Border;
using Size = System.Windows.Size;
using Grid = System.Windows.Controls.Grid;
using Literal = System.Windows.Documents.Run;
using TextBlock = System.Windows.Controls.TextBlock;
using Clipboard = System.Windows.Clipboard;
using DataFormats = System.Windows.DataFormats;
using DataObject = System.Windows.DataObject;
using Brushes = System.Windows.Media.Brushes;

namespace CydaTra
{
	/// <summary>
	/// Interaction logic for BackupLocationScreenDataWindowController.xaml
	/// </summary>
	public partial class BackupLocationScreenDataWindowController : RoundedWindow
	{
		/// <summary>
		/// Registered by hand with DependencyProperty.Register rather than through the [DP]
		/// attribute. It backs EnableSave and is the binding target set in the constructor.
		/// </summary>
		public static DependencyProperty EnableSaveProperty;



		static BackupLocationScreenDataWindowController()
		{
			EnableSaveProperty = DependencyProperty.Register("EnableSave", typeof(bool), typeof(BackupLocationScreenDataWindowController), new PropertyMetadata());
			DP.InitializeProperties(typeof(BackupLocationScreenDataWindowController));
		}


        public BackupLocationScreenDataWindowController(iOSDevice iOSDevice)
		{
			InitializeComponent();

            DeviceItem device = new DeviceItem(iOSDevice);
			BackupLocationViewController = new DeviceSettingsBackupLocationViewController(device, DeviceSettingsViewController.Kind.Normal);

			// One-way: changes to EnableSaveAndDiscard on the controller flow into EnableSave, but
			// setting EnableSave never writes back to the controller.
			BindingOperations.SetBinding(this, BackupLocationScreenDataWindowController.EnableSaveProperty, new Binding("EnableSaveAndDiscard") { Source = BackupLocationViewController, Mode = BindingMode.OneWay });
        }


		void OnCancelClick(object sender, RoutedEventArgs e)
		{
			Close();
		}


		void OnChooseClick(object sender, RoutedEventArgs e)
		{
			// EnableCancel is cleared before the save starts and is not restored here. Close runs
			// only from the callback passed to Save.
			EnableCancel = false;
			BackupLocationViewController.Save(() =>
			{
				Close();
			});
		}


		[DP]
		public DeviceSettingsBackupLocationViewController BackupLocationViewController { get => this.Get<DeviceSettingsBackupLocationViewController>(); set => this.Set(value); }
		[DP(DefaultValue = true)]
		public bool EnableCancel { get => this.Get<bool>(); set => this.Set(value); }
		public bool EnableSave
		{
			get { return (bool)GetValue(BackupLocationScreenDataWindowController.EnableSaveProperty); }
			set { SetValue(BackupLocationScreenDataWindowController.EnableSaveProperty, value); }
		}
	}
}
