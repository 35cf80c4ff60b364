/*
 * Searches the store for apps as the user types and lets them download results into the library. A
 * 500 ms timer polls the search box and starts a search only after typing pauses, running the
 * store query on a worker task and dropping results that a newer query has overtaken. Results
 * become iOSAppDisplayItem rows, and any download already in progress is attached to its row. An
 * observer for operation progress and end notifications updates the matching row on the UI thread.
 * Closing the window stops the timer and the observer.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;
using CydaTra.Helpers;
using BetterDP;
using NORSANEX;
using DateTime = System.DateTime;
using NORSANEX.Helpers;
using NORSANEX.Notifications;
using Functional;
using ViewKit;

namespace CydaTra.Wizards.ManageApps {
	public partial class ManageAppsSearchWindowController : RoundedWindow {

		/// <summary>
		/// Registers the BetterDP-backed properties, such as ShowNoResults, before any instance is
		/// created.
		/// </summary>
		static ManageAppsSearchWindowController () {
			DP.InitializeProperties(typeof(ManageAppsSearchWindowController));
		}

		public ManageAppsSearchWindowController ( iOSAppDownloadManager manager ) {
			this._manager = manager;
			this.DataContext = this;
			this.AppsCollectionView = CollectionViewSource.GetDefaultView(this._appItems);
			// InfoLabel is a plain property with no change notification, so it has to be set
			// before InitializeComponent evaluates the bindings.
			this.InfoLabel = StringTemplate.replace(L10N.Localize("AddAppFromAppStore_Info"), "appleid", this._manager.appleID());

			this.InitializeComponent();

			this._timer = new DispatcherTimer() { Interval = TimeSpan.FromMilliseconds(500) };
			this._timer.Tick += this.Timer_Tick;
			this._timer.Start();

			// Progress and end notifications for operations are routed through DispatchNotif to
			// update the rows.
			this._observer = new GenericObserver(this.DispatchNotif, new string[] {
			LegacyOperation.NotificationOperationInProgress,
			LegacyOperation.NotificationOperationEnded});

			this.SearchField.Focusable = true;
			FocusManager.SetFocusedElement(ParentGrid, this.SearchField);
		}

		private ObservableCollection<iOSAppDisplayItem> _appItems = new ObservableCollection<iOSAppDisplayItem>();

		/// <summary>
		/// For each result, asks the manager whether a download operation already exists; if that
		/// operation is running or waiting, the row switches to its download state straight away.
		/// </summary>
		private void LoadApps ( iOSApp_ObjectVector apps ) {
			foreach ( iOSApp app in apps ) {
				bool bOverridesOngoingDownload = true;
				var item = new iOSAppDisplayItem(app, dontLoadIcon: false) { IsDownloaded = false };
				// bOverridesOngoingDownload is passed by reference as true, and its value after
				// the call is not read.
				LegacyOperation op = _manager.getDownloadOperation(new iOSApp_SafePointer(app), ref bOverridesOngoingDownload).unsafePointer();
				if ( op != null ) {
					if ( op.status () == LegacyOperation.Status.StatusRunning || op.status () == LegacyOperation.Status.StatusWaiting ) {
						item.DownloadDidStart(op);
					}
				}
				this._appItems.Add(item);
			}
			// An empty result set shows the no-results state.
			this.ShowNoResults = this._appItems.Count <= 0;
		}

		public bool DidAddApps { get; private set; }

		public string InfoLabel { get; set; }

		static DependencyProperty __AppsCollectionViewProperty = DependencyProperty.Register("AppsCollectionView", typeof(ICollectionView), typeof(ManageAppsSearchWindowController), new PropertyMetadata(null));
		ICollectionView AppsCollectionView {
			get => (ICollectionView)this.GetValue(__AppsCollectionViewProperty);
			set => this.SetValue(__AppsCollectionViewProperty, value);
		}

		static DependencyProperty __ShowResultsProperty = DependencyProperty.Register("ShowResults", typeof(bool), typeof(ManageAppsSearchWindowController), new PropertyMetadata(false));
		bool ShowResults {
			get => (bool)this.GetValue(__ShowResultsProperty);
			set => this.SetValue(__ShowResultsProperty, value);
		}
		[BetterDP.DP] public bool ShowNoResults {
			get { return this.Get<bool>(); }
			set { this.Set(value); }
		}

		static DependencyProperty __IsLoadingProperty = DependencyProperty.Register("IsLoading", typeof(bool), typeof(ManageAppsSearchWindowController), new PropertyMetadata(false));
		bool IsLoading {
			get => (bool)this.GetValue(__IsLoadingProperty);
			set => this.SetValue(__IsLoadingProperty, value);
		}

		private string _lastSearchString = "";
		private readonly object _lock = new object();

		/// <summary>
		/// Locked because StartSearchWithQuery writes it on the UI thread while the search task
		/// reads it on a worker thread.
		/// </summary>
		private string LastSearchString {
			get { lock (this._lock) { return this._lastSearchString; }}
			set { lock (this._lock) { this._lastSearchString = value; }}
		}

		/// <summary>
		/// Starts a search only when the text is non-empty, differs from the last query and has not
		/// changed for 500 ms. For example, a keystroke at 1000 ms followed by a tick at 1300 is
		/// skipped (300 &lt; 500), while a tick at 1800 searches (800 ms).
		/// </summary>
		private void Timer_Tick ( object sender, EventArgs e ) {
			if ( this.SearchField.Text.Length == 0 ) {
				return;
			}
			if ( this.SearchField.Text == this.LastSearchString ) {
				return;
			}
			if ( TimeNowMS() - this._lastSearchInputTime < 500 ) {
				return;
			}
			this.StartSearchWithQuery(this.SearchField.Text);
		}

		/// <summary>
		/// Wall-clock milliseconds; only differences between two readings are used.
		/// </summary>
		private long TimeNowMS () {
			long now = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
			return now;
		}

		private void StartSearchWithQuery ( string searchQuery ) {
			// The query is recorded before the task starts, so an earlier task still running sees
			// a different LastSearchString and discards its results.
			this.LastSearchString = searchQuery;
			this.ShowResults = searchQuery.Length > 0;
			this._appItems.Clear();
			if ( searchQuery.Length == 0 ) {
				return;
			}
			this.IsLoading = true;
			var task = System.Threading.Tasks.Task.Factory.StartNew(() => {
				// Asks the store for at most 10 apps in the account's storefront.
				iOSApp_ObjectVector apps = this._manager?.searchAppsOniTunes(searchQuery, this._manager.appleStoreFrontID(), 10, new Error_OptionalOutParameter());
				if ( LastSearchString != searchQuery || apps == null ) {
					return;
				}
				this.Dispatcher.Invoke(() => {
					this.LoadApps(apps);
					this.IsLoading = false;
					this._loadedApps = apps;
				});
			});
		}
		private long _lastSearchInputTime;
		private GenericObserver _observer;
		private iOSAppDownloadManager _manager;
		private DispatcherTimer _timer;
		private iOSApp_ObjectVector _loadedApps;

		/// <summary>
		/// Notifications may arrive off the UI thread, and the rows are dependency objects tied to
		/// it, so handling is marshalled through the dispatcher.
		/// </summary>
		private void DispatchNotif ( Notification notif ) {
			Dispatcher.Invoke(() => {
				this.HandleDownloadNotif(notif);
			});
		}

		private void HandleDownloadNotif ( Notification notif ) {
			var operation = notif.Sender?.ConvertToType<LegacyOperation>();
			// Operations whose type() is 0 are ignored.
			if ( operation == null || operation.type() == 0 ) {
				return;
			}

			iOSAppDisplayItem found = null;
			// Finds the row that owns the notifying operation by comparing DownloadOperation with
			// ==; if no row owns it, nothing happens.
			foreach ( iOSAppDisplayItem item in this.AppsListView.Items.CompactMap<iOSAppDisplayItem>()) {
				if ( item.DownloadOperation == operation ) {
					found = item;
					break;
				}
			}
			if ( found == null ) {
				return;
			}
			if ( notif.Name == LegacyOperation.NotificationOperationEnded ) {
				found.DownloadDidEnd();
			}
			else {
				found.DownloadDidProgress((float)operation.progressBarCurrentValue());
			}
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage ( "Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode" )]
		private void Window_Closed ( object sender, EventArgs e ) {
			this._timer?.Stop();
			this._timer = null;
			this._observer?.RemoveAllNotifications();
			this._observer = null;
		}

		private void TextBox_TextChanged ( object sender, TextChangedEventArgs e ) {
			// Each edit stamps the time that Timer_Tick compares against; clearing the field hides
			// the results at once, since Timer_Tick ignores empty text.
			this._lastSearchInputTime = TimeNowMS();
			if ( this.SearchField.Text.Length <= 0 ) {
				this.ShowResults = false;
			}
		}

		private void DownloadButton_Click ( object sender, RoutedEventArgs e ) {
			// Finds the row whose button was clicked and starts a download into the library that
			// keeps earlier versions. DidAddApps is set only if the manager returns an operation.
			var item = this.AppsListView.GetDataObject<iOSAppDisplayItem>((DependencyObject)sender);
			var op = _manager.downloadAppToLibrary(new iOSApp_SafePointer(item.iOSApp), keepPreviousVersions: true).unsafePointer();
			if ( op != null ) {
				item.DownloadDidStart(op);
				this.DidAddApps = true;
			}
			e.Handled = true;
		}

		private void DoneButton_Click ( object sender, RoutedEventArgs e ) {
			e.Handled = true;
			this.Close();
		}

		private void HelpButton_Click ( object sender, RoutedEventArgs e ) {
			e.Handled = true;
			URL.OpenInBrowser("https://help.example/guides/how-to-manage-apps-without-itunes?utm_medium=app#appstore");
		}

	}

}
