/*
 * Describes one preferences page: the title, subtitle, icons, accessory text and status shown for
 * it in a list, plus the UserControl displayed when it is chosen. All of these are dependency
 * properties registered in the static constructor.
 */
using ViewKit;
using System.Windows;
using System.Windows.Controls;
using BetterDP;

namespace CydaTra {
	public class PreferencesItem : DependencyObject, IDisplayable {
		static PreferencesItem() {
			DP.InitializeProperties(typeof(PreferencesItem));
		}

		public PreferencesItem(string title, UISymbol icon, UserControl controller) {
			Title = title;
			Icon = icon;
			Controller = controller;
		}

		/// <summary>
		/// The empty default only matters if a caller clears Title, since the constructor always
		/// assigns the given title.
		/// </summary>
		[DP(DefaultValue = "")]
		public string Title {
			get => this.Get<string>();
			set => this.Set(value);
		}

		[DP]
		public string Subtitle {
			get => this.Get<string>();
			set => this.Set(value);
		}

		[DP]
		public UISymbol Icon {
			get => this.Get<UISymbol>();
			set => this.Set(value);
		}

		[DP]
		public UISymbol SelectedIcon {
			get => this.Get<UISymbol>();
			set => this.Set(value);
		}

		[DP]
		public UISymbol AccessoryIcon {
			get => this.Get<UISymbol>();
			set => this.Set(value);
		}
		
		[DP]
		public string AccessoryText {
			get => this.Get<string>();
			set => this.Set(value);
		}

		/// <summary>
		/// Status is nullable and starts as null until a caller assigns one.
		/// </summary>
		[DP(DefaultValue = null)]
		public ViewKit.DisplayableStatus? Status {
			get => this.Get<ViewKit.DisplayableStatus?>();
			set => this.Set(value);
		}

		[DP]
		public UserControl Controller {
			get => this.Get<UserControl>();
			set => this.Set(value);
		}
	}
}
