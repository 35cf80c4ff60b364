// ViewKit stand-in (the maker's UI library is not served by any registry): the app's ComboBox, a WPF ComboBox in the kit's style.
namespace ViewKit
{
    public class ComboBox : System.Windows.Controls.ComboBox
    {
    }
}
