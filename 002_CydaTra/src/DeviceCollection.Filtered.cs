/*
 * Gives each device category its own sorted, filtered view of a shared device list. Every class
 * takes one of the views published by DeviceItemProvider.Shared, wraps that view's underlying
 * collection in a fresh CollectionViewSource, reuses the view's filter predicate, and sorts by
 * Title. Because each instance builds its own view, sorting or filtering one instance leaves the
 * provider's view and every other instance untouched. The classes differ only in which provider
 * member they read, so a new category is added by copying one class and changing that member.
 */
using System.Windows;
using System.Windows.Data;
using BetterDP;

namespace CydaTra
{
	/// <summary>
	/// Lists iOS standard devices together with classic iPods, drawn from the provider's
	/// IOSStandardDevicesAndClassiciPods view.
	/// </summary>
	public class iOSStandardDeviceAndClassiciPodCollection : DependencyObject, IDeviceCollection
	{
		/// <summary>
		/// Registers the [DP]-marked properties with BetterDP once per type, which must happen
		/// before any instance calls Get or Set on Source or View.
		/// </summary>
		static iOSStandardDeviceAndClassiciPodCollection() => DP.InitializeProperties(typeof(iOSStandardDeviceAndClassiciPodCollection));
		public iOSStandardDeviceAndClassiciPodCollection()
		{
			// The provider's view supplies only its underlying collection and its filter; its own
			// sort order and current item are not carried over.
			var provider = DeviceItemProvider.Shared.IOSStandardDevicesAndClassiciPods.View;
			// Wrapping the shared SourceCollection in a new CollectionViewSource gives this object
			// a separate view, so the sort added below does not reorder lists bound to the
			// provider's view.
			Source = new CollectionViewSource { Source = provider.SourceCollection, };
			// Source has to be assigned before this line because View is read from it; the two
			// stay paired for the life of the object.
			View = Source.View;
			// The predicate is copied by reference at construction, so this view applies whatever
			// that delegate tests, but a different delegate assigned to the provider's view later
			// is not picked up here.
			View.Filter = provider.Filter;
			// "Title" is a property path resolved on each item at sort time; items are ordered A
			// to Z, for example "iPad" before "iPhone" under the default culture comparison.
			View.SortDescriptions.Add(new System.ComponentModel.SortDescription("Title", System.ComponentModel.ListSortDirection.Ascending));
		}
		/// <summary>
		/// Exposed as a dependency property so XAML can bind to the same source that backs View.
		/// </summary>
		[DP] public CollectionViewSource Source { get { return this.Get<CollectionViewSource>("Source"); } set { this.Set(value, "Source"); } }
		/// <summary>
		/// The sorted, filtered view that IDeviceCollection consumers enumerate and subscribe to
		/// for change notifications.
		/// </summary>
		[DP] public System.ComponentModel.ICollectionView View { get { return this.Get<System.ComponentModel.ICollectionView>("View"); } set { this.Set(value, "View"); } }
	}
	
	/// <summary>
	/// Same construction, reading the provider's IOSStandardDevices view without classic iPods.
	/// </summary>
	public class IOSStandardDeviceCollection : DependencyObject, IDeviceCollection
	{
		static IOSStandardDeviceCollection() => DP.InitializeProperties(typeof(IOSStandardDeviceCollection));
		public IOSStandardDeviceCollection()
		{
			var provider = DeviceItemProvider.Shared.IOSStandardDevices.View;
			Source = new CollectionViewSource { Source = provider.SourceCollection, };
			View = Source.View;
			View.Filter = provider.Filter;
			View.SortDescriptions.Add(new System.ComponentModel.SortDescription("Title", System.ComponentModel.ListSortDirection.Ascending));
		}
		[DP] public CollectionViewSource Source { get { return this.Get<CollectionViewSource>("Source"); } set { this.Set(value, "Source"); } }
		[DP] public System.ComponentModel.ICollectionView View { get { return this.Get<System.ComponentModel.ICollectionView>("View"); } set { this.Set(value, "View"); } }
	}
	
	/// <summary>
	/// Same construction, reading the provider's IOSDevices view.
	/// </summary>
	public class IOSDeviceCollection : DependencyObject, IDeviceCollection
	{
		static IOSDeviceCollection() => DP.InitializeProperties(typeof(IOSDeviceCollection));
		public IOSDeviceCollection()
		{
			var provider = DeviceItemProvider.Shared.IOSDevices.View;
			Source = new CollectionViewSource { Source = provider.SourceCollection, };
			View = Source.View;
			View.Filter = provider.Filter;
			View.SortDescriptions.Add(new System.ComponentModel.SortDescription("Title", System.ComponentModel.ListSortDirection.Ascending));
		}
		[DP] public CollectionViewSource Source { get { return this.Get<CollectionViewSource>("Source"); } set { this.Set(value, "Source"); } }
		[DP] public System.ComponentModel.ICollectionView View { get { return this.Get<System.ComponentModel.ICollectionView>("View"); } set { this.Set(value, "View"); } }
	}
	
