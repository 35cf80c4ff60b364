using NORSANEX;

namespace CydaTra.Wizards.Reinstall
{
    /// <summary>
    /// Last step of the reinstall wizard: reinstalls the system with the choices the first step
    /// left in UserInfo (an image file, or none for the latest system; erase or keep the data).
    /// </summary>
    public class ReinstallWizardProgressViewController : WizardWindowProgressViewController, WizardWindowScreenDataController
    {
        public ScreenData ScreenData { get; set; }

        public override void DidBecomeActive()
        {
            base.DidBecomeActive();

            // Shown a second time, the page keeps following the reinstall already started.
            if (this.Operation != null || this.Wizard?.Device is not Device device)
            {
                return;
            }

            var uinfo     = this.Wizard.UserInfo;
            var imagePath = uinfo.ContainsKey("InstallImagePath") ? uinfo["InstallImagePath"] as string ?? "" : "";
            var erase     = uinfo.ContainsKey("EraseDevice");

            this.Title = L10N.Localize("ReinstallOS_UserAction", "osname", device.osName());

            Operation operation = device.reinstallOS(imagePath, erase).unsafePointer();
            this.Operation      = operation;
            operation?.runASync();

            // The native screen that asked for the wizard goes on once the reinstall is under way.
            this.ScreenData?.continueFromUI();
        }
    }
}
