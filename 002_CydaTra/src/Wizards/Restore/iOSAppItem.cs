using System.Windows.Media;
using BetterDP;
using NORSANEX;

namespace CydaTra.Wizards.Restore
{
	/// <summary>
	/// A row of the choose-apps page; unchecked apps are left out of the restore.
	/// </summary>
	public class iOSAppItem : System.Windows.DependencyObject
	{
		static iOSAppItem()
		{
			DP.InitializeProperties(typeof(iOSAppItem));
		}

		[DP] public iOSApp App { get => this.Get<iOSApp>(); set => this.Set(value); }
		[DP] public string Title { get => this.Get<string>(); set => this.Set(value); }
		[DP] public string Subtitle { get => this.Get<string>(); set => this.Set(value); }
		[DP] public ImageSource Icon { get => this.Get<ImageSource>(); set => this.Set(value); }
		[DP] public ulong Size { get => this.Get<ulong>(); set => this.Set(value); }
		[DP] public bool IsChecked { get => this.Get<bool>(); set => this.Set(value); }
	}
}
