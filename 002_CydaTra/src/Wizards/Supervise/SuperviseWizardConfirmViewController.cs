/*
 * Confirmation page of the supervise wizard. The user types a verification string, and the Next
 * button is enabled only while the text matches one of two accepted strings. Pressing Next reads
 * the blueprint from the wizard's UserInfo and sets EraseDevice according to which string matched.
 * The blueprint is saved as a temporary blueprint only when that value changed, and then the
 * wizard advances.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace CydaTra.Wizards.Supervise
{
	public partial class SuperviseWizardConfirmViewController : WizardWindowDelegate
	{
		public override BehaviorStyle Behavior
		{
			get { return BehaviorStyle.Normal; }
		}
		
		/// <summary>
		/// Typing this string confirms that the device will be erased.
		/// </summary>
		string _verifString = "42";
		public readonly static DependencyProperty IconProperty = DependencyProperty.Register("Icon", typeof(ImageSource), typeof(SuperviseWizardConfirmViewController), new PropertyMetadata(null));
		public ImageSource Icon { get { return GetValue(IconProperty) as ImageSource; } set { SetValue(IconProperty, value); } }
		
		public readonly static DependencyProperty InfoTextProperty = DependencyProperty.Register("InfoText", typeof(string), typeof(SuperviseWizardConfirmViewController), new PropertyMetadata(""));
		public string InfoText { get { return (string)GetValue(InfoTextProperty); } set { SetValue(InfoTextProperty, value); } }
		/// <summary>
		/// This second accepted string also enables Next, but it leads _NextClicked to set
		/// EraseDevice to false.
		/// </summary>
		string _bypassString = "Please iMazing";

		public readonly static DependencyProperty VerificationTextProperty = DependencyProperty.Register("VerificationText", typeof(string), typeof(SuperviseWizardConfirmViewController),
		new PropertyMetadata("", (DependencyObject o, DependencyPropertyChangedEventArgs e) =>
		{
			// Runs on every text change. Any text other than the two accepted strings disables the
			// Next button again.
			SuperviseWizardConfirmViewController vc = o as SuperviseWizardConfirmViewController;
			if (vc == null || vc.Wizard == null)
				return;

			string newString = e.NewValue as string;
			if (newString == vc._verifString)
			{
				vc.Wizard.RightButtonEnabled = true;
			}
			else if (newString == vc._bypassString)
			{
				vc.Wizard.RightButtonEnabled = true;
			}
			else
			{
				vc.Wizard.RightButtonEnabled = false;
			}
		
		}));
		public string VerificationText { get { return (string)GetValue(VerificationTextProperty); } set { SetValue(VerificationTextProperty, value); } }

		public SuperviseWizardConfirmViewController()
		{
			InitializeComponent();
		}

		public override void DidBecomeActive()
		{
			if (Wizard == null)
				return;

            var deviceName = Wizard.Device?.displayName() ?? "";
			Title = L10N.Localize("SuperviseDevice_Title", "devicename", deviceName);
			InfoText = L10N.Localize("EraseAllConfirm1_Info", "devicename", deviceName);

			// Next starts disabled until the text matches. The custom action replaces the wizard's
			// default Next handling.
			Wizard.RightButtonEnabled = false;
			Wizard.RightButtonCustomAction = _NextClicked;

            // If there is no device, the check evaluates to false and the iPhone icon is used.
            if (Wizard.Device?.productType().Contains("iPad") ?? false)
			{
				Icon = ViewKit.Image.ImageNamed("WizardErase_iPad");
			}
			else
			{
				Icon = ViewKit.Image.ImageNamed("WizardErase_iPhone");
			}
		}

		void _NextClicked()
		{
			// Without a BlueprintItem in UserInfo, pressing Next does nothing.
			if (Wizard?.UserInfo["blueprint"] as BlueprintItem is not BlueprintItem blueprintItem)
				return;
			
			bool oldValue = blueprintItem.EraseDevice;
			if (VerificationText == _verifString)
			{
				blueprintItem.EraseDevice = true;
			}
			else if (VerificationText == _bypassString)
			{
				blueprintItem.EraseDevice = false;
			}
			else
				return;

			// Saving only on a change avoids rewriting the temporary blueprint when EraseDevice
			// already has the chosen value.
			if (oldValue != blueprintItem.EraseDevice)
				blueprintItem.Save(true);

			Wizard?.Next();
		}
	}
}
