/*
 * Shows a device's battery details: the charge percent and charging state, a health rating with an
 * icon and text, a searchable list of battery info values, and a low-battery notification choice
 * that is written back to the device. The view lifecycle ties it to the DeviceItem. On appear it
 * subscribes Refresh to Item.OnRefresh, may start device observation, and refreshes; on disappear
 * it undoes both. A change to SearchText reapplies the list filter, and toggling Monitoring starts
 * or stops observation.
 */
using BetterDP;
using NORSANEX;
using CydaTra.Helpers;
using CydaTra.UICustom.DialogBox;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Threading;
using ViewKit;
using static CydaTra.Shared.Application;

namespace CydaTra {
	public partial class BatteryInfoWidgetViewController : ViewController {

		/// <summary>
		/// The static constructor runs once, before the first instance, so DP.InitializeProperties
		/// runs for this type before any constructor assigns a [DP] property.
		/// </summary>
		static BatteryInfoWidgetViewController () {
			DP.InitializeProperties(typeof(BatteryInfoWidgetViewController));
		}

		public BatteryInfoWidgetViewController (DeviceItem item) {
			Item = item;
			// Wrapping item.BatteryStatus.Info in a CollectionViewSource gives a View that
			// FilterInfo can be attached to without touching the source list.
			Info = new CollectionViewSource {
				Source = item.BatteryStatus.Info
			};
			InitializeComponent();
		}

		protected override void ViewDidAppear () {
			base.ViewDidAppear();

			// This subscription pairs with the removal in ViewDidDisappear; without that removal
			// the item would keep calling Refresh on a hidden view.
			Item.OnRefresh += Refresh;

			// Observation starts here only if Monitoring is already true; later toggles go through
			// OnPropertyChanged.
			if (Monitoring)
				StartMonitoring ();

			Refresh();
		}

		protected override void ViewDidDisappear () {
			base.ViewDidDisappear();

			StopMonitoring ();

			Item.OnRefresh -= Refresh;
		}

		protected override void OnPropertyChanged (DependencyPropertyChangedEventArgs e) {
			base.OnPropertyChanged(e);

			// Assigning Filter again, even with the same method, makes the view re-test every item
			// against the new SearchText.
			if (e.Property.Name == nameof(SearchText))
				Info.View.Filter = FilterInfo;
			else if (e.Property.Name == nameof(Monitoring))
				if (Monitoring)
					StartMonitoring ();
				else
					StopMonitoring ();
		}

		/// <summary>
		/// The cast with ?. makes this a no-op for devices that are not iOSDevice; StopMonitoring
		/// behaves the same.
		/// </summary>
		private void StartMonitoring () {
			(Item.Device as iOSDevice)?.startObservingDeviceInfoASync();
		}

		private void StopMonitoring () {
			(Item.Device as iOSDevice)?.stopObservingDeviceInfo();
		}

		private void Refresh () {

			// The handler is detached while LowBatteryNotificationTag is loaded from the device
			// and reattached afterward, so a selection change caused by the refresh does not run
			// ChangeLowBatteryNotification and write the value back.
			LowBatteryNotificationComboBox.SelectionChanged -= ChangeLowBatteryNotification;

			BatteryView.Percent = Item.BatteryStatus.Percent;

			Charging = Item.BatteryStatus.Charging;

			// Math.Round rounds midpoints to even, so 48.5 shows as 48 and 49.5 as 50.
			var percent = (int) Math.Round(Item.BatteryStatus.Percent);

			ChargeText = Item.BatteryStatus.Charging ? L10N.Localize("BatteryPercentCharged_Label", "percent", percent.ToString()) : L10N.Localize("BatteryPercentRemaining_Label", "percent", percent.ToString());

			// Falls back to 0 when the device is not an iOSDevice.
			LowBatteryNotificationTag = (Item.Device as iOSDevice)?.lowBatteryNotification() ?? 0;

			LowBatteryNotificationComboBox.SelectionChanged += ChangeLowBatteryNotification;

			// display battery health: Poor, Average, Good, Excellent

			var percentText = Item.BatteryStatus.MaxChargePercent > 0 ? Item.BatteryStatus.MaxChargePercent.ToString("F0") : "";

			// Health is read as an int from -1 to 2. Excellent reuses the Good style but has its
			// own icon. Any other value falls to the unknown case.
			switch ((int) Item.BatteryStatus.Health) {
				case -1: // poor
					HealthIcon = ViewKit.UISymbols.Attention_Stroke_Template.Icon;
					BatteryHealthView.HealthStyle = BatteryHealthView.BatteryHealthStyle.Poor;
					HealthText = L10N.Localize("BatteryHealthPercentPoor_Label", "percent", percentText);
					break;
				case 0: // average
					HealthIcon = ViewKit.UISymbols.Attention_Stroke_Template.Icon;
					BatteryHealthView.HealthStyle = BatteryHealthView.BatteryHealthStyle.Average;
					HealthText = L10N.Localize("BatteryHealthPercentAverage_Label", "percent", percentText);
					break;
				case 1: // good
					HealthIcon = ViewKit.UISymbols.Checkmark_Stroke_Template.Icon;
					BatteryHealthView.HealthStyle = BatteryHealthView.BatteryHealthStyle.Good;
					HealthText = L10N.Localize("BatteryHealthPercentGood_Label", "percent", percentText);
					break;
				case 2: // excellent
					HealthIcon = ViewKit.UISymbols.Warranty_Stroke_Template.Icon;
					BatteryHealthView.HealthStyle = BatteryHealthView.BatteryHealthStyle.Good;
					HealthText = L10N.Localize("BatteryHealthPercentExcellent_Label", "percent", percentText);
					break;
				default: // unknown for any other value
					HealthIcon = ViewKit.UISymbols.Help_Stroke_Template.Icon;
					BatteryHealthView.HealthStyle = BatteryHealthView.BatteryHealthStyle.Unknown;
					HealthText = L10N.Localize("BatteryHealthPercentUnknown_Label", "percent", percentText);
					break;
			}
		}


