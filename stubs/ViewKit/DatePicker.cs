// ViewKit stand-in (the maker's UI library is not served by any registry): the app's DatePicker, a WPF DatePicker in the kit's style.
namespace ViewKit
{
    public class DatePicker : System.Windows.Controls.DatePicker
    {
    }
}
