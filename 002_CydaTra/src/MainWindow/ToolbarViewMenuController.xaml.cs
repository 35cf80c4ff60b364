/*
 * Code-behind for the toolbar's view menu, a ContextMenuController whose content comes from its
 * XAML through InitializeComponent; MenuItemTag lists five tags, Icons through Details.
 */
using System.Collections.Generic;
using System.Windows;

using CydaTra.Datasets.BaseClasses;
using CydaTra.MainWindow;

namespace CydaTra.MainWindow
{
    public partial class MainWindowToolbarViewMenuController : ContextMenuController
    {
        #region construction / initialization

        public MainWindowToolbarViewMenuController()
        {
            InitializeComponent();
        }

        #endregion

        public enum MenuItemTag
        {
            Icons,
            LargeIcons,
            Tiles,
            List,
            Details
        }
    }
}
