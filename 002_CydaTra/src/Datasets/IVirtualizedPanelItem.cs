namespace CydaTra.Datasets
{
	/// <summary>
	/// An item of a VirtualizedPanel that knows the height its row will take, so the panel can size
	/// the rows it has not generated yet without measuring them.
	/// </summary>
	public interface IVirtualizedPanelItem
	{
		/// <summary>
		/// The height the item's row takes when laid out at the given width.
		/// </summary>
		double GetEstimatedHeight(double availableWidth);
	}
}
