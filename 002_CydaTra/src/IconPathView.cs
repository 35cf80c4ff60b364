/*
 * A user control that carries a title, path, icon and availability flag as dependency properties,
 * registered through DP.InitializeProperties in the static constructor before any instance is
 * built.
 */
using BetterDP;
using ViewKit;
using System.Windows.Media;
using System.Windows;
using System.Windows.Controls;

namespace CydaTra {
	public partial class IconPathView : UserControl {
		static IconPathView() {
			DP.InitializeProperties(typeof(IconPathView));
		}

		public IconPathView() {
			InitializeComponent();
		}

		[DP]
		public string Title {
			get => this.Get<string>();
			set => this.Set(value);
		}

		[DP]
		public string Path {
			get => this.Get<string>();
			set => this.Set(value);
		}

		[DP]
		public ImageSource Icon {
			get => this.Get<ImageSource>();
			set => this.Set(value);
		}

		/// <summary>
		/// IsAvailable reads true until a caller or binding sets it otherwise.
		/// </summary>
		[DP(DefaultValue = true)]
		public bool IsAvailable {
			get => this.Get<bool>();
			set => this.Set(value);
		}
	}
}
