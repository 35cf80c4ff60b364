/*
 * Code-behind for a WPF Menu whose items come from its XAML, loaded by InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace CydaTra.Datasets.iOSApps
{
    public partial class StorageAppsToolbarViewMenuManageApps : System.Windows.Controls.Menu
    {
        public StorageAppsToolbarViewMenuManageApps()
        {
            InitializeComponent();
        }
    }    
}
