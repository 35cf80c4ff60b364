// ViewKit stand-in (the maker's UI library is not served by any registry): the app's ListView, a WPF ListView in the kit's style.
namespace ViewKit
{
    public class ListView : System.Windows.Controls.ListView
    {
    }
}
