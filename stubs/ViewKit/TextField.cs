// ViewKit stand-in (the maker's UI library is not served by any registry): a single-line text field.
namespace ViewKit
{
    public class TextField : System.Windows.Controls.TextBox
    {
    }
}
