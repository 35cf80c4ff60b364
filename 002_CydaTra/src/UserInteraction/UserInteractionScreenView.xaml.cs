/*
 * WPF page that shows a ScreenData's HTML and turns link clicks into actions. Setting ScreenData
 * copies its htmlURL into ScreenURL, and for the buy screen it also subscribes to toolkit config
 * changes. The navigation handler lets only the screen's own URL load. Closing runs CloseCallback
 * and clears ScreenData, which also drops the subscription.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

using NORSANEX;

using CydaTra.Base;
using CydaTra.Helpers;

namespace CydaTra.UserInteraction
{
	public partial class UserInteractionScreenView : Page
	{
		public static DependencyProperty ScreenURLProperty = DependencyProperty.Register(
				"ScreenURL",
				typeof( string ),
				typeof( UserInteractionScreenView ),
				new PropertyMetadata( String.Empty ) );
		
		/* Actions */
		public Action CloseCallback;
		
		/* Properties */
		protected ScreenData _ScreenData;
		
		/* Constructor, Destructors */
		public UserInteractionScreenView()
		{
			this.InitializeComponent();
		}
		
		
		/* Actions */
		private void _WebBrowser_OnNavigating( object sender, NavigatingCancelEventArgs e )
		{
			if( !( sender is WebBrowser ) || this.ScreenData == null )
				return;
			
			// Every navigation other than the screen's own URL is cancelled next.
			if( e.Uri == new Uri( this.ScreenURL ) )
				return;
			
			e.Cancel = true;
			
			// A link on this host that matches neither a button nor /close is cancelled and does
			// nothing else.
			if( e.Uri.Host == "com.privaza.imazing" )
			{
				// Buttons are keyed by the full absolute URI, and a button acts only when it has a
				// target.
				ButtonData buttonData = this.ScreenData.buttons().ObjectForKey( e.Uri.AbsoluteUri );
				
				if( buttonData != null && buttonData.target() != null )
				{
					buttonData.invokeAction();
					
					// Without a CloseCallback, the action still runs but ScreenData stays set.
					if( this.CloseCallback != null )
					{
						this.CloseCallback();
						this.ScreenData = null;
					}
					return;
				}
				else if( e.Uri.AbsolutePath == "/close" )
				{
					if( this.CloseCallback != null )
					{
						this.CloseCallback();
						this.ScreenData = null;
					}
					return;
				}
				
			}
			else
			{
				// Links on any other host open outside the page while navigation stays cancelled.
				NORSANEX.CSharp.Windows.Application.OpenLink( e.Uri.AbsoluteUri );
				return;
			}
		}
		
		
		/* Properties implementation */
		public ScreenData ScreenData
		{
			get
			{
				return _ScreenData;
			}
			
			set
			{
				_ScreenData = value;
				
				// Detaching first keeps at most one subscription across repeated sets and drops it
				// on null.
				ToolKitConfig.Instance.PropertyChanged -= _OnToolkitConfigPropertyChanged;
				
				if( _ScreenData != null )
				{
					this.ScreenURL = _ScreenData.htmlURL();
					
					if( this.ScreenURL == AppResource.Instance.PathForResource( "screen_buy.html", null, null, null ) )
						ToolKitConfig.Instance.PropertyChanged += _OnToolkitConfigPropertyChanged;
				}
			}
		}
		
		public string ScreenURL
		{
			get
			{
				return (string)GetValue( ScreenURLProperty );
			}
			
			set
			{
				SetValue( ScreenURLProperty, value );
			}
		}
		
		private void _OnToolkitConfigPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			if( e.PropertyName == "AppRegistered"
				&& this.ScreenData != null && ToolKitConfig.Instance.AppRegistered == true )
			{
				if( this.CloseCallback != null )
				{
					// Dispatcher.Invoke runs the close on the page's thread, whichever thread
					// raised the event.
					this.Dispatcher.Invoke( () =>
					{
						this.CloseCallback();
						this.ScreenData = null;
					} );
				}
			}
		}
	}
}
