/*
 * Keeps an observable list of wrapper objects T in step with a device collection's view, creating
 * one wrapper per DeviceItem. Either constructor sets SourceCollection and Items and then calls
 * Init, which builds two independent views over Items and subscribes to the source view. On every
 * source change, Update adds wrappers for new devices and removes wrappers for vanished ones, so
 * wrappers that stay keep their own state, such as a selection flag.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using BetterDP;

namespace CydaTra
{
	public class DeviceItemWrapperCollection<T> : DependencyObject
		where T : IDeviceItemWrapper, new()
	{
		static DeviceItemWrapperCollection()
		{
			DP.InitializeProperties(typeof(DeviceItemWrapperCollection<T>));
		}
		public DeviceItemWrapperCollection(IDeviceCollection source)
		{
			SourceCollection = source;
			Items = new NORSANEX.ObservableCollection<T>();
			Init();
		}
		public DeviceItemWrapperCollection(DeviceItemWrapperCollectionKind kind)
		{
			// Maps each kind to one category collection; an unlisted enum value falls back to the
			// unfiltered DeviceCollection.
			switch (kind)
			{
				case DeviceItemWrapperCollectionKind.All: SourceCollection = new DeviceCollection(); break;
				case DeviceItemWrapperCollectionKind.IOS: SourceCollection = new IOSDeviceCollection(); break;
				case DeviceItemWrapperCollectionKind.IOSStandard: SourceCollection = new IOSStandardDeviceCollection(); break;
				case DeviceItemWrapperCollectionKind.IOSStandardAndClassiciPods: SourceCollection = new iOSStandardDeviceAndClassiciPodCollection(); break;
				case DeviceItemWrapperCollectionKind.Physical: SourceCollection = new PhysicalDeviceCollection(); break;
				case DeviceItemWrapperCollectionKind.PhysicalIos: SourceCollection = new PhysicalIOSDeviceCollection(); break;
				case DeviceItemWrapperCollectionKind.PhysicalIosStandard: SourceCollection = new PhysicalIOSStandardDeviceCollection(); break;
				case DeviceItemWrapperCollectionKind.PhysicalIosStandardAndClassiciPods: SourceCollection = new PhysicalIOSStandardDeviceAndClassiciPodCollection(); break;
				case DeviceItemWrapperCollectionKind.NonPhysical: SourceCollection = new NonPhysicalDeviceCollection(); break;
				case DeviceItemWrapperCollectionKind.NonPhysicalIos: SourceCollection = new NonPhysicalIOSDeviceCollection(); break;
				case DeviceItemWrapperCollectionKind.NonPhysicalIosStandard: SourceCollection = new NonPhysicalIOSStandardDeviceCollection(); break;
				case DeviceItemWrapperCollectionKind.NonPhysicalIosStandardAndClassiciPods: SourceCollection = new NonPhysicalIOSStandardDeviceAndClassiciPodCollection(); break;
				default: SourceCollection = new DeviceCollection(); break;
			}

			Items = new NORSANEX.ObservableCollection<T>();
			Init();
		}

		private void Init()
		{
			// Both views read the same Items list, so a change made by Update shows in both, while
			// filters and sorts stay separate: only ListView is sorted, by the nested path
			// DeviceItem.Title.
			ListViewSource = new CollectionViewSource { Source = Items };
			ListView = ListViewSource.View;
			ListView.SortDescriptions.Add(new SortDescription("DeviceItem.Title", ListSortDirection.Ascending));
			IconViewSource = new CollectionViewSource { Source = Items };
			IconView = IconViewSource.View;

			// Every source change triggers a full diff against the current wrappers rather than
			// applying the event's individual changes.
			SourceCollection.View.CollectionChanged += (o, e) => Update();
			
			// Runs once immediately so Items is filled before any change event arrives.
			Update();
		}

		private void Update()
		{
			var itemsSource = new List<DeviceItem>();
			var items = new List<T>(Items);

			foreach(var device in SourceCollection.View)
			{
				var di = device as DeviceItem;
				if(di != null)
					itemsSource.Add(di);
			}
			
			var add = new List<DeviceItem>();
			var remove = new List<T>();
			
			// Matching uses IsEqual, not reference equality. Example: wrappers for A and B, source
			// now B and C, gives add = [C] and remove = [wrapper of A], and B's wrapper is kept.
			itemsSource.ForEach(deviceItem =>
			{
				if(items.FirstOrDefault(o => o.DeviceItem.IsEqual(deviceItem)) == null)
					add.Add(deviceItem);
			});
			
			items.ForEach(item =>
			{
				if(itemsSource.FirstOrDefault(o => o.IsEqual(item.DeviceItem)) == null)
					remove.Add(item);
			});
			
			// Removals run before additions; wrappers are created only for devices that have no
			// wrapper yet.
			remove.ForEach(o => Items.Remove(o));
			add.ForEach(o =>
			{
				// The new() constraint on T allows this construction; DeviceItem is assigned in
				// the object initializer right after the constructor runs.
				var item = new T {DeviceItem=o};
				Items.Add(item);
			});

			// Raised after every Update, including the first call made from Init.
			OnContentChanged?.Invoke();
		}
		
		public Action OnContentChanged { get; set; }
		
		private IDeviceCollection SourceCollection { get; set; }
		private NORSANEX.ObservableCollection<T> Items { get; set; }

		[DP] public CollectionViewSource ListViewSource { get { return this.Get<CollectionViewSource>("ListViewSource"); } set { this.Set(value, "ListViewSource"); } }
		[DP] public ICollectionView ListView { get { return this.Get<ICollectionView>("ListView"); } set { this.Set(value, "ListView"); } }
		[DP] public CollectionViewSource IconViewSource { get { return this.Get<CollectionViewSource>("IconViewSource"); } set { this.Set(value, "IconViewSource"); } }
		[DP] public ICollectionView IconView { get { return this.Get<ICollectionView>("IconView"); } set { this.Set(value, "IconView"); } }
	}
}
