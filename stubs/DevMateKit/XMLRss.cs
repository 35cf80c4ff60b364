// Stand-in for the old licence kit's update feed: the feed of a newer version, which the
// stand-in update checker never finds.
namespace DevMateKit.DMUpdates.RSS
{
    public class XMLRss
    {
    }
}
