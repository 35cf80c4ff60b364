// DevKit stand-in (the maker's library is not served by any registry): plain stand-in for the licence-agreement window; the
// agreement's text isn't here, so there is nothing to show.
namespace DevKit.EULA
{
    public class EULAWindowController
    {
        public static EULAWindowController Shared { get; } = new EULAWindowController();

        public void ShowIfNeeded()
        {
        }
    }
}
