/*
 * Code-behind for a context menu that is defined in XAML and derives from ContextMenuController;
 * its constructor only loads that markup through InitializeComponent.
 */
using CydaTra;
using CydaTra.Datasets.BaseClasses;
using System.Windows;
using System.Windows.Controls;

namespace CydaTra.Datasets.Medias
{
    /// <summary>
    /// Interaction logic for MediaMenuController.xaml
    /// </summary>
    public partial class MediaMenuController : ContextMenuController
    {
        public MediaMenuController()
        {
            InitializeComponent();
        }
    }
}
