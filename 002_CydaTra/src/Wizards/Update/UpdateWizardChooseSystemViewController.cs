/*
 * Lets the user choose between the device's own OS update and a manually picked .ipsw image, then
 * passes that choice to the next wizard page through Wizard.UserInfo. The first activation reads
 * the device's feature bits and update name once and fills the bound properties. Every activation
 * rebinds the wizard's right button to _Update. The picker handlers set InstallImagePath and
 * ManualInstall. _Update copies the image path (only in manual mode) and BackupBefore into
 * UserInfo, then calls Wizard.Next.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using BetterDP;
using NORSANEX;
using CydaTra;
using ViewKit;

namespace CydaTra.Wizards.Update {
    /// <summary>
    /// Interaction logic for UpdateWizardChooseSystemViewController.xaml
    /// </summary>
    public partial class UpdateWizardChooseSystemViewController : WizardWindowDelegate {

        /// <summary>
        /// Guards the one-time setup in DidBecomeActive, so coming back to this page keeps the
        /// user's ManualInstall and BackupBefore choices instead of resetting them.
        /// </summary>
        bool _Initialized = false;

        public override WizardWindowDelegate.BehaviorStyle Behavior {
            get {
                return WizardWindowDelegate.BehaviorStyle.Normal;
            }
        }

        public UpdateWizardChooseSystemViewController() {
            this.InitializeProperties();
            // With an empty string here, DidBecomeActive, _Update and _ChooseInstallImage can read
            // InstallImagePath.Length without a null check.
            InstallImagePath = ""; // no clue why this is needed here.
            InitializeComponent();
        }

        public override void DidBecomeActive() {            
            // Without a wizard or device there is nothing to read, and the wizard buttons are left
            // as they were.
            if(Wizard == null || Wizard.Device == null) { return; }

            var updateOsName = Wizard.Device.newOSUpdateAvailable();
            var osName = Wizard.Device.osName();

            // only initialize ONCE, it won't change
            if(!_Initialized) {

                // Installed OS on device is not up-to-date, and we can use the
                // provided button that will do an 'update' for us

                UpdateAvailable = ( Wizard.Device.featureSet() & 256u ) != 0;
                // Manual install starts on only when bit 256 of the feature set is clear; in that
                // case the right button stays disabled until an image is picked.
                ManualInstall = !UpdateAvailable;
                UpdateTypeLabel = UpdateAvailable ? L10N.Localize("ReinstallOSType_Label") : L10N.Localize("iOSUpToDate_label");
                BackupBefore = false;
                DownloadInfoText = L10N.Localize("ResinstallOSTypeAutomatic_Label", new Dictionary<string, string> { { "osname", updateOsName } } );

                // An empty update name means no update is offered, so the title falls back to the
                // generic action worded with the currently installed OS name.
                Title = (updateOsName.Length > 0)
                    ? L10N.Localize("UpdateOS_Label", new Dictionary<string, string> { { "osname", updateOsName } } )
                    : L10N.Localize("UpdateOS_UserAction", new Dictionary<string, string> { { "osname", osName } } )
                    ;

                _Initialized = true;
            }
            // This sits outside the one-time block because other pages replace the wizard's
            // buttons, so each return to this page must set them again.
            Wizard.RightButtonText = Title;
            Wizard.RightButtonCustomAction = _Update;
            // For example, no update bit and no image gives false; picking an image later
            // re-enables the button in _ChooseInstallImage.
            Wizard.RightButtonEnabled = UpdateAvailable || InstallImagePath.Length > 0;
            Wizard.LeftButtonText = L10N.Localize("Cancel_UserAction");
        }

        public override string HelpURL() {
            return "https://device-guides.example/guides/how-to-update-ios-devices-safely?utm_medium=app";
        }

        void _Update() {
            if(Wizard == null) { return; }

            // Removing the key first keeps a path from an earlier pass out of UserInfo when the
            // user has since switched manual install off.
            Wizard.UserInfo.Remove("InstallImagePath");
            if(ManualInstall && InstallImagePath.Length > 0) {
                Wizard.UserInfo["InstallImagePath"] = InstallImagePath;
            }
            // Always written, because the confirmation page does nothing when this key is missing.
            Wizard.UserInfo["BackupBefore"] = BackupBefore;

            Wizard.Next();
        }


        [DP] public bool ManualInstall { get => this.Get<bool>(); set => this.Set(value); }

        [DP] public string UpdateTypeLabel { get => this.Get<string>(); set => this.Set(value); }

        [DP] public bool UpdateAvailable { get => this.Get<bool>(); set => this.Set(value); }

        [DP] public bool BackupBefore { get => this.Get<bool>(); set => this.Set(value); }

        [DP] public string InstallImagePath { get => this.Get<string>(); set => this.Set(value); }

        [DP] public string DownloadInfoText { get => this.Get<string>(); set => this.Set(value); }

        /// <summary>
        /// A cancelled picker keeps the image already chosen; the page can go on with an update
        /// available or an image chosen.
        /// </summary>
        void _ChooseInstallImage(object sender, RoutedEventArgs e) {
            var path = UICustom.DialogBox.DialogBoxWindow.ShowOpenDialogForSingleFile("", "", "iOS Software (*.ipsw)|*.ipsw");
            // A cancelled dialog (null or empty) leaves both the path and ManualInstall unchanged.
            if(path != null && path.Length > 0) {
                InstallImagePath = path;
                ManualInstall = true;
            }
            if(Wizard != null) {
                Wizard.RightButtonEnabled = UpdateAvailable || InstallImagePath.Length > 0;
            }
        }

        public void _ManualInstallClick(object sender, RoutedEventArgs e) {
            // With an image already chosen, clicking opens no picker.
            if(InstallImagePath == null || InstallImagePath.Length == 0) {
                _ChooseInstallImage(null, null);
            }
        }

    }

}
