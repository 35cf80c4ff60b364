/*
 * Wraps one settings page as a sidebar entry with bindable title, icons and status. The
 * constructor copies the entry's title onto the page. If the page can report on/off changes, the
 * constructor registers RefreshStatusIcon with it, so the entry's Status follows the page.
 */
using System.Windows;
using BetterDP;
using ViewKit;

namespace CydaTra
{
	class DeviceSettingItem : DependencyObject, IDisplayable
	{
		public IDeviceSetting Controller { get; private set; }
		
		static DeviceSettingItem()
		{
			DP.InitializeProperties(typeof(DeviceSettingItem));
		}

		public DeviceSettingItem(string title, UISymbol icon, IDeviceSetting controller)
		{
			Title = title;
			Controller = controller;
			Icon = icon;
			// Runs after Title is assigned above, so the page receives the entry's title rather
			// than null.
			Controller.Title = Title;
			if (Controller is ISwitchable switchable)
			{
				switchable.OnStatusChanged(RefreshStatusIcon);
			}
		}

		public void RefreshStatusIcon()
		{
			if (Controller is { } controller)
			{
				Status = controller.GetStatus();
			}
		}

		[DP] public string Title { get => this.Get<string>(); set => this.Set(value); }
		[DP] public string Subtitle { get => this.Get<string>(); set => this.Set(value); }
		[DP] public UISymbol Icon { get => this.Get<UISymbol>(); set => this.Set(value); }
		[DP] public UISymbol SelectedIcon { get => this.Get<UISymbol>(); set => this.Set(value); }
		[DP] public UISymbol AccessoryIcon { get => this.Get<UISymbol>(); set => this.Set(value); }
		[DP] public string AccessoryText { get => this.Get<string>(); set => this.Set(value); }
		/// <summary>
		/// Nullable to match what GetStatus returns; it starts as Off until RefreshStatusIcon first
		/// runs.
		/// </summary>
		[DP(DefaultValue = DisplayableStatus.Off)] public DisplayableStatus? Status { get => this.Get<DisplayableStatus?>(); set => this.Set(value); }
	}
}