	/// <summary>
	/// Same construction, reading the PhysicalIOSStandardDevicesAndClassiciPods view.
	/// </summary>
	public class PhysicalIOSStandardDeviceAndClassiciPodCollection : DependencyObject, IDeviceCollection
	{
		static PhysicalIOSStandardDeviceAndClassiciPodCollection() => DP.InitializeProperties(typeof(PhysicalIOSStandardDeviceAndClassiciPodCollection));
		public PhysicalIOSStandardDeviceAndClassiciPodCollection()
		{
			var provider = DeviceItemProvider.Shared.PhysicalIOSStandardDevicesAndClassiciPods.View;
			Source = new CollectionViewSource { Source = provider.SourceCollection, };
			View = Source.View;
			View.Filter = provider.Filter;
			View.SortDescriptions.Add(new System.ComponentModel.SortDescription("Title", System.ComponentModel.ListSortDirection.Ascending));
		}
		[DP] public CollectionViewSource Source { get { return this.Get<CollectionViewSource>("Source"); } set { this.Set(value, "Source"); } }
		[DP] public System.ComponentModel.ICollectionView View { get { return this.Get<System.ComponentModel.ICollectionView>("View"); } set { this.Set(value, "View"); } }
	}
	
	/// <summary>
	/// Same construction, reading the PhysicalIOSStandardDevices view.
	/// </summary>
	public class PhysicalIOSStandardDeviceCollection : DependencyObject, IDeviceCollection
	{
		static PhysicalIOSStandardDeviceCollection() => DP.InitializeProperties(typeof(PhysicalIOSStandardDeviceCollection));
		public PhysicalIOSStandardDeviceCollection()
		{
			var provider = DeviceItemProvider.Shared.PhysicalIOSStandardDevices.View;
			Source = new CollectionViewSource { Source = provider.SourceCollection, };
			View = Source.View;
			View.Filter = provider.Filter;
			View.SortDescriptions.Add(new System.ComponentModel.SortDescription("Title", System.ComponentModel.ListSortDirection.Ascending));
		}
		[DP] public CollectionViewSource Source { get { return this.Get<CollectionViewSource>("Source"); } set { this.Set(value, "Source"); } }
		[DP] public System.ComponentModel.ICollectionView View { get { return this.Get<System.ComponentModel.ICollectionView>("View"); } set { this.Set(value, "View"); } }
	}
	
	/// <summary>
	/// Same construction, reading the PhysicalIOSDevices view.
	/// </summary>
	public class PhysicalIOSDeviceCollection : DependencyObject, IDeviceCollection
	{
		static PhysicalIOSDeviceCollection() => DP.InitializeProperties(typeof(PhysicalIOSDeviceCollection));
		public PhysicalIOSDeviceCollection()
		{
			var provider = DeviceItemProvider.Shared.PhysicalIOSDevices.View;
			Source = new CollectionViewSource { Source = provider.SourceCollection, };
			View = Source.View;
			View.Filter = provider.Filter;
			View.SortDescriptions.Add(new System.ComponentModel.SortDescription("Title", System.ComponentModel.ListSortDirection.Ascending));
		}
		[DP] public CollectionViewSource Source { get { return this.Get<CollectionViewSource>("Source"); } set { this.Set(value, "Source"); } }
		[DP] public System.ComponentModel.ICollectionView View { get { return this.Get<System.ComponentModel.ICollectionView>("View"); } set { this.Set(value, "View"); } }
	}
	
	/// <summary>
	/// Same construction, reading the provider's Physical view, with no iOS restriction.
	/// </summary>
	public class PhysicalDeviceCollection : DependencyObject, IDeviceCollection
	{
		static PhysicalDeviceCollection() => DP.InitializeProperties(typeof(PhysicalDeviceCollection));
		public PhysicalDeviceCollection()
		{
			var provider = DeviceItemProvider.Shared.Physical.View;
			Source = new CollectionViewSource { Source = provider.SourceCollection, };
			View = Source.View;
			View.Filter = provider.Filter;
			View.SortDescriptions.Add(new System.ComponentModel.SortDescription("Title", System.ComponentModel.ListSortDirection.Ascending));
		}
		[DP] public CollectionViewSource Source { get { return this.Get<CollectionViewSource>("Source"); } set { this.Set(value, "Source"); } }
		[DP] public System.ComponentModel.ICollectionView View { get { return this.Get<System.ComponentModel.ICollectionView>("View"); } set { this.Set(value, "View"); } }
	}

