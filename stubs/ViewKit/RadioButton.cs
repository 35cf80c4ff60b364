// ViewKit stand-in (the maker's UI library is not served by any registry): the app's RadioButton, a WPF RadioButton in the kit's style.
namespace ViewKit
{
    public class RadioButton : System.Windows.Controls.RadioButton
    {
    }
}
