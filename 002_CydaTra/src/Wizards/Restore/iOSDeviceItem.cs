using System.Windows.Media;
using BetterDP;
using NORSANEX;

namespace CydaTra.Wizards.Restore
{
	/// <summary>
	/// A target device row of the restore and transfer wizards; the pages fill it from the device
	/// and pass the checked rows on in the wizard's UserInfo under "SelectedDevices".
	/// </summary>
	public class iOSDeviceItem : System.Windows.DependencyObject
	{
		static iOSDeviceItem()
		{
			DP.InitializeProperties(typeof(iOSDeviceItem));
		}

		[DP] public iOSDevice iOSDevice { get => this.Get<iOSDevice>(); set => this.Set(value); }
		/// <summary>
		/// The live device behind an archive, used for icons, descriptions and version checks.
		/// </summary>
		[DP] public iOSDevice RealDevice { get => this.Get<iOSDevice>(); set => this.Set(value); }
		[DP] public string Title { get => this.Get<string>(); set => this.Set(value); }
		[DP] public string Subtitle { get => this.Get<string>(); set => this.Set(value); }
		[DP] public string VersionWarningText { get => this.Get<string>(); set => this.Set(value); }
		[DP] public ImageSource Icon { get => this.Get<ImageSource>(); set => this.Set(value); }
		[DP] public ImageSource StatusIcon { get => this.Get<ImageSource>(); set => this.Set(value); }
		[DP] public Device.ReachabilityStatus ReachabilityStatus { get => this.Get<Device.ReachabilityStatus>(); set => this.Set(value); }
		[DP] public bool FindMyiPhoneEnabled { get => this.Get<bool>(); set => this.Set(value); }
		[DP] public bool CanRestore { get => this.Get<bool>(); set => this.Set(value); }
		[DP] public bool IsChecked { get => this.Get<bool>(); set => this.Set(value); }
	}
}
