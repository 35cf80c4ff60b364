/*
 * Builds the OS update wizard for one device with two pages in order: system choice first, then
 * confirmation, which reads what the first page leaves in UserInfo.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using BetterDP;
using NORSANEX;
using CydaTra;

namespace CydaTra.Wizards.Update {
    public partial class UpdateWizardWindowController : WizardWindowController {
        public UpdateWizardWindowController(Device device) : base(L10N.Localize("UpdateiOS_UserAction"), device, true) {
            AddController(new UpdateWizardChooseSystemViewController());
            AddController(new UpdateWizardConfirmationViewController());
        }
    }
}
