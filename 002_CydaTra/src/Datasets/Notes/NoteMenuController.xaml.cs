/*
 * Code-behind for a note context menu whose items are defined entirely in its paired XAML.
 */
using System.Windows.Controls;

namespace CydaTra.Datasets.Notes
{
    /// <summary>
    /// Interaction logic for NoteMenuController.xaml
    /// </summary>
    public partial class NoteMenuController : BaseClasses.ContextMenuController
    {
        public NoteMenuController()
        {
            // Builds the menu's elements from that XAML markup.
            InitializeComponent();
        }

    }
}
