/*
 * Shows the last confirmation before an OS update, worded either for a user-chosen image or for
 * the device's available update, depending on what the previous page stored in Wizard.UserInfo.
 * DidBecomeActive reads the image path, sets the title, info text and icon, and binds the right
 * button to _ProceedWithUpdate. That method reads the backup choice, locks the page in a waiting
 * state, and runs a licence check on a new thread. The check's result either starts the device's
 * asynchronous update or closes the wizard.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using BetterDP;
using NORSANEX;
using CydaTra;
using ValueTransformers;
using ViewKit;

namespace CydaTra.Wizards.Update {
    /// <summary>
    /// Interaction logic for UpdateWizardConfirmationViewController.xaml
    /// </summary>
    public partial class UpdateWizardConfirmationViewController : WizardWindowDelegate {
        
        string? _ImagePath;

        public override WizardWindowDelegate.BehaviorStyle Behavior {
            get {
                return WizardWindowDelegate.BehaviorStyle.Normal;
            }
        }

        public UpdateWizardConfirmationViewController() {
            this.InitializeProperties();
            InitializeComponent();
        }

        public override void DidBecomeActive() {
            if(Wizard == null || Wizard.Device == null) { return; }


            // Reset on every activation, so a path from an earlier visit does not linger after the
            // user goes back and switches manual install off; a non-string value also counts as
            // empty.
            _ImagePath = "";
            if (Wizard.UserInfo.ContainsKey("InstallImagePath")) {
                _ImagePath = Wizard.UserInfo["InstallImagePath"] as string ?? "";
            }

            // A non-empty path uses the manual-install wording with the current OS name; otherwise
            // the text names the update the device reports as available.
            if(_ImagePath.Length > 0) {
                Title = L10N.Localize("UpdateOS_UserAction", new Dictionary<string, string> { { "osname", Wizard.Device.osName() } });
                InfoText = L10N.Localize("UpdateOSonDeviceConfirm_Info", new Dictionary<string, string> { { "devicename", Wizard.Device.displayName() } });
            } else {
                Title = L10N.Localize("UpdateOS_Label", new Dictionary<string, string> { { "osname", Wizard.Device.newOSUpdateAvailable() } });
                InfoText = L10N.Localize("UpdateOSConfirm_Info", new Dictionary<string, string> { { "osname", Wizard.Device.newOSUpdateAvailable() }, { "devicename", Wizard.Device.displayName() } });
            }

            Wizard.RightButtonText = Title;
            Wizard.RightButtonCustomAction = _ProceedWithUpdate;

            // Any product type without "iPad" in it, phones and unknown types alike, gets the
            // iPhone image.
            if(Wizard.Device.productType().Contains("iPad")) {
                Icon = ViewKit.Image.ImageNamed("WizardRestart_iPad", 0);
            } else {
                Icon = ViewKit.Image.ImageNamed("WizardRestart_iPhone", 0);
            }

            // The waiting indicator is cleared on each activation, so returning to this page does
            // not show a stale wait.
            Waiting = false;
        }

        public override string HelpURL() {
            return "https://device-guides.example/guides/how-to-update-ios-devices-safely?utm_medium=app";
        }






        [DP] public ImageSource? Icon { get => this.Get<ImageSource>(); set => this.Set(value); }

        [DP] public string InfoText { get => this.Get<string>(); set => this.Set(value); }

        [DP] public bool Waiting { get => this.Get<bool>(); set => this.Set(value); }


        void _ProceedWithUpdate() {
            // BackupBefore is written only by the choose page's _Update, so a missing key means no
            // choice was made and the click does nothing; the cast on the next line expects a bool
            // there.
            if(Wizard == null || !Wizard.UserInfo.ContainsKey("BackupBefore") || _ImagePath == null) { return; }
            bool backupBefore = (bool)Wizard.UserInfo["BackupBefore"];

            // The button is disabled before the thread starts, so a second click cannot start a
            // second check; this method never re-enables it.
            Wizard.RightButtonEnabled = false;
            Waiting = true;
            var device = Wizard?.Device;
            // The licence check runs on a background thread and reports back through this page's
            // dispatcher; any outcome other than Valid closes the wizard instead of updating.
            new Thread(new ThreadStart(() => {
                LicensingHelper.VerifyLicenseAndShowTrialScreen(null, "InstallIPSW", 0, this.Dispatcher, status => {
                    if(status == LicensingHelper.LicenseStatus.Valid) {
                      // On the regular update path _ImagePath is the empty string, which is what
                      // the device call receives.
                      Wizard?.iOSDevice?.updateOSASync(_ImagePath, backupBefore);
                    } else {
                      Wizard?.Close();
                    }
                });
            })).Start();
        }
    }
}
