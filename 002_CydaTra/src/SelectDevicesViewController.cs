/*
 * A device picker control whose list is a DeviceItemWrapperCollection of SelectableDeviceItem.
 * Clicks toggle an item and report the whole selection as DeviceItems, and changes to DisplayMode,
 * ExcludedUDIDs or SearchString rebuild the list filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using BetterDP;

namespace CydaTra
{
	public partial class SelectDevicesViewController : UserControl
	{
		public delegate void SelectionChangedEventHandler(List<DeviceItem> items);
		public event SelectionChangedEventHandler SelectionChanged;
		
		static SelectDevicesViewController() => DP.InitializeProperties(typeof(SelectDevicesViewController));
		public SelectDevicesViewController(DeviceItemWrapperCollectionKind kind)
		{
			Selected = new List<SelectableDeviceItem>();
			// Collection is created before InitializeComponent so it is already set when the
			// markup loads.
			Collection = new DeviceItemWrapperCollection<SelectableDeviceItem>(kind);
			InitializeComponent();
		}

		private void OnMouseDown(object sender, MouseButtonEventArgs e)
		{
			// Marking the event handled stops it from routing further, so this handler alone
			// decides selection.
			e.Handled = true;
			var item = sender as ListViewItem;
			if(item == null)
				return;

			var content = item.Content as SelectableDeviceItem;
			if(content == null)
				return;

			// The flag and the Selected list are kept in step: added when set, removed when
			// cleared.
			content.IsSelected = !content.IsSelected;
			try
			{
				if(content.IsSelected)
					Selected.Add(content);
				else
					Selected.Remove(content);
				
				// Subscribers get a new list of the selected DeviceItems; any exception, including
				// one thrown by a subscriber, is swallowed.
				this.SelectionChanged?.Invoke(Selected.Select(i => i.DeviceItem).ToList());
			}
			catch
			{
			}
		}

		protected virtual void DidChangeDependencyProperty(string name, Object value)
		{
			if (name == "DisplayMode")
			{
				this.UpdateFilters();
			}
			else if (name == nameof(ExcludedUDIDs))
			{
				this.UpdateFilters();
			}
			else if (name == nameof(SearchString))
			{
				this.UpdateFilters();
			}
		}

		private void UpdateFilters()
		{
			// Assigning a new predicate makes the view refilter. Items shown must be physical,
			// contain SearchString ignoring case ("pad" matches "iPad Air"), and have a UDID not
			// in ExcludedUDIDs.
			Collection.ListView.Filter = o =>
			{
				var item = o as SelectableDeviceItem;
				if (item == null)
					return false;

				if (!item.DeviceItem.IsPhysicalDevice)
					return false;

				if(SearchString!=null)
					if (!item.DeviceItem.Title.ToLower().Contains(SearchString.ToLower()))
						return false;

				if(ExcludedUDIDs!=null && ExcludedUDIDs.Count>0)
					if (ExcludedUDIDs.Contains(item.DeviceItem.Device.udid()))
						return false;
				
				return true;
			};
		}

		[DP] public DeviceItemWrapperCollection<SelectableDeviceItem> Collection { get { return this.Get<DeviceItemWrapperCollection<SelectableDeviceItem>>("Collection"); } set { this.Set(value, "Collection"); } }
		[DP] public List<SelectableDeviceItem> Selected { get { return this.Get<List<SelectableDeviceItem>>("Selected"); } set { this.Set(value, "Selected"); } }
		[DP] public List<string> ExcludedUDIDs { get { return this.Get<List<string>>("ExcludedUDIDs"); } set { this.Set(value, "ExcludedUDIDs"); } }
		[DP] public string SearchString { get { return this.Get<string>("SearchString"); } set { this.Set(value, "SearchString"); } }
	}
}