		/// <summary>
		/// Runs on user selection only. It returns early for non-iOSDevice devices or when the tag
		/// already equals the device's value. setConfig passes back the current launch setting
		/// unchanged, so only the notification value changes, cast to ushort.
		/// </summary>
		private void ChangeLowBatteryNotification (object sender, SelectionChangedEventArgs e) {

			var device = Item.Device as iOSDevice;
			if (device is null) return;

			if (LowBatteryNotificationTag == device.lowBatteryNotification()) return;

			device.setConfig(device.launchcydaTraWhenConnectingViaUSB(), (ushort) LowBatteryNotificationTag);

			// The device is read again after the write. A nonzero value means notifications are
			// on, so the companion program is registered as a login item and, if not running,
			// offered to be started.
			if (device.lowBatteryNotification() != 0) {

				// Ensure iMazing-Mini is installed as a login item
				var minimPath = IPC.IMazingMiniPath();
				if (minimPath != null)
					Shared.Application.EnableLoginItem(minimPath, null);

				// Verify if iMazing-mini is actually running

				if (!IPC.IsiMazingMiniRunning())
				{
					// Not running, prompt the user
					var t = new DispatcherTimer();
					// The prompt is deferred by a one-second DispatcherTimer that stops itself on
					// its first tick, so the dialog opens once, after the selection handler has
					// returned.
					t.Interval = TimeSpan.FromSeconds(1);
					t.Tick += (o, a) => {
						t.Stop();
						var clickedButton = DialogBoxWindow.ShowDialogBoxWithCustomButtons(
							L10N.Localize("NeedToStartiMazingMini_Title"),
							L10N.Localize("NeedToStartiMazingMini_Info"),
							"iMazing-Mini",
							DialogKind.Information,
							new List<DialogButton> {
								new(L10N.Localize("OK_UserReply"), DialogButton.Behavior.Default, 1),
								new(L10N.Localize("Later_UserReply"), DialogButton.Behavior.Cancel, 0),
							},
							null);
						// Only the OK button, result 1, starts the program; Later (0) or closing
						// the dialog (null) does nothing.
						if (clickedButton.HasValue && clickedButton.Value == 1)
							IPC.StartIMazingMini(false, new IPC.Messenger.MessageDictionary());
					};
					t.Start();
				}
			}
			
		}

		private bool FilterInfo (object o) {
			// Items that are not TextInfoValue are hidden; a null SearchText is matched as an
			// empty string.
			return (o as TextInfoValue)?.Matches(SearchText ?? "") ?? false;
		}

		[DP]
		public DeviceItem Item {
			get => this.Get<DeviceItem>(nameof(Item));
			set => this.Set(value, nameof(Item));
		}

		[DP]
		public string ChargeText {
			get => this.Get<string>(nameof(ChargeText));
			set => this.Set(value, nameof(ChargeText));
		}

		[DP]
		public System.Drawing.Icon HealthIcon {
			get => this.Get<System.Drawing.Icon>(nameof(HealthIcon));
			set => this.Set(value, nameof(HealthIcon));
		}

		[DP]
		public string HealthText {
			get => this.Get<string>(nameof(HealthText));
			set => this.Set(value, nameof(HealthText));
		}

		[DP]
		public string SearchText {
			get => this.Get<string>(nameof(SearchText));
			set => this.Set(value, nameof(SearchText));
		}

		[DP]
		public bool Charging {
			get => this.Get<bool>(nameof(Charging));
			set => this.Set(value, nameof(Charging));
		}

		[DP]
		public int LowBatteryNotificationTag {
			get => this.Get<int>(nameof(LowBatteryNotificationTag));
			set => this.Set(value, nameof(LowBatteryNotificationTag));
		}

		[DP]
		public CollectionViewSource Info {
			get => this.Get<CollectionViewSource>(nameof(Info));
			set => this.Set(value, nameof(Info));
		}

		[DP]
		public bool Monitoring {
			get => this.Get<bool>(nameof(Monitoring));
			set => this.Set(value, nameof(Monitoring));
		}

	}
}
