/*
 * A device wrapper with a selection flag that allows selection for every device except classic
 * iPods.
 */
using System.Windows;
using BetterDP;

namespace CydaTra
{
	public class SelectableDeviceItem : DeviceItemWrapper
	{
		static SelectableDeviceItem() => DP.InitializeProperties(typeof(SelectableDeviceItem));

		protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
			
			if (e.Property.Name == nameof(DeviceItem))
			{
				// If DeviceItem is null, the ?. yields null, null == false is false, and selection
				// stays disallowed.
				AllowSelection = this.DeviceItem?.IsiPodClassic == false;
			}
		}
		
		[DP(DefaultValue=false)] public bool IsSelected { get { return this.Get<bool>("IsSelected"); } set { this.Set(value, "IsSelected"); } }
		[DP(DefaultValue=false)] public bool AllowSelection { get { return this.Get<bool>("AllowSelection"); } set { this.Set(value, "AllowSelection"); } }
	}
}
