using NORSANEX;

namespace CydaTra.Wizards.ManageApps
{
    /// <summary>
    /// The apps wizard: one page with the device's apps and the app library; backing up and
    /// restoring app data add their own steps after it.
    /// </summary>
    public class ManageAppsWizardWindowController : WizardWindowController
    {
        public ManageAppsWizardWindowController(Device device) : base(L10N.Localize("ManageApps_UserAction"), device, true)
        {
            AddController(new ManageAppsWizardViewController());
        }
    }
}
