// ViewKit stand-in (the maker's UI library is not served by any registry): an item a list shows by its title.
namespace ViewKit
{
    public interface IDisplayable
    {
        string Title { get; }
    }
}
