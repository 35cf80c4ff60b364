/*
 * A wizard page that shows where a device's backup will be stored and summarizes its archiving and
 * cleanup settings. DidBecomeActive reads the device's backup root path and settings into private
 * dependency properties (location title, info text, icon, whether archiving is possible), then
 * calls _RefreshArchiveSettingsLabels to build the archiving summary from the same settings.
 * ShouldBeSkipped lets the page be skipped until it has first been shown, and only when a backup
 * of version 2 or later exists. The two click handlers insert either the location chooser or the
 * archive settings page as the next controller and show it.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using NORSANEX;
using NORSANEX.Helpers;
using CydaTra.Helpers;
using System.CodeDom.Compiler;
using _Image = CydaTra.Helpers.Image;
using System.Windows.Media;

namespace CydaTra.Wizards.Backup
{
	public partial class BackupWizardOptionsViewController : WizardWindowDelegate
	{
		/// <summary>
		/// Set on first activation; once true, ShouldBeSkipped always returns false, so the page is
		/// no longer skipped.
		/// </summary>
		private bool _wasActive = false;
		
		#region Initialization & Termination
		
		public BackupWizardOptionsViewController()
		{
			this.InitializeComponent();
		}
		
		#endregion
		
		#region Properties
		/// <summary>
		/// Dependency properties, so setting the private wrappers raises WPF change notification
		/// for anything bound to them; each text property defaults to an empty string.
		/// </summary>
		private static readonly DependencyProperty __LocationTitleLabelProperty = DependencyProperty.Register("_LocationTitleLabel", typeof(string), typeof(BackupWizardOptionsViewController), new PropertyMetadata(""));
		private string _LocationTitleLabel
		{
			get { return (string)this.GetValue(__LocationTitleLabelProperty); }
			set { this.SetValue(__LocationTitleLabelProperty, value); }
		}
		
		private static readonly DependencyProperty __LocationInfoLabelProperty = DependencyProperty.Register("_LocationInfoLabel", typeof(string), typeof(BackupWizardOptionsViewController), new PropertyMetadata(""));
		private string _LocationInfoLabel
		{
			get { return (string)this.GetValue(__LocationInfoLabelProperty); }
			set { this.SetValue(__LocationInfoLabelProperty, value); }
		}
		
		private static readonly DependencyProperty __ArchivingInfoLabelProperty = DependencyProperty.Register("_ArchivingInfoLabel", typeof(string), typeof(BackupWizardOptionsViewController), new PropertyMetadata(""));
		private string _ArchivingInfoLabel
		{
			get { return (string)this.GetValue(__ArchivingInfoLabelProperty); }
			set { this.SetValue(__ArchivingInfoLabelProperty, value); }
		}
		
		private static readonly DependencyProperty __LocationIconProperty = DependencyProperty.Register("_LocationIcon", typeof(ImageSource), typeof(BackupWizardOptionsViewController), null);
		private ImageSource _LocationIcon
		{
			get { return (ImageSource)this.GetValue(__LocationIconProperty); }
			set { this.SetValue(__LocationIconProperty, value); }
		}
		
		/// <summary>
		/// Defaults to true, so archiving is treated as possible until DidBecomeActive sets the
		/// real value.
		/// </summary>
		private static readonly DependencyProperty __LocationSupportsArchivingProperty = DependencyProperty.Register("_LocationSupportsArchiving", typeof(bool), typeof(BackupWizardOptionsViewController), new PropertyMetadata(true));
		private bool _LocationSupportsArchiving
		{
			get { return (bool)this.GetValue(__LocationSupportsArchivingProperty); }
			set { this.SetValue(__LocationSupportsArchivingProperty, value); }
		}
		
		#endregion
		
		/// <summary>
		/// The page is skipped only while it has never been active and an existing backup reports
		/// version 2 or higher; no backup, or an older one, keeps it shown.
		/// </summary>
		public override bool ShouldBeSkipped()
		{
			if (_wasActive) return false;
			var backup = Wizard.iOSDevice.getBackup().unsafePointer();
			if (!backup.exists()) return false;
			if (backup.cydaTraBackupVersion() < 2) return false;
			return true;
		}
		
		public override void DidBecomeActive()
		{
			_wasActive = true;
			
			Title = L10N.Localize("BackupOptions_Title");
			
			Wizard.RightButtonText = Wizard.NextButtonTitleWithPossibleAction(L10N.Localize("Backup_UserAction"));
			
			string backupRootPath = Wizard.iOSDevice.backupRootPath();
			string backupName = "";
			// An empty root path gets the same result as a failure below: no location title and
			// the named fallback image as the icon.
			if (backupRootPath.Length > 0) {
				try {
					var volumeRoot = System.IO.Path.GetPathRoot(backupRootPath);
					// A missing folder gets the fallback image. The default backup folder and a
					// volume-root backup folder use the volume's shell icon. Any other folder uses
					// its own icon.
					if (!System.IO.Directory.Exists(backupRootPath)) {
						_LocationIcon = _Image.ImageNamed("TimeMachineDisk");
					}
					else if (Paths.IsDefaultBackupFolder(backupRootPath) || Paths.IsVolumeRootBackupFolder(backupRootPath)) {
						_LocationIcon = FS.ImageSourceForDirectory(volumeRoot, FS.ShellIconSize.Jumbo);
					}
					else {
						_LocationIcon = FS.ImageSourceForDirectory(backupRootPath, FS.ShellIconSize.Jumbo);
					}
					
					backupName = Paths.DisplayNameForBackupPath(backupRootPath);
					
					_LocationTitleLabel = L10N.Localize("BackupLocationName_Title", "volumename", backupName);
				}
				catch {
					_LocationTitleLabel = "";
					_LocationIcon = _Image.ImageNamed("TimeMachineDisk");
				}
			}
			else {
				_LocationTitleLabel = "";
				_LocationIcon = _Image.ImageNamed("TimeMachineDisk");
			}
			
			// The location is queried only while archival is off. When archival is already on,
			// support is assumed without checking.
			if (!Wizard.iOSDevice.backupArchivalEnabled()) {
				_LocationSupportsArchiving = Wizard.iOSDevice.checkIfBackupLocationSupportsArchiving();
			}
			else {
				_LocationSupportsArchiving = true;
			}
			
			// backupName is empty when the root path was empty or the lookup failed before the
			// name was read.
			_LocationInfoLabel = L10N.Localize("ChooseBackupLocation_Info", new Dictionary<string, string>()
			{
				{"devicename", Wizard.iOSDevice.displayName()},
				{"locationname", backupName}
			});
			
			// Must run after _LocationSupportsArchiving is set, because the disabled-archival
			// branch reads it.
			_RefreshArchiveSettingsLabels();
		}
		
		private void _RefreshArchiveSettingsLabels()
		{
			var iosDevice = Wizard.iOSDevice;
			
			string deviceDisplayName = iosDevice.displayName();
			
			bool backupArchivalEnabled = iosDevice.backupArchivalEnabled();
			bool backupAutomaticCleaningEnabled = iosDevice.backupAutomaticCleaningEnabled();
			bool backupNotifyBeforeCleaning = iosDevice.backupNotifyBeforeCleaning();
			ulong backupKeepMinDays = iosDevice.backupKeepMinDays();
			
			// Three cases: archival off (the text depends on whether the location supports it),
			// archival on without automatic cleaning, and archival on with cleaning, which adds
			// the retention period and the notify choice.
			if (!backupArchivalEnabled) {
				if (_LocationSupportsArchiving) {
					_ArchivingInfoLabel = L10N.Localize("ArchivalDisabledSummary_Info", "devicename", deviceDisplayName);
				}
				else {
					_ArchivingInfoLabel = L10N.Localize("BackupArchivalImpossibleSummary_Info", "devicename", deviceDisplayName);
				}
			}
			else if (!backupAutomaticCleaningEnabled) {
				_ArchivingInfoLabel = L10N.Localize("ArchivalEnabledNoDelete_Info", "devicename", deviceDisplayName);
			}
			else {
				string durationLabel;
				// Only these exact day counts map to a label. Any other value, such as 30, leaves
				// the duration placeholder empty.
				if (backupKeepMinDays == 15) durationLabel = L10N.Localize("TwoWeeks(Last)_Label");
				else if (backupKeepMinDays == 31) durationLabel = L10N.Localize("OneMonth(Last)_Label");
				else if (backupKeepMinDays == 62) durationLabel = L10N.Localize("TwoMonths(Last)_Label");
				else if (backupKeepMinDays == 92) durationLabel = L10N.Localize("ThreeMonths(Last)_Label");
				else if (backupKeepMinDays == 183) durationLabel = L10N.Localize("SixMonths(Last)_Label");
				else if (backupKeepMinDays == 365) durationLabel = L10N.Localize("OneYear(Last)_Label");
				else durationLabel = "";
				string archivalEnabledTitle = L10N.Localize("AutomaticallyDeleteOlderBackupsSummary_Info", new Dictionary<string, string>()
				{
					{"devicename", deviceDisplayName},
					{"duration", durationLabel}
				});
				
				string notifyBeforeCleaningTitle;
				if (backupNotifyBeforeCleaning) notifyBeforeCleaningTitle = L10N.Localize("NotifyBeforeCleaningSummary_Info", "devicename", deviceDisplayName);
				else notifyBeforeCleaningTitle = L10N.Localize("DontNotifyBeforeCleaningSummary_Info", "devicename", deviceDisplayName);
				
				// Joins the retention sentence and the notification sentence with a blank line
				// between them.
				_ArchivingInfoLabel = string.Format("{0}\n\n{1}", archivalEnabledTitle, notifyBeforeCleaningTitle);
			}
		}
		
		#region Actions
		
		private void _ChooseLocation(object sender, RoutedEventArgs e)
		{
			// Marking the event handled stops it from routing further up the element tree.
			e.Handled = true;
			this.Wizard.InsertNextController(new BackupWizardChooseLocationViewController(), showChildController: true);
		}
		
		private void _ArchiveSettings(object sender, RoutedEventArgs e)
		{
			e.Handled = true;
			this.Wizard.InsertNextController(new BackupWizardArchiveSettingsViewController(), showChildController: true);
		}
		
		#endregion
	}
}
