/*
 * Drives the confirmation page of the restore and transfer wizards. ShouldBeSkipped decides
 * whether the page appears. It gathers the target devices and the backup from the wizard, and
 * skips the page when there is no device or every target is empty. Otherwise it sets the failure
 * illustration and the info text before the page is shown. DidBecomeActive then sets the page
 * title and the caption of the wizard's right button according to the wizard type.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace CydaTra.Wizards.Restore
{
	/// <summary>
	/// Interaction logic for RestoreWizardConfirmationViewController.xaml
	/// </summary>
	public partial class RestoreWizardConfirmationViewController : WizardWindowDelegate
	{
		#region DEPENDENCY PROPERTY
		/// <summary>
		/// Backing stores for the private bindings. The label defaults to an empty string and the
		/// illustration to null until ShouldBeSkipped fills them.
		/// </summary>
		static DependencyProperty __InfoLabelProperty = DependencyProperty.Register("_InfoLabel", typeof(string), typeof(RestoreWizardConfirmationViewController), new PropertyMetadata(""));
		static DependencyProperty __IllustrationProperty = DependencyProperty.Register("_Illustration", typeof(ImageSource), typeof(RestoreWizardConfirmationViewController), new PropertyMetadata(null, null));
		#endregion

		public override WizardWindowDelegate.BehaviorStyle Behavior { get => WizardWindowDelegate.BehaviorStyle.Normal; }

		public RestoreWizardConfirmationViewController()
		{
			// The data context is set before InitializeComponent so that XAML bindings resolve
			// against this instance's properties.
			DataContext = this;
			InitializeComponent();
		}

		#region BINDINGS
		string _InfoLabel { get => (string)GetValue(__InfoLabelProperty); set => SetValue(__InfoLabelProperty, value); }
		ImageSource _Illustration { get => (ImageSource)GetValue(__IllustrationProperty); set => SetValue(__IllustrationProperty, value); }
		#endregion

		/// <summary>
		/// Returns true (skip) when there is no wizard or device, when the "SelectedDevices" key is
		/// absent outside the backup wizard, or when every target is empty. Otherwise it prepares
		/// the picture and text and returns false.
		/// </summary>
		public override bool ShouldBeSkipped()
		{
			if (Wizard == null || Wizard.iOSDevice == null) return true;

			bool deviceIsEmpty = true;
			List<NORSANEX.iOSDevice> devices;
			NORSANEX.Backup backupToBeRestored = null;

			base.ShouldBeSkipped();

			devices = new List<NORSANEX.iOSDevice>();

			// The backup-restore wizard always targets only its own device and reads the backup
			// from UserInfo. Other wizards take targets from the selected device items and the
			// backup from the wizard device's selected backup.
			if (Wizard is RestoreBackupWizardWindowController)
			{
				devices.Add(Wizard.iOSDevice);
				if (Wizard.UserInfo.ContainsKey("SelectedBackup"))
					backupToBeRestored = Wizard.UserInfo["SelectedBackup"] as NORSANEX.Backup;
			}
			else
			{
				if (!Wizard.UserInfo.ContainsKey("SelectedDevices"))
				{
					NORSANEX.Debug.Log("No selected device!!!%@");
					return true;
				}

				List<iOSDeviceItem> selectedDevices = Wizard.UserInfo["SelectedDevices"] as List<iOSDeviceItem>;
				// A value of another type under the key becomes an empty list, which ends in a
				// skip because no devices are collected.
				if (selectedDevices == null) selectedDevices = new List<iOSDeviceItem>();

				backupToBeRestored = Wizard.iOSDevice.getSelectedBackup().unsafePointer();

				foreach (iOSDeviceItem item in selectedDevices)
				{
					if (item.iOSDevice != null)
						devices.Add(item.iOSDevice);
				}
			}

			//Devices are not empty
			foreach (NORSANEX.iOSDevice device in devices)
			{
				if (!device.isEmpty())
				{
					deviceIsEmpty = false;
					break;
				}
			}

			// deviceIsEmpty starts true, so an empty device list also skips. Example: two targets,
			// one non-empty, gives false here and the page is shown.
			if (deviceIsEmpty)
				return true;

			//Setting image
			{
				// devices[0] exists here because a non-empty device was found. An empty sketch
				// name falls back to "iPhone", giving the image name "WizardFailed_iPhone".
				string sketch = devices[0].deviceSketchImage();
				if (sketch.Length == 0)
					sketch = "iPhone";

				string failedImageName = string.Format("WizardFailed_{0}", sketch);

				_Illustration = ViewKit.Image.ImageNamed(failedImageName);
			}

			//Setting label
			if (Wizard is TransferWizardWindowController && backupToBeRestored != null)
			{
				// With one target the text names both source and target. With several targets it
				// names only the source.
				if (devices.Count == 1)
				{
					_InfoLabel = L10N.Localize("TransferConfirmation_Info", new Dictionary<string, string>
					{
						{"sourceDeviceName", backupToBeRestored.deviceName()},
						{"targetDeviceName", devices[0].name()}
					});
				}
				else
				{
					_InfoLabel = L10N.Localize("TransferConfirmationMultipleDevices_Info", "sourceDeviceName", backupToBeRestored.deviceName()); 
				}
			}
			else if (backupToBeRestored != null)
			{
				if (devices.Count == 1)
				{
					_InfoLabel = _InfoLabel = L10N.Localize("RestoreConfirmation_Info", new Dictionary<string, string>
					{
						{"sourceDeviceName", backupToBeRestored.displayName()},
						{"targetDeviceName", devices[0].name()}
					});
				}
				else
				{
					_InfoLabel = L10N.Localize("TransferConfirmationMultipleDevices_Info", "sourceDeviceName", backupToBeRestored.displayName());
				}
			}

			// When no backup is known, _InfoLabel keeps whatever value it already had.
			return false;
		}

		public override void DidBecomeActive()
		{
			if (Wizard == null) return;

			string nextButtonTitle = "";

			if (Wizard is TransferWizardWindowController)
			{
				Title = L10N.Localize("TransferConfirmation_Title");

				nextButtonTitle = L10N.Localize("Transfer(Device)_UserAction");
			}
			else
			{
				Title = L10N.Localize("RestoreConfirmation_Title");

				nextButtonTitle = L10N.Localize("Restore(Backup)_UserAction");
			}

			// The localized action word is passed through NextButtonTitleWithPossibleAction to
			// produce the right button's caption.
			Wizard.RightButtonText = Wizard.NextButtonTitleWithPossibleAction(nextButtonTitle);
		}
	}
}
