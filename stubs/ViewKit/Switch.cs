// ViewKit stand-in (the maker's UI library is not served by any registry): an on/off switch.
namespace ViewKit
{
    public class Switch : System.Windows.Controls.Primitives.ToggleButton
    {
    }
}
