namespace CydaTra.Datasets.BaseClasses.Dragging
{
    /// <summary>
    /// What a drop helper's validation decides for the item under the mouse: no drop, a drop, or
    /// a drop onto that item, which is then highlighted.
    /// </summary>
    public enum DropValidationResult
    {
        NoDrop,
        Drop,
        HighlightedDrop,
    }
}
