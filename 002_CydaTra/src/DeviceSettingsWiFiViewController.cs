/*
 * Shows and toggles the Wi-Fi connection of an iOS device and reports its on/off state to the
 * settings sidebar. Toggling the checkbox starts an asynchronous switch and marks the page busy.
 * Device info refresh notifications, run on the UI thread, later read the real state back and
 * clear the busy flag. Changes to WifiIsEnabled update the info text and invoke the callback
 * registered through OnStatusChanged, except while Reset is syncing the view.
 */
using System;
using System.Windows;
using BetterDP;
using NORSANEX;
using NORSANEX.Notifications;
using ViewKit;

namespace CydaTra
{
	public partial class DeviceSettingsWiFiViewController : ViewController, IDeviceSetting, ISwitchable
	{
		[DP] public DeviceItem Item { get => this.Get<DeviceItem>(); set => this.Set(value); }
		[DP] public string Title { get => this.Get<string>(); set => this.Set(value); }
		[DP] public bool IsUpdatingWifi { get => this.Get<bool>(); set => this.Set(value); }

		[DP]
		public bool WifiIsEnabled { get => this.Get<bool>(); set => this.Set(value); }

		public bool EnableScrolling => true;

		private Action StatusChangedCallback;
		private readonly GenericObserver Observer;
		private bool IgnoreUpdates = false;

		static DeviceSettingsWiFiViewController()
		{
			DP.InitializeProperties(typeof(DeviceSettingsWiFiViewController));
		}

		public DeviceSettingsWiFiViewController(DeviceItem item)
		{
			Item = item;

			// The observer is created before InitializeComponent but subscribed only after it, so
			// notifications arrive only once WifiStatusButton exists.
			Observer = new GenericObserver(DispatchNotification);
			InitializeComponent();
			Observer.Add(Device.NotificationDeviceInfosRefresh);
		}

		~DeviceSettingsWiFiViewController()
		{
			// Unsubscribes from notifications when the controller is finalized.
			Observer.RemoveAllNotifications();
		}

		protected override void ViewDidAppear()
		{
			base.ViewDidAppear();
			Reset();
		}

		public void Reset()
		{
			// Suppresses OnPropertyChanged so syncing from the device does not fire the status
			// callback; the info text is updated explicitly instead.
			IgnoreUpdates = true;
			WifiIsEnabled = GetStatus() == DisplayableStatus.On;

			WifiStatusButton.IsChecked = WifiIsEnabled;
			UpdateInfoViewText();
			IgnoreUpdates = false;
		}

		public void OnStatusChanged(Action callback)
		{
			StatusChangedCallback = callback;
		}

		private void ChangeWifi(object sender, EventArgs e)
		{
			if ((Item.Device as iOSDevice) is not { } iosDevice)
			{
				return;
			}

			IsUpdatingWifi = true;

			if (WifiStatusButton.IsChecked == true)
			{
				// If the request cannot start, this clears the busy flag and restores the checkbox
				// to the device's actual state.
				if (!iosDevice.activateWiFiASync())
				{
					IsUpdatingWifi = false;
					WifiIsEnabled = iosDevice.wirelessConnectionOn();
					WifiStatusButton.IsChecked = WifiIsEnabled;
				}
			}
			else
			{
				// The result is not checked; the busy flag stays set until a matching device
				// notification arrives.
				iosDevice.disableWiFiASync();
			}
		}

		private void ShowHelp()
		{
			DevKit.URL.Open("https://vendor.example/guides/connect-your-device?utm_medium=app");
		}

		private void DispatchNotification(Notification notification)
		{
			Application.Current.Dispatcher.Invoke(() => DeviceNotification(notification));
		}

		private void DeviceNotification(Notification notification)
		{
			// Ignores notifications from other devices by comparing uid values.
			if (notification.Sender is iOSDevice device &&
			    Item.Device is iOSDevice myDevice &&
			    device.uid() == myDevice.uid())
			{
				IsUpdatingWifi = false;
				WifiIsEnabled = myDevice.wirelessConnectionOn();
				WifiStatusButton.IsChecked = WifiIsEnabled;
			}
		}

		protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);

			if (IgnoreUpdates)
			{
				return;
			}

			if (e.Property.Name == nameof(WifiIsEnabled))
			{
				UpdateInfoViewText();
				StatusChangedCallback?.Invoke();
			}
		}

		private void UpdateInfoViewText()
		{
			InfoViewController.Info = WifiIsEnabled
				? L10N.Localize("WizardBackupWiFiConnectionEnabled_Info")
				: L10N.Localize("WizardBackupWiFiConnectionDisabled_Info", new() { { "devicename", Item.Device.displayName() } });
		}

		public DisplayableStatus? GetStatus()
		{
			// Never null: anything other than an iOS device with wireless on, including a non-iOS
			// device, counts as Off.
			return (Item.Device as iOSDevice)?.wirelessConnectionOn() == true ? DisplayableStatus.On : DisplayableStatus.Off;
		}
	}
}
