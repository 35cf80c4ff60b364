using BetterDP;
using NORSANEX;

namespace CydaTra.Wizards.DetectSpyware;

/// <summary>
/// First step of the spyware wizard: tells what the scan does and links to the guide.
/// </summary>
public partial class DetectSpywareWizardInfoViewController : WizardWindowDelegate
{
	static DetectSpywareWizardInfoViewController()
	{
		DP.InitializeProperties(typeof(DetectSpywareWizardInfoViewController));
	}

	public DetectSpywareWizardInfoViewController()
	{
		InitializeComponent();
	}

	[DP] public string InfoText { get => this.Get<string>(); set => this.Set(value); }

	public override void DidBecomeActive()
	{
		base.DidBecomeActive();
		Title = L10N.Localize("DetectSpyware_Title");
		InfoText = L10N.Localize("DiscoverSpyware_Label");
	}

	private void LearnMore_Click(object sender, System.Windows.RoutedEventArgs e)
	{
		if (Wizard?.HelpURL is string url)
		{
			NORSANEX.Helpers.URL.OpenInBrowser(url);
		}
	}
}
