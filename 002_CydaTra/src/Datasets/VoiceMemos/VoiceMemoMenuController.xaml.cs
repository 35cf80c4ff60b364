/*
 * Code-behind for a voice memo context menu whose items are defined entirely in its paired XAML.
 */
using System.Windows.Controls;

namespace CydaTra.Datasets.VoiceMemos
{
    /// <summary>
    /// Interaction logic for VoiceMemoMenuController.xaml
    /// </summary>
    public partial class VoiceMemoMenuController : BaseClasses.ContextMenuController
    {
        public VoiceMemoMenuController()
        {
            // Builds the menu's elements from that XAML markup.
            InitializeComponent();
        }

    }
}
