// ViewKit stand-in (the maker's UI library is not served by any registry): a text label.
namespace ViewKit
{
    public class Label : System.Windows.Controls.TextBlock
    {
    }
}
