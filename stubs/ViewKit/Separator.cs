// ViewKit stand-in (the maker's UI library is not served by any registry): a separator line in a menu.
namespace ViewKit
{
    public class Separator : System.Windows.Controls.Separator
    {
    }
}
