/*
 * Shows a device's info values as a searchable list whose Collection is rebuilt from Item.Infos on
 * each Item.OnRefresh while the view is visible. SearchText is applied as a filter both when it
 * changes and when a refresh builds a new collection. The Dynamic style turns off the list's own
 * scrolling.
 */
using BetterDP;
using NORSANEX;
using System.Windows;
using System.Windows.Controls;
using ViewKit;
using ListView = System.Windows.Controls.ListView;

namespace CydaTra
{
	public partial class DeviceInfoWidgetViewController : ViewController {

		static DeviceInfoWidgetViewController () {
			DP.InitializeProperties(typeof(DeviceInfoWidgetViewController));
		}

		public DeviceInfoWidgetViewController (DeviceItem item, InfoWidgetStyle style) {
			Item = item;
			Collection = new DynamicCollection<TextInfoValue>(item.Infos);
			WidgetStyle = style;
			InitializeComponent();
			// Dynamic style disables horizontal scrolling and hides the vertical scroll bar. This
			// runs after InitializeComponent because ListView exists only from then on.
			if (WidgetStyle == InfoWidgetStyle.Dynamic) {
				ScrollViewer.SetHorizontalScrollBarVisibility(ListView, ScrollBarVisibility.Disabled);
				ScrollViewer.SetVerticalScrollBarVisibility(ListView, ScrollBarVisibility.Hidden);
			}
		}

		protected override void ViewDidAppear () {
			base.ViewDidAppear();
			// The first Refresh runs before subscribing, so the list is filled even if no refresh
			// event arrives.
			Refresh();
			Item.OnRefresh += Refresh;
		}

		protected override void ViewDidDisappear () {
			base.ViewDidDisappear();
			Item.OnRefresh -= Refresh;
		}

		private void Refresh () {
			// A new collection replaces the old one, and the filter from SearchText is applied to it.
			var collection = new DynamicCollection<TextInfoValue>(Item.Infos);
			// The filter is copied only when a search is set, so unfiltered refreshes keep the
			// collection's default.
			if (SearchText != null)
				collection.Filter = (o) => o.Matches(SearchText ?? "");
			Collection = collection;
		}

		protected override void OnPropertyChanged (DependencyPropertyChangedEventArgs e) {
			base.OnPropertyChanged(e);

			// This affects only the current Collection; the next Refresh carries the filter over
			// to its replacement.
			if (e.Property.Name == nameof(SearchText))
				Collection.Filter = (o) => o.Matches(SearchText ?? "");
		}

		/// <summary>
		/// A plain property, not a [DP]; it is read only in the constructor.
		/// </summary>
		private InfoWidgetStyle WidgetStyle { get; set; }

		[DP]
		public DeviceItem Item {
			get => this.Get<DeviceItem>(nameof(Item));
			set => this.Set(value, nameof(Item));
		}

		[DP]
		public DynamicCollection<TextInfoValue> Collection {
			get => this.Get<DynamicCollection<TextInfoValue>>(nameof(Collection));
			set => this.Set(value, nameof(Collection));
		}

		[DP]
		public string SearchText {
			get => this.Get<string>(nameof(SearchText));
			set => this.Set(value, nameof(SearchText));
		}

		public enum InfoWidgetStyle {
			Normal,
			Dynamic
		}

	}

}
