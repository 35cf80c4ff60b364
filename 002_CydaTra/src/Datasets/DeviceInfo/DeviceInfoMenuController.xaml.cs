using System.Windows;
using System.Windows.Controls;

using NORSANEX;

using CydaTra.Datasets.BaseClasses;
using IMazing.Windows;

using PrivaZa.iMazing.Resources.CA;


namespace CydaTra.Datasets.DeviceInfo
{
	/// <summary>
	/// Interaction logic for DeviceInfoMenuController.xaml
	/// </summary>
    public partial class DeviceInfoMenuController : ContextMenuController
    {
        /// <summary>
        /// Adds no behaviour of its own; everything comes from ContextMenuController and the XAML.
        /// </summary>
        public DeviceInfoMenuController()
        {
            this.InitializeComponent();
        }
    }
}
