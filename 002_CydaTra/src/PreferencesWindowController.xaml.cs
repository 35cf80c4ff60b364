/*
 * A preferences window that lists PreferencesItem pages in a sidebar, shows the chosen page's
 * control and sizes itself to it. Once initialized it fills the sidebar, routes selections into
 * SelectedItem and CurrentController, and selects the first item; hiding clears CurrentController
 * and showing again restores the selected page. Closing is cancelled: settings are saved and the
 * window only hides, so the same instance is reused.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using ViewKit;
using Settings = CydaTra.Properties.Settings;
using ComponentModel = System.ComponentModel;
using Interop = System.Windows.Interop;
using BetterDP;
using Controls = System.Windows.Controls;

namespace CydaTra {
	public partial class PreferencesWindowController: RoundedWindow {
		readonly List<PreferencesItem> Items;
		
		[DP]
		public Controls.UserControl CurrentController {
			get => this.Get<Controls.UserControl>();
			set => this.Set(value);
		}

		[DP]
		public PreferencesItem SelectedItem {
			get => this.Get<PreferencesItem>();
			set => this.Set(value);
		}

		static PreferencesWindowController() {
			DP.InitializeProperties(typeof(PreferencesWindowController));
		}

		public PreferencesWindowController(List<PreferencesItem> items) {
			Items = items;

			// Subscribing before InitializeComponent lets WindowDidInitialized run when
			// initialization completes.
			Initialized += WindowDidInitialized;
			IsVisibleChanged += WindowVisibilityChanged;
			Closing += WindowWillClose;

			InitializeComponent();
		}

		/// <summary>
		/// ensures the window handle is created
		/// </summary>
		public void InitHwnd() {
			var helper = new Interop.WindowInteropHelper(this);
			helper.EnsureHandle();
		}

		public void SelectItemWithTitle(string title) {
			Sidebar.SelectItemWithTitle(title);
		}
		
		void WindowVisibilityChanged(object sender, DependencyPropertyChangedEventArgs e) {
			if (IsVisible) {
				if (CurrentController == null) {
					var item = SelectedItem;
					if (item != null) {
						ShowController(item.Controller);
					}
				}
			} else {
				CurrentController = null;
			}
		}

		private void ShowController(Controls.UserControl controller) {
			CurrentController = controller;
			// The height is computed on Loaded, once the control has been measured; the handler
			// detaches itself after its first run.
			controller.Loaded += Controller_Loaded;
		}

		private void Controller_Loaded(object sender, RoutedEventArgs e) {
			if(CurrentController is { } controller) {
				controller.Loaded -= Controller_Loaded;
				// Adds 105 to the measured height, then clamps to at least 550 and at most the
				// work area: a 300 control gives 405, raised to 550; a 900 control gives 1005,
				// capped at 1000 on a 1000-high work area.
				var desiredHeight = controller.DesiredSize.Height + 105d;
				desiredHeight = Math.Max(desiredHeight, 550d);
				if (SystemParameters.WorkArea.Height > 0d) {
					desiredHeight = Math.Min(desiredHeight, SystemParameters.WorkArea.Height);
				}
				Height = desiredHeight;
			}
		}

		void WindowDidInitialized(object sender, EventArgs e) {
			Initialized -= WindowDidInitialized;

			Sidebar.SetItems(Items);

			Sidebar.OnSelect += o => {
				// Selections that are not PreferencesItem are ignored.
				if (!(o is PreferencesItem item)) return;
				SelectedItem = item;
				ShowController(item.Controller);
			};
			Sidebar.SelectFirstItem();
		}

		void WindowWillClose(object sender, ComponentModel.CancelEventArgs e) {
			Settings.Default.Save();
			e.Cancel = true;
			Hide();
		}
	}
}
