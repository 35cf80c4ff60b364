// ViewKit stand-in (the maker's UI library is not served by any registry): a view that knows its place in the sidebar, so a container can
// slide views in the direction the selection moved.
namespace ViewKit
{
    public interface IndexedElement
    {
        IndexPath IndexPath { get; set; }
    }
}
