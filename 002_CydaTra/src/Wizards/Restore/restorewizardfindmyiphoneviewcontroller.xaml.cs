/*
 * Shows the restore or transfer target devices that still report findMyiPhone() and holds the
 * wizard until each one reports it off. ShouldBeSkipped gathers the targets and shows the page
 * only if one of them has the flag. For a backup restore the only target is the wizard's own
 * device; for other wizards the targets are the "SelectedDevices" list in UserInfo.
 * DidBecomeActive fills _DeviceItems, subscribes to device-info refresh notifications and starts
 * essential-info observation on flagged devices. _DispatchNotif moves each notification to the UI
 * thread for _RefreshDevices, which re-reads the flags and drives the wizard buttons.
 * WillResignActive removes the subscriptions and stops that observation.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using My = NORSANEX;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Media;

namespace CydaTra.Wizards.Restore
{
	public partial class RestoreWizardFindMyiPhoneViewController : WizardWindowDelegate
	{
		/// <summary>
		/// Routes device-info notifications into _DispatchNotif; the subscription is added in
		/// DidBecomeActive and removed in WillResignActive.
		/// </summary>
		private My.Notifications.GenericObserver _observer;
		public override BehaviorStyle Behavior { get { return BehaviorStyle.Normal; } }
		/// <summary>
		/// Devices on which observation was started, kept so WillResignActive stops exactly those;
		/// its count also chooses the single- or multi-device layout.
		/// </summary>
		private List<My.iOSDevice> _observedDevices = new List<My.iOSDevice>();

		public RestoreWizardFindMyiPhoneViewController()
		{
			// With DataContext set to this, the XAML binds to the private dependency properties
			// below by their registered names.
			this.DataContext = this;
			_observer = new My.Notifications.GenericObserver(_DispatchNotif);
			_DeviceItems = new ObservableCollection<iOSDeviceItem>();
			_CollectionView = CollectionViewSource.GetDefaultView(_DeviceItems);
			InitializeComponent();
		}
		private ObservableCollection<iOSDeviceItem> _DeviceItems { get; set; }

		private System.Threading.Timer _timer;

		#region ViewController Protocol

		/// <summary>
		/// Each private property here is backed by a dependency property, so assigning it updates
		/// the bound XAML elements.
		/// </summary>
		private static DependencyProperty __CollectionViewProperty = DependencyProperty.Register("_CollectionView", typeof(ICollectionView), typeof(RestoreWizardFindMyiPhoneViewController), new PropertyMetadata(null));
		private ICollectionView _CollectionView { get { return (ICollectionView)GetValue(__CollectionViewProperty); } set { SetValue(__CollectionViewProperty, value); } }

		private static DependencyProperty __UniqueDeviceItemProperty = DependencyProperty.Register("_UniqueDeviceItem", typeof(iOSDeviceItem), typeof(RestoreWizardFindMyiPhoneViewController), new PropertyMetadata(null));
		private iOSDeviceItem _UniqueDeviceItem { get { return (iOSDeviceItem)GetValue(__UniqueDeviceItemProperty); } set { SetValue(__UniqueDeviceItemProperty, value); } }

		private static DependencyProperty __OnlyOneItemProperty = DependencyProperty.Register("_OnlyOneItem", typeof(bool), typeof(RestoreWizardFindMyiPhoneViewController), new PropertyMetadata(false));
		private bool _OnlyOneItem { get { return (bool)GetValue(__OnlyOneItemProperty); } set { SetValue(__OnlyOneItemProperty, value); } }

		private static DependencyProperty __InfoLabelProperty = DependencyProperty.Register("_InfoLabel", typeof(string), typeof(RestoreWizardFindMyiPhoneViewController), new PropertyMetadata(""));
		private string _InfoLabel { get { return (string)GetValue(__InfoLabelProperty); } set { SetValue(__InfoLabelProperty, value); } }

		private static DependencyProperty __DeviceIconProperty = DependencyProperty.Register("_DeviceIcon", typeof(ImageSource), typeof(RestoreWizardFindMyiPhoneViewController), new PropertyMetadata(null));
		private ImageSource _DeviceIcon { get { return GetValue(__DeviceIconProperty) as ImageSource; } set { SetValue(__DeviceIconProperty, value); } }


		/// <summary>
		/// Returns false (show the page) as soon as any gathered device reports findMyiPhone()
		/// true; with no devices, or none flagged, returns true so the wizard passes over this
		/// page.
		/// </summary>
		public override bool ShouldBeSkipped()
		{
			// append all devices we need to check before starting to restore
			List<My.iOSDevice> checkedDevices = new List<My.iOSDevice>();

			if (Wizard is RestoreBackupWizardWindowController)
			{
				if (Wizard.iOSDevice != null)
				{
					checkedDevices.Add(Wizard.iOSDevice);
				}
			}
			else
			{
				// A null Wizard, a missing key or a value of another type leaves this null, so no
				// device is checked and the page is skipped.
				var devicesShouldRestore = Wizard?.UserInfo.ContainsKey("SelectedDevices") ?? false ? Wizard.UserInfo["SelectedDevices"] as List<iOSDeviceItem> : null;
				if (devicesShouldRestore != null)
				{
					foreach (var deviceItem in devicesShouldRestore)
					{
						if (deviceItem.iOSDevice != null)
						{
							checkedDevices.Add(deviceItem.iOSDevice);
						}
					}
				}
			}

			// check if devices need to disable find my iphone
			foreach (var d in checkedDevices)
			{
				if (d.findMyiPhone())
				{
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// Clears both lists first, so each activation rebuilds them and returning to the page adds
		/// no duplicate items or observed devices.
		/// </summary>
		public override void DidBecomeActive()
		{
			base.DidBecomeActive();

			My.iOSDevice iOSDevice = null;
			List<iOSDeviceItem> devicesShouldRestore;

			string deviceclass = "";

			_DeviceItems.Clear();
			_observedDevices.Clear();

			if (Wizard is RestoreBackupWizardWindowController)
			{
				iOSDevice = Wizard.iOSDevice;

				// A backup restore has one target, the wizard's device; a null device gives an
				// item with empty text and the flag false.
				iOSDeviceItem item = new iOSDeviceItem() {
					iOSDevice = iOSDevice,
					Title = iOSDevice?.displayName() ?? "",
					Subtitle = iOSDevice?.description() ?? "",
					FindMyiPhoneEnabled = iOSDevice?.findMyiPhone() ?? false
				};
				devicesShouldRestore = new List<iOSDeviceItem>() { item };
			}
			else
			{
				// Without a "SelectedDevices" entry the method logs and returns early, leaving the
				// list empty and no notifications subscribed.
				if (Wizard?.UserInfo.ContainsKey("SelectedDevices") == false)
				{
					My.Debug.Log("No devices in UserInfo dictionary, serious error!");
					return;
				}
				else
				{
					devicesShouldRestore = Wizard?.UserInfo["SelectedDevices"] as List<iOSDeviceItem> ?? new List<iOSDeviceItem>();
				}
			}

			foreach (var item in devicesShouldRestore)
			{
				_DeviceItems.Add(item);
			}
			// Refreshes once before subscribing, so the flags and buttons reflect the current
			// state even if no notification arrives.
			_RefreshDevices(null);

			_observer.Add(My.Device.NotificationDeviceInfosRefresh);

			// Uses the flags as just refreshed, so only devices still flagged are observed and
			// recorded for stopping later.
			foreach (var item in devicesShouldRestore)
			{
				if (item.FindMyiPhoneEnabled)
				{
					item.iOSDevice?.startObservingEssentialDeviceInfoASync();
					if (item.iOSDevice != null)
					{
						_observedDevices.Add(item.iOSDevice);
					}
				}
			}

			// The count is of observed, flagged devices, not of all items: e.g. three targets with
			// one flagged gives the single-device layout for that one.
			_OnlyOneItem = _observedDevices.Count == 1;
			if (_observedDevices.Count == 1)
			{
				// Picks the first flagged item as the device the single-device texts and icon
				// describe.
				foreach (iOSDeviceItem item in _DeviceItems)
				{
					if (item.FindMyiPhoneEnabled)
					{
						_UniqueDeviceItem = item;
						break;
					}
				}

				iOSDevice = _UniqueDeviceItem.iOSDevice;
				deviceclass = iOSDevice?.deviceClass() ?? "";

				// A transfer uses its own info text; both texts receive the device class and
				// display name.
				if (Wizard is TransferWizardWindowController)
				{
					_InfoLabel = L10N.Localize("DisableFindMyiPhone(Transfer)_Info", new Dictionary<string, string> {
						{ "deviceclass", deviceclass },
						{ "devicename", iOSDevice?.displayName() ?? "" }
					});
				}
				else
				{
					_InfoLabel = L10N.Localize("DisableFindMyiPhone_Info", new Dictionary<string, string> {
						{ "deviceclass", deviceclass },
						{ "devicename", iOSDevice?.displayName() ?? "" }
					});
				}

				Title = L10N.Localize("DisableFindMyiPhone_Title", "deviceclass", deviceclass);

				if (Wizard is RestoreBackupWizardWindowController)
				{
					// A backup restore builds the image name from the wizard device's sketch image
					// value instead of using the item icon.
					_DeviceIcon = ViewKit.Image.ImageNamed(
						string.Format("WizardFindMyiDeviceIsActivated_{0}",
						Wizard.iOSDevice?.deviceSketchImage()));
				}
				else
				{
					_DeviceIcon = _UniqueDeviceItem.Icon;
				}
			}
			else
			{
				// With zero or several observed devices, the title and icon come from the first
				// flagged item and the info text is the generic multi-device one; with none
				// flagged the class is empty.
				foreach (iOSDeviceItem item in _DeviceItems)
				{
					if (item.FindMyiPhoneEnabled)
					{
						iOSDevice = item.iOSDevice;
						_DeviceIcon = item.Icon;
						break;
					}
				}

				if (iOSDevice != null)
				{
					deviceclass = iOSDevice.deviceClass() ?? "";
				}
				else
				{
					deviceclass = "";
				}

				Title = L10N.Localize("DisableFindMyiPhone_Title", "deviceclass", deviceclass);
				_InfoLabel = L10N.Localize("DisableMultipleFindMyiPhone_Info");
			}
		}
		/// <summary>
		/// Removes every subscription and stops observation on the recorded devices;
		/// _observedDevices itself is cleared at the next activation.
		/// </summary>
		public override void WillResignActive()
		{
			_observer.RemoveAllNotifications();

			foreach (My.iOSDevice d in _observedDevices)
			{
				d.stopObservingEssentialDeviceInfo();
			}
		}
		/// <summary>
		/// Runs the refresh on the application's dispatcher with Invoke, which waits for it,
		/// because the refresh changes bound items and wizard buttons.
		/// </summary>
		private void _DispatchNotif(My.Notification notif)
		{
			Application.Current.Dispatcher.Invoke(() =>
			{
				_RefreshDevices(notif);
			});

		}
		/// <summary>
		/// allDevicesChecked stays true only if every item has a device and none still reports the
		/// flag. Any exception in the update is caught and ignored, leaving the buttons as they
		/// were.
		/// </summary>
		private void _RefreshDevices(My.Notification notif)
		{
			if (Wizard == null)
			{
				return;
			}

			bool allDevicesChecked = true;

			if (_DeviceItems == null || _observedDevices == null)
			{
				return;
			}

			try
			{
				foreach (iOSDeviceItem item in _DeviceItems)
				{
					if (item.iOSDevice == null)
					{
						allDevicesChecked = false;
						continue;
					}

					// update icons
					if (item.FindMyiPhoneEnabled != item.iOSDevice.findMyiPhone())
					{
						item.FindMyiPhoneEnabled = item.iOSDevice.findMyiPhone();
					}

					if (item.FindMyiPhoneEnabled)
					{
						allDevicesChecked = false;
					}
				}

				// In single-device mode the Next button is hidden and the page advances by itself;
				// otherwise Next is shown and enabled only when every device is clear.
				if (_observedDevices.Count == 1)
				{
					Wizard.RightButtonVisible = false;

					// if checkd, jump to next view after 2 seconds
					if (allDevicesChecked)
					{
						// Back is disabled while the automatic advance is pending.
						Wizard.LeftButtonEnabled = false;
						// One-shot timer: it fires once after 2000 ms (the period is Infinite),
						// then hops to the UI thread, disposes and clears _timer, moves the wizard
						// on and removes this page from it.
						_timer = new System.Threading.Timer((object state) =>
						{
							App.Current?.Dispatcher.Invoke(() =>
							{
								if (_timer != null)
								{
									_timer.Dispose();
									_timer = null;

									Wizard?.Next();
									Wizard?.RemoveController(this);
								}
							});
						}, null, 2000, System.Threading.Timeout.Infinite);
					}
				}
				else
				{
					Wizard.RightButtonVisible = true;
					Wizard.RightButtonEnabled = allDevicesChecked;
				}
			}
			catch
			{

			}

		}

		#endregion
	}
}
