/*
 * Introductory page of the supervise wizard: it titles itself with the device name and opens the
 * wizard's help URL when Learn More is clicked.
 */
using System.Windows;
using System.Windows.Controls;

using NORSANEX;

namespace CydaTra.Wizards.Supervise
{
	public partial class SuperviseWizardInfoViewController : WizardWindowDelegate
	{
		public override BehaviorStyle Behavior
		{
			get { return BehaviorStyle.Normal; }
		}

		public SuperviseWizardInfoViewController()
		{
			InitializeComponent();
		}

		public override void WillBecomeActive()
		{
			base.WillBecomeActive();

            // If there is no device, the title set by the page itself is left as it is.
            iOSDevice? device = Wizard?.iOSDevice;
			if (device != null)
			{
				Title = L10N.Localize("SuperviseDevice_Title", "devicename", device.displayName());
			}
		}

		void LearnMore_Click(object sender, RoutedEventArgs e)
		{
            // Nothing opens unless HelpURL holds a string.
            if (Wizard?.HelpURL is string urlString)
            {
                NORSANEX.Helpers.URL.OpenInBrowser(urlString);
            }
		}
	}
}
