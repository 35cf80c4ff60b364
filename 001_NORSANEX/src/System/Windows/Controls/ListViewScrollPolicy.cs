/// <summary>
/// Extension methods for classes in the System.Windows.Controls namespace.
/// </summary>
namespace System.Windows.Controls
{
    /// <summary>
    /// Where ScrollToSelection brings the selection: the first selected item to the top of the
    /// list, or the last one to its bottom.
    /// </summary>
    public enum ListViewScrollPolicy
    {
        Top,
        Bottom,
    }
}
