using System.Windows.Controls;
using BetterDP;

namespace CydaTra.Wizards
{
	/// <summary>
	/// The two-line title a wizard puts in a device toolbar: the wizard title, then the page title.
	/// </summary>
	public partial class WizardTitleViewController : UserControl
	{
		static WizardTitleViewController()
		{
			DP.InitializeProperties(typeof(WizardTitleViewController));
		}

		public WizardTitleViewController()
		{
			InitializeComponent();
		}

		[DP] public string Title1 { get => this.Get<string>(); set => this.Set(value); }
		[DP] public string Title2 { get => this.Get<string>(); set => this.Set(value); }
	}
}
