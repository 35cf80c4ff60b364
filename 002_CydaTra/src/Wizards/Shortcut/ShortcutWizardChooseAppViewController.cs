/*
 * Lets the user pick one of a connected iOS device's user apps that have file sharing enabled,
 * then adds a shortcut to that app's Documents folder. On activation the step asks the device's
 * app manager for its apps. Apps that are already known fill the list at once; otherwise an async
 * load runs, and its update notification, passed to the UI dispatcher, fills the list later. Items
 * sit in an observable collection shown through a default view sorted by title then subtitle,
 * which the toolbar search or a text box filters. A selected row enables the right button, which
 * creates the shortcut and advances the wizard.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using BetterDP;
using NORSANEX;
using CydaTra;
using ViewKit;

namespace CydaTra.Wizards.Shortcut
{
	public class ShortcutWizardAppItem
	{
		public String Title { get; set; }
		public String Subtitle { get; set; }
		public System.Windows.Media.ImageSource Icon { get; set; }
		public iOSApp App { get; set; }
		public Boolean IsSelected { get; set; }

		/// <summary>
		/// Trims and lower-cases the text with the current culture, then looks for it as a
		/// substring of the title or subtitle; null or blank text matches everything, e.g. " Mail "
		/// matches the title "Gmail".
		/// </summary>
		public Boolean Matches( String searchText )
		{
			if( searchText == null ) return true;
			searchText = searchText.Trim().ToLower( System.Globalization.CultureInfo.CurrentCulture );
			if( searchText.Length == 0 ) return true;
			if( Title?.ToLower( System.Globalization.CultureInfo.CurrentCulture ).Contains( searchText ) == true ) return true;
			if( Subtitle?.ToLower( System.Globalization.CultureInfo.CurrentCulture ).Contains( searchText ) == true ) return true;
			return false;
		}
	}

	public partial class ShortcutWizardChooseAppViewController: WizardWindowDelegate, IDisposable
	{
		static ShortcutWizardChooseAppViewController()
		{
			BetterDP.DP.InitializeProperties( typeof( ShortcutWizardChooseAppViewController ) );
		}

		public ShortcutWizardChooseAppViewController() : base()
		{
			_Apps = new ObservableCollection< ShortcutWizardAppItem >();
			_AppsCollectionView = CollectionViewSource.GetDefaultView( _Apps );
			// Changes to _Apps must happen on the UI thread because the bound view tracks them, so
			// the notification callback goes through Dispatcher.Invoke.
			_Observer = new NORSANEX.Notifications.GenericObserver( n =>
			{
				App.Current.Dispatcher.Invoke( () => 
				{
					_UpdateDidEnd( n );
				} ); 
			}, iOSAppManager.NotificationiOSAppsUpdate );
			// Sort keys are property names given as strings, so renaming Title or Subtitle would
			// silently drop the sort.
			_AppsCollectionView.SortDescriptions.Add( new System.ComponentModel.SortDescription( "Title", ListSortDirection.Ascending ) );
			_AppsCollectionView.SortDescriptions.Add( new System.ComponentModel.SortDescription( "Subtitle", ListSortDirection.Ascending ) );
			InitializeComponent();
		}
		~ShortcutWizardChooseAppViewController() { Dispose( false ); }
		public Boolean _Disposed { get; set; }
		public void Dispose() { Dispose( true ); GC.SuppressFinalize( this ); }
		public void Dispose( Boolean disposing )
		{
			if( _Disposed ) return;
			if( disposing )
			{
				if( _AppManager != null ) _AppManager.stopLoading();
				_Observer.RemoveAllNotifications();
			}
		}

		public override WizardWindowDelegate.BehaviorStyle Behavior { get { return WizardWindowDelegate.BehaviorStyle.Normal; } }

		#region DP _AppsCollectionView:CollectionView = null

		[DP] public ICollectionView _AppsCollectionView
		{
			get { return this.Get< ICollectionView >(); }
			set { this.Set( value ); }
		}

		#endregion

		/// <summary>
		/// The list is built only once, guarded by _Loaded. With no app manager, loading stops. A
		/// load already in progress reports through the observer. An empty app set starts a load,
		/// and a non-empty set fills the list at once.
		/// </summary>
		public override void DidBecomeActive()
		{
			if( Wizard == null ) return;
			_Loading = true;
			Title = L10N.Localize( "NewShortcut_UserAction" );
			Wizard.RightButtonText = L10N.Localize( "CreateShortcut_Title" );
			Wizard.RightButtonEnabled = false;
			Wizard.RightButtonCustomAction = () => _AddShortcut();
			var toolbar = Wizard.Adapter.Toolbar;
			// Paired with the removal in WillResignActive so handlers don't pile up across
			// activations.
			if( toolbar != null ) toolbar.OnSearch += OnSearch;
			if( !_Loaded )
			{
				_AppManager = Wizard.iOSDevice?.appManager();
				if( _AppManager == null )
				{
					_Loading = false;
					return;
				}
				if( _AppManager.loadingInProgress() == true ) return;
				if( _AppManager.userApps().count() == 0 )
				{
					_AppManager.getAppsASync();
				}
				else
				{
					_UpdateDidEnd( null );
				}
			}
		}

		private void OnSearch( String searchString )
		{
			var apps = _AppsCollectionView;
			if( apps == null ) return;
			if( searchString.Length > 0 ) apps.Filter = o => ( o as ShortcutWizardAppItem )?.Matches( searchString ) ?? false;
			else apps.Filter = null;
		}

		public override void WillResignActive()
		{
			var toolbar = Wizard?.Adapter.Toolbar;
			if( toolbar != null ) toolbar.OnSearch -= OnSearch;
		}

		public override string HelpURL() { return "https://vendor.example/guides/shortcuts?utm_medium=app"; }

		/// <summary>
		/// Returns quietly unless a row is selected and its app and the wizard's device exist; the
		/// path joins the app's bundle ID and the device UDID and ends in /Documents.
		/// </summary>
		private void _AddShortcut()
		{
			if( _ListView.SelectedItem is not ShortcutWizardAppItem item || item.App.IsNull() || Wizard == null || Wizard.Device.IsNull() ) return;
			var appPath = "storage://apps:" + item.App.bundleID() + "@" + Wizard.Device.udid() + "/Documents";
			ShortcutManager.getInstance()?.addShortcut( appPath, item.Title ?? "", item.App.iconPath() );
			Wizard.Next();
		}

		private iOSAppManager _AppManager { get; set; }
		private NORSANEX.Notifications.GenericObserver _Observer { get; set; }
		private ObservableCollection< ShortcutWizardAppItem > _Apps { get; set; }

		#region DP _Loading:Boolean = false

		[DP] public Boolean _Loading
		{
			get { return this.Get< Boolean >(); }
			set { this.Set( value ); }
		}

		#endregion

		#region DP _Loaded:Boolean = false

		[DP] public Boolean _Loaded
		{
			get { return this.Get< Boolean >(); }
			set { this.Set( value ); }
		}

		#endregion

		/// <summary>
		/// Called with null when the apps are already loaded, or through the observer. A
		/// notification is acted on only when its sender is this step's manager and its status info
		/// is the number 3. Only apps with file sharing enabled become rows.
		/// </summary>
		private void _UpdateDidEnd( NORSANEX.Notification notification )
		{
			if( _AppManager == null ) return;
			if( notification != null )
			{
				if( notification.Sender != _AppManager ) return;
				if( !notification.Infos.ContainsKey( NORSANEX.DatasetManager.NotificationInfoKeyStatus ) ) return;
				if( ( notification.Infos[ NORSANEX.DatasetManager.NotificationInfoKeyStatus ] as NORSANEX.NumberObject )?.int32Value() != 3 ) return;
			}
			foreach( NORSANEX.iOSApp app in _AppManager.userApps().allValues() )
			{
				if( app.fileSharingEnabled() )
				{
					var item = new ShortcutWizardAppItem { Title = app.displayName(), Subtitle = app.description(), Icon = ViewKit.Image.ImageNamed( app.iconPath() ), App = app };
					_Apps.Add( item );
				}
			}
			_Loading = false;
			_Loaded = true;
		}

		/// <summary>
		/// Replaces the filter with one that rereads the text box on each evaluation, without
		/// trimming; an empty box shows every row.
		/// </summary>
		private void _SearchStringChanged( Object sender, TextChangedEventArgs e )
		{
			if( sender is not System.Windows.Controls.TextBox field || _AppsCollectionView == null ) return;
			_AppsCollectionView.Filter = o =>
			{
				if( o is not ShortcutWizardAppItem item ) return false;
				if( field.Text.Length == 0 ) return true;
				if( ( item.Title?.ToLower().Contains( field.Text.ToLower() ) ) ?? false ) return true;
				if( ( item.Subtitle?.ToLower().Contains( field.Text.ToLower() ) ) ?? false ) return true;
				return false;
			};
		}

		private void _SelectionChanged( Object sender, SelectionChangedEventArgs e )
		{
			if( sender is not System.Windows.Controls.ListView listView || Wizard == null ) return;
			Wizard.RightButtonEnabled = ( listView.SelectedItem != null );
		}
	}
}
