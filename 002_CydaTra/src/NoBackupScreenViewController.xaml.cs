/*
 * Screen whose BackupDevice handler starts a backup in two steps: a device-picker wizard opens
 * first, and the picked device is then handed to the backup wizard.
 */
using System;
using System.Windows;
using BetterDP;
using ViewKit;

namespace CydaTra
{
    public partial class NoBackupScreenViewController : ViewController
    {
        static NoBackupScreenViewController()
        {
            DP.InitializeProperties(typeof(NoBackupScreenViewController));
        }

        [DP]
        public bool Loading
        {
            get { return this.Get<bool>(); }
            set { this.Set(value); }
        }

        public NoBackupScreenViewController()
        {
            InitializeComponent();
        }

        private void BackupDevice(object sender, RoutedEventArgs e)
        {
            HomeDiscoverItem item = new HomeDiscoverItem(L10N.Localize("DiscoverBackup_Title"), L10N.Localize("DiscoverBackup_Label"), UISymbols.Backup_Color.Icon, new Action<DeviceItem>(delegate (DeviceItem o)
            {
                // Receives the picked DeviceItem and builds a ForceWizard backup controller for
                // its device; a null controller means no wizard is shown.
                Wizards.Backup.BackupWizardWindowController controller = Wizards.Backup.BackupWizardWindowController.CreateController(o.Device, Wizards.Backup.BackupWizardWindowController.Behavior.ForceWizard);
                if (controller != null)
                {
                    App.Current?.MainWindowController?.ShowWizard(controller, o);
                }
            }));
            // The picker opens with no device; a null App.Current or MainWindowController skips it
            // without error.
            App.Current?.MainWindowController?.ShowWizard(new SelectConnectedDeviceWizardWindowController(item), null);
        }
    }
}
