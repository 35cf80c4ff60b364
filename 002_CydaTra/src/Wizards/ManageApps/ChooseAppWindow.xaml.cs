/*
 * Lets the user pick one or more apps from a list that is loaded in the background and returns the
 * choice through the onChooseApps callback. The constructor builds a filtered collection view over
 * _appItems, hides the list and disables Done, then starts LoadAsync. LoadAsync runs the supplied
 * block on a worker task and hands the result back to the UI thread, which fills _appItems and
 * shows the list. Typing in the search box re-runs _Filter over the view. Selection changes enable
 * Done; Done passes the chosen apps to the callback, and Cancel passes null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Threading;
using CydaTra.Helpers;
using NORSANEX;
using NORSANEX.Helpers;
using JetBrains.Annotations;
using ViewKit;
using Functional;

namespace CydaTra.Wizards.ManageApps {
	public partial class ChooseAppWindow : RoundedWindow {

		// NOTICE: Limit to 1 call to LoadAsync per window in order to use properties

		public delegate void OnChooseApps ( List<iOSApp> apps );
		/// <summary>
		/// Called after the window closes: with the selected apps from Done, or with null from
		/// Cancel, so a caller can tell a cancel from a choice.
		/// </summary>
		public OnChooseApps onChooseApps = null;

		private string _helpURL;
		private ObservableCollection<iOSAppDisplayItem> _appItems = new ObservableCollection<iOSAppDisplayItem> ();
		private string _searchString = "";

		public ChooseAppWindow ( bool multipleSelection, Func<List<iOSApp>> asyncLoadBlock ) {
			DataContext = this;
			// The view wraps _appItems, so items added later by LoadApps show up filtered without
			// rebinding.
			AppsCollectionView = CollectionViewSource.GetDefaultView(_appItems);
			AppsCollectionView.Filter = this._Filter;

			this.InitializeComponent();
			// This must come after InitializeComponent, because the HelpURL setter touches
			// HelpButton, which only exists once the XAML is loaded; a null value hides the
			// button.
			this.HelpURL = null;
			this.DoneButton.IsEnabled = false;
			// The list stays hidden until LoadAsync has filled it.
			this.AppsListView.Visibility = Visibility.Hidden;
			if ( multipleSelection ) {
				this.AppsListView.SelectionMode = SelectionMode.Multiple;
			}

			this.LoadAsync(asyncLoadBlock);
		}

		/// <summary>
		/// Adds one display item per app with its icon loaded; it must run on the UI thread because
		/// _appItems is bound to the list.
		/// </summary>
		private void LoadApps (List<iOSApp> apps) {
			foreach ( iOSApp app in apps ) {
				var item = new iOSAppDisplayItem(app, dontLoadIcon: false);
				_appItems.Add(item);
			}
		}

		/// <summary>
		/// asyncLoadBlock runs on a thread-pool task so a slow load does not block the window;
		/// Dispatcher.Invoke brings the result back to the UI thread before _appItems and IsLoading
		/// are touched.
		/// </summary>
		private void LoadAsync (Func<List<iOSApp>> asyncLoadBlock) {
			IsLoading = true;
			var task = System.Threading.Tasks.Task.Factory.StartNew(() => {
				var apps = asyncLoadBlock.Invoke();
				this.Dispatcher.Invoke(() => {
					this.LoadApps(apps);
					this.IsLoading = false;
					this.AppsListView.Visibility = Visibility.Visible;
				});
			});
		}

		/// <summary>
		/// Keeps an item only if its FullTextIndex contains the current search text as tested by
		/// CaseInsensitiveContains; items with no index, and anything that is not an
		/// iOSAppDisplayItem, are hidden.
		/// </summary>
		private bool _Filter ( object o ) {
			if ( !(o is iOSAppDisplayItem item) ) {
				return false;
			}
			return item?.FullTextIndex?.CaseInsensitiveContains(_searchString) ?? false;
		}

		public string HelpURL {
			get => _helpURL;
			// An empty or null URL hides the help button, and any other value shows it.
			set {
				if ( value == null || value.Length == 0 ) {
					this.HelpButton.Visibility = Visibility.Hidden;
				}
				else {
					this.HelpButton.Visibility = Visibility.Visible;
				}
				_helpURL = value;
			}
		}
		/// <summary>
		/// Registered as a dependency property so XAML bindings to AppsCollectionView pick up the
		/// view set in the constructor.
		/// </summary>
		static DependencyProperty __AppsCollectionViewProperty = DependencyProperty.Register("AppsCollectionView", typeof(ICollectionView), typeof(ChooseAppWindow), new PropertyMetadata(null));
		ICollectionView AppsCollectionView {
			get => (ICollectionView)this.GetValue(__AppsCollectionViewProperty);
			set => this.SetValue(__AppsCollectionViewProperty, value);
		}

		static DependencyProperty __IsLoadingProperty = DependencyProperty.Register("IsLoading", typeof(bool), typeof(ChooseAppWindow), new PropertyMetadata(false));
		bool IsLoading {
			get => (bool)this.GetValue(__IsLoadingProperty);
			set => this.SetValue(__IsLoadingProperty, value);
		}

		private void DoneButton_Click ( object sender, RoutedEventArgs e ) {
			e.Handled = true;

			var selected = new List<iOSApp>();
			e.Handled = true;

			// Items without an iOSApp are skipped, so the list passed on can be shorter than the
			// selection.
			var selectedItems = this.AppsListView.SelectedItems;
			if ( selectedItems != null && selectedItems.Count > 0 ) {
				foreach ( var selectedItem in selectedItems ) {
					if( ( selectedItem as iOSAppDisplayItem )?.iOSApp is iOSApp app ) {
						selected.Add(app);
					}
				}
			}
			this.Close();

			this.onChooseApps?.Invoke(selected);
		}

		private void CancelButton_Click ( object sender, RoutedEventArgs e ) {
			e.Handled = true;
			this.Close();
			this.onChooseApps?.Invoke(null);
		}

		private void AppsListView_SelectionChanged ( object sender, SelectionChangedEventArgs e ) {
			e.Handled = true;
			// Done is enabled only while at least one item is selected.
			var selectedItems = this.AppsListView.SelectedItems;
			if ( selectedItems != null && selectedItems.Count > 0 ) {
				this.DoneButton.IsEnabled = true;
			}
			else {
				this.DoneButton.IsEnabled = false;
			}
		}

		private void HelpButton_Click ( object sender, RoutedEventArgs e ) {
			e.Handled = true;
			if ( this.HelpURL != null && this.HelpURL.Length > 0 ) {
				URL.OpenInBrowser(this.HelpURL);
			}
		}

		/// <summary>
		/// Stores the new text and refreshes the view so _Filter is re-evaluated against it for
		/// every item.
		/// </summary>
		private void TextBox_TextChanged ( object sender, TextChangedEventArgs e ) {
			if ( !(sender is TextBox textBox) ) {
				return;
			}

			_searchString = textBox.Text;
			this.AppsCollectionView.Refresh();

			e.Handled = true;
		}

	}

}
