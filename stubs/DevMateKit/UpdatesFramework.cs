// Stand-in for the old licence kit's update checker. The kit's update server is not here, so a
// check never finds an update and the callback is never called.
using System;
using System.Windows.Threading;
using DevMateKit.DMUpdates.RSS;

namespace DevMateKit.DMUpdates.API
{
    public class UpdatesFramework
    {
        /// <summary>
        /// Would call updateFound on dispatcher with the feed of a newer version; none is ever found.
        /// </summary>
        public void AutoCheckUpdate(Dispatcher dispatcher, Action<XMLRss> updateFound)
        {
        }
    }
}
