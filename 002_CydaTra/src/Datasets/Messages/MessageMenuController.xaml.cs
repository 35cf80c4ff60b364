/*
 * Code-behind for a XAML-defined context menu built on ContextMenuController; its constructor only
 * loads the markup.
 */
using System.Windows.Controls;
using System.Windows;
using CydaTra.Datasets.BaseClasses;

namespace CydaTra.Datasets.Messages
{
    public partial class MessageMenuController : ContextMenuController
    {
        public MessageMenuController()
        {
            // Builds the menu from its XAML markup before anything uses it.
            InitializeComponent();
        }
    }
}
