/*
 * Context menu controller for device information; its code only loads the XAML-defined menu, and
 * all other behaviour comes from ContextMenuController.
 */
using System.Windows;
using System.Windows.Controls;

using NORSANEX;

using CydaTra.Datasets.BaseClasses;



namespace CydaTra.Datasets.DeviceInfo
{
	/// <summary>
	/// Interaction logic for DeviceInfoMenuController.xaml
	/// </summary>
    public partial class DeviceInfoMenuController : ContextMenuController
    {
        public DeviceInfoMenuController()
        {
            this.InitializeComponent();
        }
    }
}
