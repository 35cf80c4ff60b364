using CydaTra.Datasets.BaseClasses;

namespace CydaTra.Sidebar
{
    using NORSANEX;
    using CydaTra.Datasets;
    using CydaTra.Datasets.Backups;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>Interaction logic for SidebarDeviceItemBackupMenuController.xaml.</summary>
    public partial class SidebarDeviceItemBackupMenuController : ContextMenuController
    {
        /// <summary>Initializes a new instance of the <see cref="SidebarDeviceItemBackupMenuController" /> class.</summary>
        public SidebarDeviceItemBackupMenuController() : base()
        {
            // Loads the companion XAML markup. That markup declares no items of its own, so this
            // step adds nothing.
            InitializeComponent();
        }
    }
}
