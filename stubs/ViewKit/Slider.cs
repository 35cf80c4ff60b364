// ViewKit stand-in (the maker's UI library is not served by any registry): the app's Slider, a WPF Slider in the kit's style.
namespace ViewKit
{
    public class Slider : System.Windows.Controls.Slider
    {
    }
}
