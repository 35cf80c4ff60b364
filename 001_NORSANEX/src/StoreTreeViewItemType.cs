namespace NORSANEX
{
    /// <summary>
    /// The kind of row an item makes in a store tree view.
    /// </summary>
    public enum StoreTreeViewItemType
    {
        RegularItem,
    }
}
