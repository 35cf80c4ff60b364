namespace CydaTra
{
	/// <summary>
	/// A device view that prepares itself, e.g. warms the views of related datasets, each time
	/// DeviceControllerCache hands it out.
	/// </summary>
	public interface IPreparableDeviceViewController
	{
		void PrepareController();
	}
}
