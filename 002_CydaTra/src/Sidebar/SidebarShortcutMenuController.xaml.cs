using CydaTra.Datasets.BaseClasses;

namespace CydaTra.Sidebar
{
    using CydaTra.Datasets;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>Interaction logic for SidebarShortcutMenuController.xaml.</summary>
    public partial class SidebarShortcutMenuController : ContextMenuController
    {
        /// <summary>Initializes a new instance of the <see cref="SidebarShortcutMenuController" /> class.</summary>
        public SidebarShortcutMenuController() : base()
        {
            // Loads the companion XAML. Like the other sidebar menus, its markup declares nothing
            // beyond the base class element.
            InitializeComponent();
        }
    }
}
