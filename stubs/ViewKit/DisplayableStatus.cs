// ViewKit stand-in (the maker's UI library is not served by any registry): the state a list item shows beside its title.
namespace ViewKit
{
    public enum DisplayableStatus
    {
        Normal,
        Ok,
        Warning,
        On,
        Off,
        Enabled,
        Disabled
    }
}
