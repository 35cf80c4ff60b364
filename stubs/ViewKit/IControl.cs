// ViewKit stand-in (the maker's UI library is not served by any registry): marks a view as one of the kit's controls.
namespace ViewKit
{
    public interface IControl
    {
    }
}
