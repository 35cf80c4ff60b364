using CydaTra.Datasets.BaseClasses;

namespace CydaTra.Sidebar
{
    /// <summary>Interaction logic for SidebarDeviceItemMenuController.xaml.</summary>
    public partial class SidebarDeviceItemMenuController : ContextMenuController
    {
        /// <summary>Initializes a new instance of the <see cref="SidebarDeviceItemMenuController" /> class.</summary>
        public SidebarDeviceItemMenuController() : base()
        {
            // Loads the companion XAML, which adds no items or properties of its own.
            InitializeComponent();
        }
    }
}
