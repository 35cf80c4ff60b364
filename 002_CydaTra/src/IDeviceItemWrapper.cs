namespace CydaTra
{
    /// <summary>
    /// A list entry built around one device item, made by DeviceItemWrapperCollection.
    /// </summary>
    public interface IDeviceItemWrapper
    {
        DeviceItem DeviceItem { get; set; }
    }
}
