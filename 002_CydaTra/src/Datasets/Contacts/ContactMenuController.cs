/*
 * Context menu controller for contacts that hides the copy-to-Windows-contacts item when
 * Application.IsWinXP() reports true.
 */
using ViewKit;
using NORSANEX;
using NORSANEX.CSharp.Windows;

namespace CydaTra.Datasets.Contacts
{
    public partial class ContactMenuController: CydaTra.Datasets.BaseClasses.ContextMenuController
    {
        public ContactMenuController()
        {
            InitializeComponent();

            if (Application.IsWinXP())
            {
                // Hidden rather than Collapsed, so the item still takes up its space in the menu.
                _MenuCopyToWindowsContacts.Visibility = System.Windows.Visibility.Hidden;
            }
        }
    }
}
