/*
 * Gives one consumer its own view of the shared device list, keeping that list's filter but
 * sorting by Title, ascending.
 */
using BetterDP;
using System.Windows;
using System.ComponentModel;
using System.Windows.Data;

namespace CydaTra
{
    [DP]
    public class DeviceCollection : DependencyObject, IDeviceCollection
    {
        static DeviceCollection() => DP.InitializeProperties(typeof(DeviceCollection));

        [DP] public CollectionViewSource Source { get => this.Get<CollectionViewSource>(); set => this.Set(value); }
        [DP] public ICollectionView View { get => this.Get<ICollectionView>(); set => this.Set(value); }

        public DeviceCollection()
        {
            var collection = DeviceItemProvider.Shared.Devices.View;

            // A separate CollectionViewSource over the same source collection, so the sort added
            // here does not reorder the shared view.
            Source = new CollectionViewSource {Source = collection.SourceCollection};
            View = Source.View;

            // Apply the same filter as the source collection and sort by name by default
            View.Filter = collection.Filter;
            View.SortDescriptions.Add(new SortDescription(nameof(DeviceItem.Title), ListSortDirection.Ascending));
        }
    }
}
