/*
 * Closing notice page placed after the extract progress page; when it becomes active it sets the
 * title and the OK and Cancel texts, and its Cancel closes the whole wizard.
 */
using System.Windows;
using ValueTransformers;
using NORSANEX;
using Functional;

namespace CydaTra.Wizards.ManageApps
{
    public partial class ManageAppsWizardExtractConfirmViewController : WizardWindowDelegate
    {

        #region Behavior
        public override BehaviorStyle Behavior
        {
            get { return BehaviorStyle.Normal; }
        }
        #endregion

        public ManageAppsWizardExtractConfirmViewController()
        {
            InitializeComponent();
        }

        #region WizardWindowDeleguate

        public override void DidBecomeActive()
        {
            // Unlike the sibling pages, base runs before the check for a missing wizard.
            base.DidBecomeActive();

            if (Wizard == null)
            {
                // Not initialized
                return;
            }

            Wizard.RightButtonText = "OK_UserReply".Localize();
            Wizard.LeftButtonText = "Cancel_UserAction".Localize();
            Title = "ImportantNotice_Title".Localize();

            // Only the left action is replaced; the right button keeps the wizard's own behaviour.
            Wizard.LeftButtonCustomAction = Cancel;
        }

        void Cancel()
        {
            Wizard?.Close();
        }

        #endregion
    }
}
