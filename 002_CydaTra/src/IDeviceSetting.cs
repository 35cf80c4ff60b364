using ViewKit;

namespace CydaTra
{
    /// <summary>
    /// One page of the device settings: it takes its sidebar entry's title and reports the status
    /// shown beside that entry.
    /// </summary>
    public interface IDeviceSetting
    {
        string Title { get; set; }
        bool EnableScrolling { get; }
        /// <summary>
        /// Null when the page shows no status.
        /// </summary>
        DisplayableStatus? GetStatus();
    }
}
