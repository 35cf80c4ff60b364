namespace CydaTra
{
    /// <summary>
    /// The table view of a home screen, whose select-all checkbox follows the item selection.
    /// </summary>
    public interface IHomeListViewController
    {
        void UpdateSelectAllCheckboxState();
    }
}
