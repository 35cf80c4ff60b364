// ViewKit stand-in (the maker's UI library is not served by any registry): the app's ContextMenu, a WPF ContextMenu in the kit's style.
namespace ViewKit
{
    public class ContextMenu : System.Windows.Controls.ContextMenu
    {
    }
}
