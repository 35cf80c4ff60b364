using System.Windows.Media;
using BetterDP;

namespace CydaTra.Wizards.Restore
{
	/// <summary>
	/// A row of the choose-data page. Dataset is the dataset's flag; the flags of unchecked rows
	/// make the mask of datasets left out of the restore.
	/// </summary>
	public class iOSDatasetItem : System.Windows.DependencyObject
	{
		static iOSDatasetItem()
		{
			DP.InitializeProperties(typeof(iOSDatasetItem));
		}

		[DP] public uint Dataset { get => this.Get<uint>(); set => this.Set(value); }
		[DP] public string Title { get => this.Get<string>(); set => this.Set(value); }
		[DP] public string Subtitle { get => this.Get<string>(); set => this.Set(value); }
		[DP] public ImageSource Icon { get => this.Get<ImageSource>(); set => this.Set(value); }
		[DP] public ulong Size { get => this.Get<ulong>(); set => this.Set(value); }
		[DP] public bool MustRestore { get => this.Get<bool>(); set => this.Set(value); }
		[DP] public bool IsChecked { get => this.Get<bool>(); set => this.Set(value); }
	}
}
