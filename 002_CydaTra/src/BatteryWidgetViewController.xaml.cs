/*
 * Shows a compact battery summary for a device: the gauge percent, the charging state, a rounded
 * percent label, and a short health word with a color style. It subscribes Refresh to
 * Item.OnRefresh on appear and unsubscribes on disappear, and it refreshes once on appear so the
 * first state shows without waiting for an event.
 */
using System;
using BetterDP;
using ViewKit;

namespace CydaTra {

	public partial class BatteryWidgetViewController : ViewController {

		static BatteryWidgetViewController () {
			DP.InitializeProperties(typeof(BatteryWidgetViewController));
		}

		public BatteryWidgetViewController (DeviceItem item) {
			Item = item;
			InitializeComponent();
		}

		protected override void ViewDidAppear () {
			base.ViewDidAppear();

			Item.OnRefresh += Refresh;

			Refresh();
		}

		protected override void ViewDidDisappear () {
			base.ViewDidDisappear();

			Item.OnRefresh -= Refresh;
		}

		private void Refresh () {

			BatteryView.Percent = Item.BatteryStatus.Percent;

			Charging = Item.BatteryStatus.Charging;

			// The percent is rounded before the label is built, for example 72.4 gives "72%".
			Label = ((int) Math.Round(Item.BatteryStatus.Percent)).ToString() + "%";

			// display battery health text: Poor, Average, Good, Excellent

			switch ((int) Item.BatteryStatus.Health) {
				// Poor gets the error style, average the warning style, and good and excellent the
				// success style.
				case -1: // poor
					HealthText = L10N.Localize("BatteryHealthPoorShort_Label");
					HealthTextStyle = ViewKit.Text.ColorStyle.Error;
					break;
				case 0: // average
					HealthText = L10N.Localize("BatteryHealthAverageShort_Label");
					HealthTextStyle = ViewKit.Text.ColorStyle.Warning;
					break;
				case 1: // good
					HealthText = L10N.Localize("BatteryHealthGoodShort_Label");
					HealthTextStyle = ViewKit.Text.ColorStyle.Success;
					break;
				case 2: // excellent
					HealthText = L10N.Localize("BatteryHealthExcellentShort_Label");
					HealthTextStyle = ViewKit.Text.ColorStyle.Success;
					break;
				// Unknown health clears the text rather than showing a label, and it resets the
				// color to the default style.
				default: // unknown for any other value
					HealthText = null;
					HealthTextStyle = ViewKit.Text.ColorStyle.PrimaryText;
					break;
			}
		}

		[DP]
		public DeviceItem Item {
			get => this.Get<DeviceItem>(nameof(Item));
			set => this.Set(value, nameof(Item));
		}

		[DP]
		public bool Charging {
			get => this.Get<bool>(nameof(Charging));
			set => this.Set(value, nameof(Charging));
		}

		/// <summary>
		/// Empty until the first Refresh sets it.
		/// </summary>
		[DP(DefaultValue = "")]
		public string Label {
			get => this.Get<string>(nameof(Label));
			set => this.Set(value, nameof(Label));
		}

		[DP]
		public string HealthText {
			get => this.Get<string>(nameof(HealthText));
			set => this.Set(value, nameof(HealthText));
		}

		[DP(DefaultValue = ViewKit.Text.ColorStyle.PrimaryText)]
		public ViewKit.Text.ColorStyle HealthTextStyle {
			get => this.Get<ViewKit.Text.ColorStyle>(nameof(HealthTextStyle));
			set => this.Set(value, nameof(HealthTextStyle));
		}

	}

}
