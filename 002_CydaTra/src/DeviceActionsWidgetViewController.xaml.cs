/*
 * Lists a device's quick actions with search filtering and runs the chosen action against that
 * device. It derives from UserControl rather than ViewController, so it has no appear or disappear
 * hooks, and Collection is built once in the constructor from item.QuickActions.
 */
using BetterDP;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using ViewKit;
using ListView = System.Windows.Controls.ListView;

namespace CydaTra
{

	public partial class DeviceActionsWidgetViewController : UserControl {

		static DeviceActionsWidgetViewController () {
			DP.InitializeProperties(typeof(DeviceActionsWidgetViewController));
		}

		public DeviceActionsWidgetViewController (DeviceItem item) {
			Item = item;
			Collection = new DynamicCollection<DeviceAction>(item.QuickActions);
			InitializeComponent();
		}

		protected override void OnPropertyChanged (DependencyPropertyChangedEventArgs e) {
			base.OnPropertyChanged(e);

			// The filter is replaced on each SearchText change; a null search is matched as an
			// empty string.
			if (e.Property.Name == nameof(SearchText))
				Collection.Filter = (o) => o.Matches(SearchText ?? "");
		}

		/// <summary>
		/// Selecting an item runs its action asynchronously for this device alone. The selection is
		/// then cleared so the list acts like buttons and the same action can be picked again.
		/// </summary>
		private void SelectionChanged (object sender, SelectionChangedEventArgs e) {

			if (ListView.SelectedItem is DeviceAction a)
				a.ExecuteASync(new List<DeviceItem> { Item });

			ListView.UnselectAll();
		}

		[DP]
		public DeviceItem Item {
			get => this.Get<DeviceItem>(nameof(Item));
			set => this.Set(value, nameof(Item));
		}

		[DP]
		public DynamicCollection<DeviceAction> Collection {
			get => this.Get<DynamicCollection<DeviceAction>>(nameof(Collection));
			set => this.Set(value, nameof(Collection));
		}

		[DP]
		public string SearchText {
			get => this.Get<string>(nameof(SearchText));
			set => this.Set(value, nameof(SearchText));
		}

	}

}
