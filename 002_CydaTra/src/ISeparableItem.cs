namespace CydaTra
{
    /// <summary>
    /// A list entry that may stand for a separator line rather than an item.
    /// </summary>
    public interface ISeparableItem
    {
        bool IsSeparator { get; }
    }
}
