namespace CydaTra
{
    /// <summary>
    /// The device collections a DeviceItemWrapperCollection can be built on, one per class in
    /// DeviceCollection.cs and DeviceCollection.Filtered.cs.
    /// </summary>
    public enum DeviceItemWrapperCollectionKind
    {
        All,
        IOS,
        IOSStandard,
        IOSStandardAndClassiciPods,
        Physical,
        PhysicalIos,
        PhysicalIosStandard,
        PhysicalIosStandardAndClassiciPods,
        NonPhysical,
        NonPhysicalIos,
        NonPhysicalIosStandard,
        NonPhysicalIosStandardAndClassiciPods,
    }
}
