// ViewKit stand-in (the maker's UI library is not served by any registry): a button drawn as the kit's HelpButton.
namespace ViewKit
{
    public class HelpButton : Button
    {
    }
}
