using System.Windows.Media;
using BetterDP;

namespace CydaTra.Wizards.Erase;

/// <summary>
/// Warns that everything on the device will be erased; the right button moves on to the erase.
/// </summary>
public partial class EraseWizardConfirmViewController : WizardWindowDelegate
{
	static EraseWizardConfirmViewController()
	{
		DP.InitializeProperties(typeof(EraseWizardConfirmViewController));
	}

	public EraseWizardConfirmViewController()
	{
		InitializeComponent();
	}

	[DP] public ImageSource Icon { get => this.Get<ImageSource>(); set => this.Set(value); }
	[DP] public string InfoText { get => this.Get<string>(); set => this.Set(value); }

	public override void DidBecomeActive()
	{
		base.DidBecomeActive();
		if (Wizard == null)
		{
			return;
		}
		var deviceName = Wizard.Device?.displayName() ?? "";
		Title = L10N.Localize("EraseAllContent_UserAction");
		InfoText = L10N.Localize("EraseAllConfirm1_Info", "devicename", deviceName);
		Icon = ViewKit.Image.ImageNamed((Wizard.Device?.productType().Contains("iPad") ?? false) ? "WizardErase_iPad" : "WizardErase_iPhone");
		Wizard.RightButtonText = L10N.Localize("EraseAllContent_UserAction");
	}
}
