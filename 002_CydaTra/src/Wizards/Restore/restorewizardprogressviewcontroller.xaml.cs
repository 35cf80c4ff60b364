/*
 * Starts the restore or transfer operation when the wizard reaches the progress page, using the
 * choices earlier pages stored in Wizard.UserInfo. ShouldBeSkipped collects the target devices,
 * the datasets and apps to remove, the source backup and the option flags. It then calls restore
 * or clone on the backup. A non-null Operation makes it return at once, so the operation is not
 * started again.
 */
using System.Collections.Generic;
using System.Diagnostics;
using My = NORSANEX;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace CydaTra.Wizards.Restore
{
	class RestoreWizardProgressViewController : WizardWindowProgressViewController
	{
		public RestoreWizardProgressViewController()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Returns true (skip) with no wizard, no backup for a backup restore, an unsupported
		/// wizard type, or two or more targets; otherwise false so progress is shown.
		/// </summary>
		public override bool ShouldBeSkipped()
		{
			if (Wizard == null)
			{
				return true;
			}

			if (Operation != null) return false;

			// Get settings
			uint basesToRemove = 0;
			My.iOSApp_ObjectVector appsToRemove = new My.iOSApp_ObjectVector();
			My.iOSDevice_ObjectVector devices = new My.iOSDevice_ObjectVector();

			My.Backup pBackup;
			bool isTransfer = false;

			if (Wizard.UserInfo.ContainsKey("SelectedDevices"))
			{
				foreach (var item in Wizard.UserInfo["SelectedDevices"] as List<iOSDeviceItem> ?? new List<iOSDeviceItem>())
				{
					if (item.iOSDevice != null)
					{
						devices.addObject(item.iOSDevice);
					}
				}
			}

			// option
			if (Wizard.UserInfo.ContainsKey("DatasetsToRemove"))
			{
				// The value is unboxed straight to uint, so anything other than a boxed uint
				// stored under this key throws here.
				basesToRemove = (uint)Wizard.UserInfo["DatasetsToRemove"];
			}

			if (Wizard.UserInfo.ContainsKey("AppsToRemove"))
			{
				foreach (var app in Wizard.UserInfo["AppsToRemove"] as List<My.iOSApp> ?? new List<My.iOSApp>())
				{
					appsToRemove.addObject(app);
				}
			}

			// A transfer clones from the wizard device's own backup; a device restore uses its
			// selected backup; a backup restore takes the backup from UserInfo and adds the wizard
			// device as a target.
			if (Wizard is TransferWizardWindowController)
			{
				pBackup = Wizard.iOSDevice?.getBackup()?.unsafePointer();
				isTransfer = true;
			}
			else if (Wizard is RestoreWizardWindowController)
			{
				pBackup = Wizard.iOSDevice?.getSelectedBackup()?.unsafePointer();
			}
			else if (Wizard is RestoreBackupWizardWindowController)
			{
				if (Wizard.UserInfo.ContainsKey("SelectedBackup"))
				{
					pBackup = Wizard.UserInfo["SelectedBackup"] as My.Backup;
				}
				else
				{
					My.Debug.Log("No source backup!!!%@", "");
					return true;
				}

				devices.addObject(Wizard.iOSDevice);
			}
			else
			{
				My.Debug.Log("Wizard is not supported!!! %@", "");
				return true;
			}

			// A missing or wrongly typed Erase, InstallDownloadedApps or TargetName entry falls
			// back to false, false or empty.
			bool erase = Wizard.UserInfo.ContainsKey("Erase") ? (Wizard.UserInfo["Erase"] as bool?) ?? false : false;
			bool install = Wizard.UserInfo.ContainsKey("InstallDownloadedApps") ? (Wizard.UserInfo["InstallDownloadedApps"] as bool?) ?? false : false;
			string name = Wizard.UserInfo.ContainsKey("TargetName") ? Wizard.UserInfo["TargetName"] as string ?? "" : "";

			if (isTransfer == false)
			{
				// With one target, the returned operation is stored in Operation so this page can
				// show its progress.
				if (devices.count() < 2)
				{
					My.iOSDevice pDevice = devices.firstObject();
					if (pDevice != null)
					{
						Operation = pBackup?.restoreToDevice(pDevice, erase, false, basesToRemove, appsToRemove, name, "", install).unsafePointer();
					}
					else
					{
						pBackup?.restoreToDevices(devices, erase, false, basesToRemove, appsToRemove, name, "", install);
					}
				}
				else
				{
					pBackup?.restoreToDevices(devices, erase, false, basesToRemove, appsToRemove, name, "", install);
				}
			}
			else
			{
				if (devices.count() < 2)
				{
					My.iOSDevice pDevice = devices.firstObject();
					if (pDevice != null)
					{
						Operation = pBackup?.cloneToDevice(pDevice, erase, false, basesToRemove, appsToRemove, name, "", install).unsafePointer();
					}
					else
					{
						pBackup?.cloneToDevices(devices, erase, false, basesToRemove, appsToRemove, name, "", install);
					}
				}
				else
				{
					pBackup?.cloneToDevices(devices, erase, false, basesToRemove, appsToRemove, name, "", install);
				}
			}

			// E.g. three selected devices: the multi-device call runs and true is returned, so the
			// wizard moves past this page.
			if (devices.count() < 2)
			{
				return false;
			}
			return true;
		}
	}
}
