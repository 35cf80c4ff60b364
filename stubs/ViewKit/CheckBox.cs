// ViewKit stand-in (the maker's UI library is not served by any registry): the app's CheckBox, a WPF CheckBox in the kit's style.
namespace ViewKit
{
    public class CheckBox : System.Windows.Controls.CheckBox
    {
    }
}
