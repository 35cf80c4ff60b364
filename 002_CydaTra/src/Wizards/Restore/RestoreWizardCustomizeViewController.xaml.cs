/*
 * Runs the options page of the restore and transfer wizards, where the user sets erase, device
 * name and app install options and can open app and dataset sub-pages. ShouldBeSkipped resolves
 * the source backup and target devices from the wizard's UserInfo, and DidBecomeActive relies on
 * those values. On activation the page hooks the right button to _NextClicked, recomputes the
 * labels and runs OS-update and erase checks. The app and dataset sub-pages are created lazily,
 * kept across activations and dropped when the selected backup changes. _NextClicked copies the
 * chosen options into UserInfo and advances the wizard.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using System.Windows.Documents;
using BetterDP;
using CydaTra.Helpers;

namespace CydaTra.Wizards.Restore
{
	/// <summary>
	/// Interaction logic for RestoreWizardCustomizeViewController.xaml
	/// </summary>
	public partial class RestoreWizardCustomizeViewController : WizardWindowDelegate
	{
		#region DEPENDENCY PROPERTY
		/// <summary>
		/// Public properties are bound by the XAML. The double-underscore ones back private label
		/// bindings.
		/// </summary>
		public static DependencyProperty MultipleTargetsProperty = DependencyProperty.Register("MultipleTargets", typeof(bool), typeof(RestoreWizardCustomizeViewController), new PropertyMetadata(false));
		public static DependencyProperty UpdateNeededProperty = DependencyProperty.Register("UpdateNeeded", typeof(bool), typeof(RestoreWizardCustomizeViewController), new PropertyMetadata(false));
		public static DependencyProperty EraseProperty = DependencyProperty.Register("Erase", typeof(bool), typeof(RestoreWizardCustomizeViewController), new PropertyMetadata(false));
		public static DependencyProperty InstallDownloadedAppsProperty = DependencyProperty.Register("InstallDownloadedApps", typeof(bool), typeof(RestoreWizardCustomizeViewController), new PropertyMetadata(false));
		public static DependencyProperty TargetNameProperty = DependencyProperty.Register("TargetName", typeof(string), typeof(RestoreWizardCustomizeViewController), new PropertyMetadata(""));
		public static DependencyProperty UpdateInfoTextProperty = DependencyProperty.Register("UpdateInfoText", typeof(string), typeof(RestoreWizardCustomizeViewController), new PropertyMetadata(""));
		static DependencyProperty __InfoLabelProperty = DependencyProperty.Register("_InfoLabel", typeof(string), typeof(RestoreWizardCustomizeViewController), new PropertyMetadata(""));
		static DependencyProperty __DatasetsInfoLabelProperty = DependencyProperty.Register("_DatasetsInfoLabel", typeof(string), typeof(RestoreWizardCustomizeViewController), new PropertyMetadata(""));
		static DependencyProperty __AppsInfoLabelProperty = DependencyProperty.Register("_AppsInfoLabel", typeof(string), typeof(RestoreWizardCustomizeViewController), new PropertyMetadata(""));
		#endregion

		#region PROPERTIES
		/// <summary>
		/// Set by ShouldBeSkipped and read by DidBecomeActive, so the update, erase and name checks
		/// see data only after ShouldBeSkipped has run.
		/// </summary>
		NORSANEX.Backup _SourceBackup { get; set; }
		List<NORSANEX.iOSDevice> _TargetDevices { get; set; }

		/// <summary>
		/// Stored by name through Get and Set. The constructor calls InitializeProperties before
		/// assigning it.
		/// </summary>
		[DP]
		public bool IsAgent { get { return this.Get<bool>("IsAgent"); } set { this.Set(value, "IsAgent"); } }

		/// <summary>
		/// Kept between activations so selections made on a sub-page survive returning here.
		/// DidBecomeActive resets both when the selected backup changes.
		/// </summary>
		RestoreWizardChooseAppsViewController _appsWizard = null;
		RestoreWizardChooseDatasetViewController _datasetsWizard = null;

		/// <summary>
		/// _shouldErase remembers that the pre-check demanded an erase. CheckBox_Unchecked uses it
		/// to decide whether to warn.
		/// </summary>
		bool _isTransferOperation = false;
		bool _shouldErase = false;

		/// <summary>
		/// Last backup seen under "SelectedBackup", compared on each activation to detect a change.
		/// </summary>
		NORSANEX.Backup _selectedBackup = null;

		#endregion
		public override WizardWindowDelegate.BehaviorStyle Behavior { get => WizardWindowDelegate.BehaviorStyle.Normal; }

		public RestoreWizardCustomizeViewController()
		{
			DataContext = this;

			this.InitializeProperties();

			IsAgent = NORSANEX.Config.Instance.isAgent();

			InitializeComponent();
		}

		#region BINDINGS
		string _InfoLabel { get => (string)GetValue(__InfoLabelProperty); set => SetValue(__InfoLabelProperty, value); }
		bool MultipleTargets { get => (bool)GetValue(MultipleTargetsProperty); set => SetValue(MultipleTargetsProperty, value); }
		bool UpdateNeeded { get => (bool)GetValue(UpdateNeededProperty); set => SetValue(UpdateNeededProperty, value); }
		bool Erase { get => (bool)GetValue(EraseProperty); set => SetValue(EraseProperty, value); }
		bool InstallDownloadedApps { get => (bool)GetValue(InstallDownloadedAppsProperty); set => SetValue(InstallDownloadedAppsProperty, value); }
		string _DatasetsInfoLabel { get => (string)GetValue(__DatasetsInfoLabelProperty); set => SetValue(__DatasetsInfoLabelProperty, value); }
		string _AppsInfoLabel { get => (string)GetValue(__AppsInfoLabelProperty); set => SetValue(__AppsInfoLabelProperty, value); }
		string TargetName { get => (string)GetValue(TargetNameProperty); set => SetValue(TargetNameProperty, value); }
		string UpdateInfoText { get => (string)GetValue(UpdateInfoTextProperty); set => SetValue(UpdateInfoTextProperty, value); }
		#endregion

		/// <summary>
		/// "SelectedDevices" takes precedence over "SelectedBackup", and the page is skipped only
		/// when neither key exists. In the backup branch, _TargetDevices is left unchanged if the
		/// wizard has no device.
		/// </summary>
		public override bool ShouldBeSkipped()
		{
			if (Wizard?.UserInfo.ContainsKey("SelectedDevices") == true)
			{
				_SourceBackup = Wizard?.iOSDevice?.getSelectedBackup()?.unsafePointer();

				List<iOSDeviceItem> selectedDevices = Wizard?.UserInfo["SelectedDevices"] as List<iOSDeviceItem>;
				if (selectedDevices == null) selectedDevices = new List<iOSDeviceItem>();

				List<NORSANEX.iOSDevice> devices = new List<NORSANEX.iOSDevice>();

				foreach (iOSDeviceItem item in selectedDevices)
				{
					if (item.iOSDevice == null) continue;

					devices.Add(item.iOSDevice);
				}

				_TargetDevices = devices;
				
				return false;
			}
			else if (Wizard?.UserInfo.ContainsKey("SelectedBackup") == true)
			{
				_SourceBackup = Wizard?.UserInfo["SelectedBackup"] as NORSANEX.Backup;

				if (Wizard?.iOSDevice != null)
					_TargetDevices = new List<NORSANEX.iOSDevice> { Wizard.iOSDevice };
			
				return false;
			}
			return true;
		}

		public override void DidBecomeActive()
		{
			if (Wizard == null) return;

			_isTransferOperation = Wizard is TransferWizardWindowController;

			Title = _isTransferOperation ? L10N.Localize("TransferOptions_Title") : L10N.Localize("RestoreOptions_Title");
			Wizard.RightButtonCustomAction = _NextClicked;

			// Example: the user picks backup A, customizes apps, goes back and picks backup B. The
			// sub-pages and stored removal lists for A are discarded, so they are not applied to
			// B.
			if (Wizard.UserInfo.ContainsKey("SelectedBackup"))
			{
				NORSANEX.Backup backup = Wizard.UserInfo["SelectedBackup"] as NORSANEX.Backup;
				if (backup != _selectedBackup)
				{
					_selectedBackup = backup;
					_appsWizard = null;
					_datasetsWizard = null;
					Wizard.UserInfo.Remove("AppsToRemove");
					Wizard.UserInfo.Remove("DatasetsToRemove");
				}
			}

			//Update labels
			_UpdateInfoLabels();

			//Multiple targets
			MultipleTargets = (_TargetDevices?.Count ?? 0) > 1;

			//ios update
			UpdateNeeded = false;


			//Some options
			TargetName = (Wizard.UserInfo.ContainsKey("TargetName") ? Wizard.UserInfo["TargetName"] as string : _SourceBackup?.deviceName()) ?? "";
			// TargetName prefers a value stored by an earlier _NextClicked, then the source
			// backup's device name, then an empty string.
			UpdateInfoText = "";

			//Update check
			bool localUpdateNeeded = false;
			// localUpdateNeeded is passed by ref and is not reset between devices, so the loop
			// stops at the first device that reports an update. Example: with three targets, if
			// the second needs an update the third is never checked.
			if (_TargetDevices != null && _SourceBackup != null)
			{
				foreach (NORSANEX.iOSDevice device in _TargetDevices)
				{
					device.acceptsRestoreWithAvailableVersion(_SourceBackup.deviceOSVersion(), ref localUpdateNeeded);
					if (localUpdateNeeded)
					{
						UpdateNeeded = true;
						UpdateInfoText = MultipleTargets ?
							L10N.Localize("RestoreOSUpdateRequiredMultipleDevices_Info") :
							L10N.Localize("RestoreOSUpdateRequiredSingleDevice_Info");
						break;
					}
				}
			}

			//Erase pre check
			if (_TargetDevices != null && _SourceBackup != null)
			{
				// Any target that must be erased forces Erase on. Nothing here sets Erase back to
				// false, so a checked box stays checked on later activations.
				foreach (NORSANEX.iOSDevice device in _TargetDevices)
				{
					if (device.shouldEraseBeforeRestore(_SourceBackup))
					{
						Erase = true;
						_shouldErase = true;
						break;
					}
				}
			}
		}

		/// <summary>
		/// The help link depends only on whether the wizard is a transfer wizard.
		/// </summary>
		public override string HelpURL()
		{
			if (Wizard is TransferWizardWindowController)
				return "https://guides.example/guides/how-to-transfer-data-from-an-iphone-ipad-or-ipod-touch-to-another-device?utm_medium=app"; //Transfer
			return "https://guides.example/guides/how-to-restore-an-iphone-ipad-or-ipod-touch-from-an-itunes-backup?utm_medium=app"; //Restore
		}

		#region UI
		/// <summary>
		/// The device describing the apps comes from, in order: the selected backup's device info,
		/// the wizard device for a transfer, or the device info of the wizard device's selected
		/// backup. The page is built once and reused on later clicks.
		/// </summary>
		void _CustomizeAppsClicked(object sender, RoutedEventArgs e)
		{
			NORSANEX.iOSDevice device;
			if (_selectedBackup != null)
				device = _selectedBackup.backupDeviceInfo()?.unsafePointer();
			else if (Wizard is TransferWizardWindowController)
				device = Wizard.iOSDevice;
			else
				device = Wizard?.iOSDevice?.getSelectedBackup()?.unsafePointer()?.backupDeviceInfo()?.unsafePointer();

			if (_appsWizard == null && device != null)
				_appsWizard = new RestoreWizardChooseAppsViewController(device);

			if (_appsWizard != null)
				Wizard?.InsertNextController(_appsWizard);
		}

		void _CustomizeDatasetsClicked(object sender, RoutedEventArgs e)
		{
			NORSANEX.Backup backup;
			if (_selectedBackup != null)
				backup = _selectedBackup;
			else
				backup = Wizard?.iOSDevice?.getSelectedBackup()?.unsafePointer();

			if (backup == null) return;

			// If the constructor throws, the click does nothing and _datasetsWizard stays null, so
			// the next click tries again.
			if (_datasetsWizard == null)
			{
				try
				{
					_datasetsWizard = new RestoreWizardChooseDatasetViewController(backup);
				}
				catch
				{
					return;
				}
			}
			Wizard?.InsertNextController(_datasetsWizard);
		}

		/// <summary>
		/// Installed as the wizard's RightButtonCustomAction in DidBecomeActive.
		/// </summary>
		void _NextClicked()
		{
			// Removal lists are written only for sub-pages that exist. Stale lists from an earlier
			// backup were already removed in DidBecomeActive.
			if (Wizard == null) return;

			//Wizard - Selected info
			if (_appsWizard != null)
				Wizard.UserInfo["AppsToRemove"] = _appsWizard.AppsToRemove();
			if (_datasetsWizard != null)
				Wizard.UserInfo["DatasetsToRemove"] = _datasetsWizard.DatasetsToRemove();

			//Wizard - Global options
			Wizard.UserInfo["Erase"] = Erase;
			// Stored so that DidBecomeActive restores the name if the user comes back to this
			// page.
			if (TargetName != null)
				Wizard.UserInfo["TargetName"] = TargetName;
			Wizard.UserInfo["InstallDownloadedApps"] = InstallDownloadedApps;

			//Go next !
			Wizard.Next();
		}

		void InstallAppsHelp_Click(object sender, RoutedEventArgs e)
		{
			e.Handled = true;

			NORSANEX.Helpers.URL.OpenInBrowser("https://guides.example/guides/how-to-manage-apps-without-itunes?utm_medium=app#install-downloaded-apps");
		}

		/// <summary>
		/// The warning is shown only when the pre-check demanded an erase, and it comes from the
		/// first target device. The handler does not check the box again.
		/// </summary>
		void CheckBox_Unchecked(object sender, RoutedEventArgs e)
		{
			e.Handled = true;

			if (_shouldErase)
			{
				NORSANEX.iOSDevice device = _TargetDevices.First();
				if (device != null)
					device.showShouldEraseBeforeRestoreWarning(_isTransferOperation); 
			}
		}

		void LaunchImazing_Click(object sender, RoutedEventArgs e)
		{
			e.Handled = true;

			IPC.StartIMazing();
		}
		#endregion

		#region INTERNALS
		/// <summary>
		/// Recomputes the three labels from the current sub-pages and operation type. It is called
		/// on every activation, so the labels reflect choices made on the sub-pages.
		/// </summary>
		void _UpdateInfoLabels()
		{
			string deviceName = "";

			uint dataSetsToRemove = 0;
			if (_datasetsWizard != null)
				dataSetsToRemove = _datasetsWizard.DatasetsToRemove();

			// Zero means nothing was marked for removal (or there is no dataset page), so the "all
			// datasets" text is used.
			if (dataSetsToRemove != 0)
				_DatasetsInfoLabel = _isTransferOperation ? L10N.Localize("SelectedDatasetsWillTransfer_Info") : L10N.Localize("SelectedDatasetsWillRestore_Info");
			else
				_DatasetsInfoLabel = _isTransferOperation ? L10N.Localize("AllDatasetsWillTransfer_Info") : L10N.Localize("AllDatasetsWillRestore_Info");


			// Counts are shown only when an apps page exists and lists at least one app, for
			// example 12 selected out of 40. Otherwise the "all apps" text is used.
			if (_appsWizard != null && _appsWizard.TotalAppsCount > 0)
				_AppsInfoLabel = L10N.Localize("SelectedAppsWillRestore_Info", new Dictionary<string, string>
				{
					{"selectedcount", _appsWizard.SelectedAppsCount.ToString()},
					{"totalcount", _appsWizard.TotalAppsCount.ToString()}
				});
			else
				_AppsInfoLabel = _isTransferOperation ? L10N.Localize("AllAppsWillTransfer_Info") : L10N.Localize("AllAppsWillRestore_Info");

			// Every branch names the wizard's own device and differs only in the localization key:
			// backup restore, transfer, or plain restore.
			if (_selectedBackup != null)
			{
				deviceName = Wizard?.iOSDevice?.name() ?? "";
				_InfoLabel = L10N.Localize("CustomizeRestoreABackup_Info", "devicename", deviceName);
			}
			else if (_isTransferOperation)
			{
				deviceName = Wizard?.iOSDevice?.name() ?? "";
				_InfoLabel = L10N.Localize("CustomizeTransferToDevice_Info", "devicename", deviceName);
			}
			else //Restore
			{
				deviceName = Wizard?.iOSDevice?.name() ?? "";
				_InfoLabel = L10N.Localize("CustomizeRestoreToDevice_Info", "devicename", deviceName);
			}
		}
		#endregion
	}
}
