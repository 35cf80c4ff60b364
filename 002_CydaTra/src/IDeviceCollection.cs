using System.ComponentModel;

namespace CydaTra
{
    /// <summary>
    /// A filtered view of the known devices; DeviceItemWrapperCollection follows its View.
    /// </summary>
    public interface IDeviceCollection
    {
        ICollectionView View { get; }
    }
}
