/*
 * Lets the user choose which connected iOS devices receive a restore or transfer. DidBecomeActive
 * reads the source backup, fills _DeviceItems from the device manager and subscribes to device
 * status changes. It then asks the manager to wake all devices. Each notification is marshalled to
 * the UI thread and reruns _UpdateAvailableDevices, which drops unreachable items, refreshes
 * status and adds new devices. Checkbox clicks enable Next while any item is checked, and
 * _NextClicked stores the checked items under UserInfo["SelectedDevices"] for later pages.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using DevKit;
using My = NORSANEX;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;

namespace CydaTra.Wizards.Restore
{
	public partial class RestoreWizardTargetDeviceViewController : WizardWindowDelegate, IDisposable
	{
		public override BehaviorStyle Behavior { get { return BehaviorStyle.Normal; } }

		public RestoreWizardTargetDeviceViewController()
		{
			this.DataContext = this;

			_DeviceItems = new ObservableCollection<iOSDeviceItem>();
			_CollectionView = CollectionViewSource.GetDefaultView(_DeviceItems);

			_observer = new My.Notifications.GenericObserver(_DispatchNotif);

			InitializeComponent();
		}
		/// <summary>
		/// The finalizer passes false, so only the Disposed flag is set and _DeviceView is not
		/// touched.
		/// </summary>
		~RestoreWizardTargetDeviceViewController()
		{
			Dispose(false);
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		private bool Disposed { get; set; }
		/// <summary>
		/// Runs once because of the Disposed guard; _DeviceView is disposed only on the explicit
		/// Dispose path.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (Disposed) return;

			Disposed = true;

			if (disposing)
			{
				_DeviceView?.Dispose();
			}
		}
		private ObservableCollection<iOSDeviceItem> _DeviceItems { get; set; }

		private static DependencyProperty __CollectionViewProperty = DependencyProperty.Register("_CollectionView", typeof(ICollectionView), typeof(RestoreWizardTargetDeviceViewController), new PropertyMetadata(null));
		private ICollectionView _CollectionView { get { return (ICollectionView)GetValue(__CollectionViewProperty); } set { SetValue(__CollectionViewProperty, value); } }

		private bool _isTransfer;

		My.Notifications.GenericObserver _observer;

		My.Backup _sourceBackup;

		public override void DidBecomeActive()
		{
			base.DidBecomeActive();

			if (Wizard == null)
			{
				return;
			}
			// Set before listing devices because it decides whether the wizard's own device is
			// left out.
			_isTransfer = Wizard is TransferWizardWindowController;

			Title = L10N.Localize("SelectTargetDevices_Title");
			// Replaces the default Next action with _NextClicked, so the selection is stored
			// before the wizard advances.
			Wizard.RightButtonCustomAction = _NextClicked;

			// If no backup is found here, every item is built with CanRestore false.
			_sourceBackup = Wizard.iOSDevice?.getSelectedBackup()?.unsafePointer();

			_UpdateAvailableDevices(null);

			// Enable/Disable ok button
			_UpdateNextButtonEnabled();


			_observer.Add(My.DeviceManager.NotificationDeviceStatusChanged);

			My.DeviceManager.getInstance()?.wakeUpAllDevicesASync();

		}
		/// <summary>
		/// Only the notifications are removed; the items and their checked state remain for when
		/// the page is shown again.
		/// </summary>
		public override void WillResignActive()
		{
			base.WillResignActive();

			_observer.RemoveAllNotifications();
		}
		/// <summary>
		/// Returns a guide link that depends on whether the wizard is a transfer or a restore.
		/// </summary>
		public override string HelpURL()
		{
			if (Wizard is TransferWizardWindowController)
			{
				return "https://www.product.example/guides/how-to-transfer-data-from-an-iphone-ipad-or-ipod-touch-to-another-device?utm_medium=app";
			}
			else
			{
				return "https://www.product.example/guides/how-to-restore-an-iphone-ipad-or-ipod-touch-from-an-itunes-backup?utm_medium=app";
			}
		}
		private void _DispatchNotif(My.Notification notif)
		{
			Application.Current.Dispatcher.Invoke(() =>
			{
				_UpdateAvailableDevices(notif);
			});

		}
		/// <summary>
		/// Loops over a copy because items are removed from _DeviceItems inside the loop. An item
		/// with a null device is neither removed (null == false is false) nor updated.
		/// </summary>
		private void _UpdateAvailableDevices(My.Notification notification)
		{
			foreach (iOSDeviceItem item in _DeviceItems.ToList())
			{
				// remove not reachable devices
				if (item.iOSDevice?.reachable() == false)
				{
					_DeviceItems.Remove(item);
				}
				else
				{
					// Update status
					if (item.ReachabilityStatus != item.iOSDevice?.reachabilityStatus())
					{
						if (item.iOSDevice != null)
						{
							item.ReachabilityStatus = item.iOSDevice.reachabilityStatus();
							item.StatusIcon = DeviceIcon.AccessoryImage(item.iOSDevice)?.ToImageSource();
						}
					}
				}
			}

			// A null anywhere in the manager chain gives an empty list, so in that case only the
			// removal pass above has an effect.
			List<My.Device> availableDevices = My.DeviceManager.getInstance()?.devices()?.ToDictionary()?.Values?.ToList() ?? new List<My.Device>();

			foreach (My.Device d in availableDevices)
			{
				if (d.type() == My.Device.Type.iOS)
				{
					My.iOSDevice pDevice = d.ConvertToType<My.iOSDevice>();

					if (pDevice != null && pDevice.reachable())
					{
						// don't allow duplicated devices
						if (!_DeviceItemsContainDevice(pDevice))
						{
							if (_isTransfer)
							{
								// skip current device
								if (pDevice == Wizard?.iOSDevice)
								{
									continue;
								}
							}

							_DeviceItems.Add(_ItemForDevice(pDevice));
						}
					}
				}
			}

			// Makes the first item current when none is, so the list has a selection once it holds
			// devices.
			if ((_CollectionView.CurrentItem == null) && (_DeviceItems.Count > 0))
			{
				_CollectionView.MoveCurrentToFirst();
			}

		}
		/// <summary>
		/// Enables Next if at least one item is checked and disables it otherwise, including for an
		/// empty list.
		/// </summary>
		private void _UpdateNextButtonEnabled()
		{
			if (Wizard == null)
			{
				return;
			}

			foreach (iOSDeviceItem item in _DeviceItems)
			{
				if (item.IsChecked)
				{
					Wizard.RightButtonEnabled = true;
					return;
				}
			}

			Wizard.RightButtonEnabled = false;

		}
		/// <summary>
		/// Checked items without a device are logged and left out, so the stored list can be empty;
		/// Next is called whenever a wizard exists.
		/// </summary>
		private void _NextClicked()
		{
			List<iOSDeviceItem> devices = new List<iOSDeviceItem>();

			foreach (iOSDeviceItem item in _DeviceItems)
			{
				if (item.IsChecked)
				{
					if (item.iOSDevice == null)
					{
						My.Debug.Log("iOSDevice is nil in checked iOSDeviceItem, this should not happen!%@");
						continue;
					}
					devices.Add(item);
				}
			}

			if (Wizard != null)
			{
				Wizard.UserInfo["SelectedDevices"] = devices;
				Wizard.Next();
			}
		}
		private void _CheckboxClicked(object sender, RoutedEventArgs e)
		{
			// Marks the routed click as handled so it does not bubble to parent elements.
			e.Handled = true;

			_UpdateNextButtonEnabled();
		}
		private void ListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			var lv = sender as ListView;
			if (lv == null)
			{
				return;
			}

			var item = lv.SelectedItem as iOSDeviceItem;

			if (item != null)
			{
				// Shows the selected item's device in the detail view; clearing the selection
				// keeps the last device shown.
				_DeviceView.Device = item.iOSDevice;
			}
		}


		/// <summary>
		/// Builds an item for a device. The icons come from the non-archive display device: the
		/// model icon is shown first and replaced by the image passed to the Icon callback on the
		/// item's dispatcher.
		/// </summary>
		private iOSDeviceItem _ItemForDevice(My.iOSDevice device)
		{

			iOSDeviceItem item = new iOSDeviceItem {
				iOSDevice = device,
				RealDevice = device.getNotArchiveDeviceForDisplayPurposeOnly().unsafePointer(),
				Title = device.displayName(),
				ReachabilityStatus = device.reachabilityStatus(),
				FindMyiPhoneEnabled = device.findMyiPhone(),
			};

			if (item.RealDevice != null)
			{
				item.Icon = DeviceIcon.ModelIcon(item.RealDevice);

				DeviceIcon.Icon(item.RealDevice, false, item.Dispatcher, image =>
				{
					item.Icon = image;
				});
			}


			if (item.iOSDevice != null)
			{
				item.StatusIcon = DeviceIcon.AccessoryImage(item.iOSDevice)?.ToImageSource();
			}

			if (_sourceBackup == null)
			{
				item.CanRestore = false;
			}
			else
			{
				bool pOutUninstallsApps = false;

				// CanRestore asks the display device whether it accepts the backup's OS version;
				// with no display device the item counts as not restorable.
				item.CanRestore = item.RealDevice?.acceptsRestoreWithAvailableVersion(_sourceBackup.deviceOSVersion(), ref pOutUninstallsApps) ?? false;
			}

			if (item.CanRestore)
			{
				item.Subtitle = item.RealDevice?.description();
			}
			else
			{
				// A device that can't be restored shows a short label as its subtitle and a
				// detailed warning that names the source and target devices.
				item.Subtitle = L10N.Localize("InsufficientiOSVersion_Label");

				string sourcedevicename = Wizard?.iOSDevice?.displayName() ?? string.Empty;
				string targetdevicename = item.iOSDevice?.getNotArchiveDeviceForDisplayPurposeOnly()?.unsafePointer()?.displayName() ?? string.Empty;
				Dictionary<string, string> parameters = new Dictionary<string, string>(){
					{ "sourcedevicename", sourcedevicename },
					{ "targetdevicename", targetdevicename }
				};
				item.VersionWarningText = L10N.Localize("InsufficientiOSVersion(Details)_Info", parameters);
			}

			return item;
		}
		/// <summary>
		/// Linear scan comparing each item's device with == to keep a device from being listed
		/// twice.
		/// </summary>
		private bool _DeviceItemsContainDevice(My.iOSDevice device)
		{
			foreach (iOSDeviceItem item in _DeviceItems)
			{
				if (item.iOSDevice == device)
				{
					return true;
				}
			}

			return false;
		}

	}
}
