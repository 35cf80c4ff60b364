// ViewKit stand-in (the maker's UI library is not served by any registry): a button drawn as the kit's RecessedButton.
namespace ViewKit
{
    public class RecessedButton : Button
    {
    }
}
