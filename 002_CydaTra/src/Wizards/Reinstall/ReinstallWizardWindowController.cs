/*
 * Opens the reinstall wizard for a device with a title built from its OS name, starting at the
 * choose-system step, which appends the later steps itself.
 */
using System.Windows;


using NORSANEX;

namespace CydaTra.Wizards.Reinstall
{
    public class ReinstallWizardWindowController : WizardWindowController
    {
        public ReinstallWizardWindowController(Device device) : base(L10N.Localize("ReinstallOS_UserAction","osname",device.osName()), device, true)
        {
            this.AddController(new ReinstallWizardChooseSystemViewController());
        }
    }
}
