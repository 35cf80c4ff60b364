namespace CydaTra
{
    /// <summary>
    /// A list entry that wraps one device; DeviceItemWrapperCollection creates one per device and
    /// sets DeviceItem.
    /// </summary>
    public interface IDeviceItemWrapper
    {
        DeviceItem DeviceItem { get; set; }
    }
}
