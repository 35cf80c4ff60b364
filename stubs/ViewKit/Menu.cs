// ViewKit stand-in (the maker's UI library is not served by any registry): the app's Menu, a WPF Menu in the kit's style.
namespace ViewKit
{
    public class Menu : System.Windows.Controls.Menu
    {
    }
}
