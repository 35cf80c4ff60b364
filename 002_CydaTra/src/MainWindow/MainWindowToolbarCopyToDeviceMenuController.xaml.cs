/*
 * Supplies a ContextMenuController whose content comes from its XAML; the toolbar creates one each
 * time the copy-to-device menu opens.
 */
using CydaTra.Datasets;
using CydaTra.Datasets.BaseClasses;

namespace CydaTra.MainWindow
{
    /// <summary>
    /// Interaction logic for MainWindowToolbarCopyToDeviceMenuController.xaml
    /// </summary>
    public partial class MainWindowToolbarCopyToDeviceMenuController : ContextMenuController
    {
        public MainWindowToolbarCopyToDeviceMenuController()
        {
            InitializeComponent();
        }
    }
}