	/// <summary>
	/// Same construction, reading the NonPhysicalIOSStandardDevicesAndClassiciPods view.
	/// </summary>
	public class NonPhysicalIOSStandardDeviceAndClassiciPodCollection : DependencyObject, IDeviceCollection
	{
		static NonPhysicalIOSStandardDeviceAndClassiciPodCollection() => DP.InitializeProperties(typeof(NonPhysicalIOSStandardDeviceAndClassiciPodCollection));
		public NonPhysicalIOSStandardDeviceAndClassiciPodCollection()
		{
			var provider = DeviceItemProvider.Shared.NonPhysicalIOSStandardDevicesAndClassiciPods.View;
			Source = new CollectionViewSource { Source = provider.SourceCollection, };
			View = Source.View;
			View.Filter = provider.Filter;
			View.SortDescriptions.Add(new System.ComponentModel.SortDescription("Title", System.ComponentModel.ListSortDirection.Ascending));
		}
		[DP] public CollectionViewSource Source { get { return this.Get<CollectionViewSource>("Source"); } set { this.Set(value, "Source"); } }
		[DP] public System.ComponentModel.ICollectionView View { get { return this.Get<System.ComponentModel.ICollectionView>("View"); } set { this.Set(value, "View"); } }
	}
	
	/// <summary>
	/// Same construction, reading the NonPhysicalIOSStandardDevices view.
	/// </summary>
	public class NonPhysicalIOSStandardDeviceCollection : DependencyObject, IDeviceCollection
	{
		static NonPhysicalIOSStandardDeviceCollection() => DP.InitializeProperties(typeof(NonPhysicalIOSStandardDeviceCollection));
		public NonPhysicalIOSStandardDeviceCollection()
		{
			var provider = DeviceItemProvider.Shared.NonPhysicalIOSStandardDevices.View;
			Source = new CollectionViewSource { Source = provider.SourceCollection, };
			View = Source.View;
			View.Filter = provider.Filter;
			View.SortDescriptions.Add(new System.ComponentModel.SortDescription("Title", System.ComponentModel.ListSortDirection.Ascending));
		}
		[DP] public CollectionViewSource Source { get { return this.Get<CollectionViewSource>("Source"); } set { this.Set(value, "Source"); } }
		[DP] public System.ComponentModel.ICollectionView View { get { return this.Get<System.ComponentModel.ICollectionView>("View"); } set { this.Set(value, "View"); } }
	}
	
	/// <summary>
	/// Same construction, reading the NonPhysicalIOSDevices view.
	/// </summary>
	public class NonPhysicalIOSDeviceCollection : DependencyObject, IDeviceCollection
	{
		static NonPhysicalIOSDeviceCollection() => DP.InitializeProperties(typeof(NonPhysicalIOSDeviceCollection));
		public NonPhysicalIOSDeviceCollection()
		{
			var provider = DeviceItemProvider.Shared.NonPhysicalIOSDevices.View;
			Source = new CollectionViewSource { Source = provider.SourceCollection, };
			View = Source.View;
			View.Filter = provider.Filter;
			View.SortDescriptions.Add(new System.ComponentModel.SortDescription("Title", System.ComponentModel.ListSortDirection.Ascending));
		}
		[DP] public CollectionViewSource Source { get { return this.Get<CollectionViewSource>("Source"); } set { this.Set(value, "Source"); } }
		[DP] public System.ComponentModel.ICollectionView View { get { return this.Get<System.ComponentModel.ICollectionView>("View"); } set { this.Set(value, "View"); } }
	}
	
	/// <summary>
	/// Same construction, reading the provider's NonPhysical view, with no iOS restriction.
	/// </summary>
	public class NonPhysicalDeviceCollection : DependencyObject, IDeviceCollection
	{
		static NonPhysicalDeviceCollection() => DP.InitializeProperties(typeof(NonPhysicalDeviceCollection));
		public NonPhysicalDeviceCollection()
		{
			var provider = DeviceItemProvider.Shared.NonPhysical.View;
			Source = new CollectionViewSource { Source = provider.SourceCollection, };
			View = Source.View;
			View.Filter = provider.Filter;
			View.SortDescriptions.Add(new System.ComponentModel.SortDescription("Title", System.ComponentModel.ListSortDirection.Ascending));
		}
		[DP] public CollectionViewSource Source { get { return this.Get<CollectionViewSource>("Source"); } set { this.Set(value, "Source"); } }
		[DP] public System.ComponentModel.ICollectionView View { get { return this.Get<System.ComponentModel.ICollectionView>("View"); } set { this.Set(value, "View"); } }
	}
}
