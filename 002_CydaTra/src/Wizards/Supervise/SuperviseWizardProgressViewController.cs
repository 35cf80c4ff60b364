/*
 * Final page of the supervise wizard, which starts applying the chosen blueprint to the device.
 * When the page becomes active, it takes the BlueprintItem from UserInfo, closing the wizard if
 * there is none. It then starts a native operation by the blueprint's uid and hands that operation
 * to the base progress view.
 */
using System.Windows;
using System.Windows.Controls;

using ViewKit;
using NORSANEX;

namespace CydaTra.Wizards.Supervise
{
	public class SuperviseWizardProgressViewController : WizardWindowProgressViewController
	{
		public SuperviseWizardProgressViewController()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Left empty, so the base WillBecomeActive is not run for this page.
		/// </summary>
		public override void WillBecomeActive()
		{
		}

		public override void DidBecomeActive()
		{
			base.DidBecomeActive();

			if (Wizard?.UserInfo["blueprint"] as BlueprintItem is not BlueprintItem blueprintItem)
			{
				Wizard?.Close();
				return;
			}

            iOSDevice? device = Wizard?.iOSDevice;
            Title = L10N.Localize("SuperviseDevice_Title", "devicename", device?.displayName() ?? "");

			// The blueprint is identified by its native uid and logs go to the configured log
			// folder. If there is no device, op is null and nothing starts.
			Operation_SafePointer? op = device?.applyBlueprint(blueprintItem.norsanexBlueprint.uid(), NORSANEX.Config.Instance.logFolder(), true);
			Operation = op?.unsafePointer();
			// Operation is assigned before runASync starts it, so the base progress view already
			// holds the operation it reports on.
			op?.unsafePointer()?.runASync();
		}
	}
}
