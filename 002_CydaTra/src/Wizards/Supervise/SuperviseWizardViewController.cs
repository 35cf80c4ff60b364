/*
 * Edits the supervision blueprint for a device in the supervise wizard: organization, Wi-Fi
 * profile, language and region, and lock and home screen wallpapers. The constructor starts from
 * the stored temporary blueprint, or from a new one with USB restricted mode disabled. It turns
 * supervision and erase on in either case and wraps the blueprint in a BlueprintItem whose values
 * the DP properties mirror for the view. Drag-and-drop, file dialogs, combo boxes and dialog
 * windows each write their change straight into that blueprint. Next writes locale and language,
 * sets erase from whether device setup is done, saves and advances, and it stays disabled until an
 * organization is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BetterDP;
using NORSANEX;
using CydaTra;
using CydaTra.Helpers;
using CydaTra.UICustom.DialogBox;
using CydaTra.Wizards.Options;
using ViewKit;
using Image = ViewKit.Image;

namespace CydaTra.Wizards.Supervise
{
	public partial class SuperviseWizardViewController : WizardWindowDelegate
	{
		public override WizardWindowDelegate.BehaviorStyle Behavior { get { return WizardWindowDelegate.BehaviorStyle.Normal; } }

		public SuperviseWizardViewController()
		{
			this.InitializeProperties();
			// Reuses a blueprint stored under the temporary name when one exists; only a freshly
			// created one gets USB restricted mode disabled here.
			var blueprint = Blueprint.getBlueprint( "tmp-blueprint" ).unsafePointer();
			if( blueprint.IsNull() )
			{
				blueprint = new Blueprint();
				blueprint.disableUSBRestrictedMode( true );
			}
			// Both flags are set on reused and new blueprints alike; _NextClick later sets the
			// item's EraseDevice from the device's setup state.
			blueprint.supervise( true );
			blueprint.eraseDevice( true );
			this.blueprint = new BlueprintItem( blueprint );
			_UpdateOrg();
			_UpdateWifiProfilename();
			this.Countries = ISOCountry.AllCountries().OrderBy( c => c.Name ).ToList();
			this.Languages = ISOLanguage.iOSLanguages().OrderBy( l => l.Name ).ToList();
			// Starts from the current country and language, which the blueprint's stored locale
			// and language replace when they are non-empty; a stored value also turns on the
			// matching Should flag.
			this.SelectedCountry = ISOCountry.CurrentCountry();
			this.SelectedLanguage = ISOLanguage.CurrentiOSLanguage();
			var lang = this.blueprint.norsanexBlueprint.language();
			var loc = this.blueprint.norsanexBlueprint.locale();
			if( loc.Length > 0 )
			{
				this.SelectedCountry = ISOCountry.GetCountry( loc );
				this.ShouldSetCountry = true;
			}
			if( lang.Length > 0 )
			{
				this.SelectedLanguage = ISOLanguage.GetiOSLanguage( lang );
				this.ShouldSetLanguage = true;
			}
			var lockScreenImagePath = this.blueprint.norsanexBlueprint.lockScreenWallpaperPath();
			var homeScreenImagePath = this.blueprint.norsanexBlueprint.homeScreenWallpaperPath();
			this.LockScreenImage = Image.ImageNamed( lockScreenImagePath );
			this.HomeScreenImage = Image.ImageNamed( homeScreenImagePath );
			this.InitializeComponent();
		}

		/// <summary>
		/// Accepts a drag only when it carries exactly one path whose lower-cased extension is
		/// .jpg, .jpeg, .png or .heic; two files, or a single photo.GIF, are refused.
		/// </summary>
		private void ValidateDrag( object sender, FileDraggingView.ValidateDragEventArgs e )
		{
			e.Handled = true;
			var dragPaths = e.DraggedPaths;
			if( dragPaths == null || dragPaths.Count() != 1 || dragPaths.FirstOrDefault() is not { } dragPath ) { e.AllowDragging = false; return; }
			var validExtensions = new List<String>();
			validExtensions.Add( ".jpg" );
			validExtensions.Add( ".png" );
			validExtensions.Add( ".heic" );
			validExtensions.Add( ".jpeg" );
			var extension = System.IO.Path.GetExtension( dragPath ).ToLower();
			if( !validExtensions.Contains( extension ) ) { e.AllowDragging = false; return; }
			e.AllowDragging = true;
		}

		/// <summary>
		/// Uses the first dropped path. The preview and the blueprint change only when the file
		/// loads as an image, so a failed load leaves both as they were.
		/// </summary>
		private void LockScreenPerformDragOperation( Object sender, FileDraggingView.PerformDragOperationEventArgs e )
		{
			e.Handled |= true;
			var dragPaths = e.DraggedPaths;
			if( dragPaths == null || dragPaths.FirstOrDefault() is not { } dragPath ) return;
			var image = Image.ImageNamed( dragPath );
			if( image != null )
			{
				LockScreenImage = image;
				blueprint.norsanexBlueprint.setLockScreenWallpaper( dragPath );
			}
		}

		/// <summary>
		/// Same as the lock-screen drop, applied to the home screen.
		/// </summary>
		private void HomeScreenPerformDragOperation( Object sender, FileDraggingView.PerformDragOperationEventArgs e )
		{
			e.Handled |= true;
			var dragPaths = e.DraggedPaths;
			if( dragPaths == null || dragPaths.FirstOrDefault() is not { } dragPath ) return;
			var image = Image.ImageNamed( dragPath );
			if( image != null )
			{
				HomeScreenImage = image;
				blueprint.norsanexBlueprint.setHomeScreenWallpaper( dragPath );
			}
		}

		private void _UpdateLangAndRegion()
		{
			if( ShouldSetLanguage && SelectedLanguage != null ) blueprint.norsanexBlueprint.language( SelectedLanguage.IsoCode ); else blueprint.norsanexBlueprint.language( "" );
			if( ShouldSetCountry && SelectedCountry != null ) blueprint.norsanexBlueprint.locale( SelectedCountry.IsoCode ); else blueprint.norsanexBlueprint.locale( "" );
		}

		/// <summary>
		/// Before the step shows, routes the right button to _NextClick and seeds the blueprint's
		/// device-name scheme with the device name, or an empty string when it is unknown. It also
		/// hides the connectivity panel and places the blueprint in the wizard's shared UserInfo
		/// under "blueprint".
		/// </summary>
		public override void WillBecomeActive()
		{
			base.WillBecomeActive();
			if( Wizard == null ) return;
			var deviceName = Wizard.Device?.name() ?? "";
			Wizard.RightButtonCustomAction = _NextClick;
			blueprint.DeviceNameScheme = deviceName;
			ConnectivityPanel.Visibility = Visibility.Collapsed;
			Title = L10N.Localize( "SuperviseDevice_Title", "devicename", deviceName );
			Wizard.UserInfo[ "blueprint" ] = blueprint;
		}

		/// <summary>
		/// Needs an iOS device. Writes locale and language as empty strings when their Should flag
		/// is off or nothing is selected, and sets EraseDevice to whether device setup is done. For
		/// a device whose setup is done it inserts one confirmation step after this one, and
		/// _didInsertConfirmStep keeps repeated clicks from inserting it twice. It then saves the
		/// blueprint and advances.
		/// </summary>
		private void _NextClick()
		{
			var device = Wizard?.iOSDevice;
			if( device.IsNull() ) return;
			blueprint.norsanexBlueprint.locale( ShouldSetCountry ? ( SelectedCountry?.IsoCode ?? "" ) : "" );
			blueprint.norsanexBlueprint.language( ShouldSetLanguage ? ( SelectedLanguage?.IsoCode ?? "" ) : "" );
			blueprint.EraseDevice = device.setupDone();
			if( device.setupDone() && !_didInsertConfirmStep )
			{
				Wizard?.InsertNextController( new SuperviseWizardConfirmViewController() );
				_didInsertConfirmStep = true;
			}
			blueprint.Save( true );
			Wizard?.Next();
		}

		private Boolean _didInsertConfirmStep = false;

		public override void DidBecomeActive()
		{
			base.DidBecomeActive();
			_UpdateOrg();
			if( Wizard != null ) Wizard.RightButtonCustomAction = _NextClick;
		}

		/// <summary>
		/// Shows the organization's name, or the localized none label, and enables Next only when
		/// an organization exists. It also runs in the constructor, where Wizard may still be null,
		/// so only the labels change there.
		/// </summary>
		private void _UpdateOrg()
		{
			var org = blueprint.norsanexBlueprint.organization().unsafePointer();
			if( org != null )
			{
				OrgName = org.name();
				HasOrg = true;
			}
			else
			{
				OrgName = L10N.Localize( "None(Neutral)_Label" );
				HasOrg = false;
			}
			if( Wizard != null ) Wizard.RightButtonEnabled = org != null;
		}

		private void _UpdateWifiProfilename()
		{
			WiFiProfileName = blueprint.WiFiProfile == null ? L10N.Localize( "None(Neutral)_Label" ) : blueprint.WiFiProfile.Name;
		}

		/// <summary>
		/// Index 1 acts as a command: it opens the organizations dialog, and the box returns to
		/// index 0 so the same entry can be picked again.
		/// </summary>
		private void OrgComboBox_SelectionChanged( Object sender, SelectionChangedEventArgs e )
		{
			if( sender is not System.Windows.Controls.ComboBox comboBox ) return;
			e.Handled = true;
			if( comboBox.SelectedIndex == 1 )
			{
				_ShowOrganizationsWindow();
				comboBox.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Index 1 opens the profile library and refreshes the label once the modal dialog closes;
		/// index 2 clears the Wi-Fi profile. Both return the box to index 0.
		/// </summary>
		private void WifiComboBox_SelectionChanged( Object sender, SelectionChangedEventArgs e )
		{
			if( sender is not System.Windows.Controls.ComboBox comboBox ) return;
			e.Handled = true;
			if( comboBox.SelectedIndex == 1 )
			{
				_ShowProfilesWindow();
				_UpdateWifiProfilename();
				comboBox.SelectedIndex = 0;
			}
			else if( comboBox.SelectedIndex == 2 )
			{
				blueprint.SetWifiProfile(null);
				_UpdateWifiProfilename();
				comboBox.SelectedIndex = 0;
			}
		}

		public OrganizationsWindow _OrgWindow { get; set; }

		/// <summary>
		/// A null choice leaves the blueprint unchanged. The handler is detached and the window
		/// reference dropped in either case, so one window reports at most once.
		/// </summary>
		private void _OnChooseOrg( Organization org )
		{
			if( org != null )
			{
				blueprint.norsanexBlueprint.organizationUUID( org.uuid() );
				_UpdateOrg();
			}
			if( _OrgWindow != null )
			{
				_OrgWindow.onChoose -= _OnChooseOrg;
				_OrgWindow = null;
			}
		}

		/// <summary>
		/// Only the first profile of the chosen list is used; a null or empty list changes nothing.
		/// </summary>
		private void _OnChooseProfiles( List< Profile > profiles )
		{
			if( profiles == null || profiles.Count == 0 ) return;
			blueprint.SetWifiProfile( profiles.First() );
		}

		public ProfileLibraryWindow _ProfilesWindow { get; set; }

		/// <summary>
		/// The organization chosen in the window becomes the blueprint's through _OnChooseOrg.
		/// </summary>
		private void _ShowOrganizationsWindow()
		{
			_OrgWindow = new OrganizationsWindow { Owner = System.Windows.Window.GetWindow( this ) };
			_OrgWindow.onChoose += _OnChooseOrg;
			_OrgWindow.ShowDialog();
		}

		/// <summary>
		/// Shows the Wi-Fi profiles of the library; the one picked becomes the blueprint's through
		/// _OnChooseProfiles before the window returns.
		/// </summary>
		private void _ShowProfilesWindow()
		{
			_ProfilesWindow = new ProfileLibraryWindow( true, _OnChooseProfiles ) { Owner = System.Windows.Window.GetWindow( this ) };
			_ProfilesWindow.ShowDialog();
			_ProfilesWindow = null;
		}

		/// <summary>
		/// A canceled dialog returns a null path and changes nothing. Otherwise the preview is
		/// replaced even when loading fails, but the blueprint wallpaper is set only when the image
		/// loaded.
		/// </summary>
		private void ChooseLockScreenButton_Click( Object sender, RoutedEventArgs e )
		{
			var path = DialogBoxWindow.ShowOpenDialogForSingleFile("", "", "Image file (jpg, png, heic)|*.png;*.jpeg;*.jpg;*.heic");
			if( path == null ) return;
			LockScreenImage = Image.ImageNamed( path );
			if( LockScreenImage != null ) blueprint.norsanexBlueprint.setLockScreenWallpaper( path );
		}

		private void ChooseHomeScreenButton_Click( Object sender, RoutedEventArgs e )
		{
			var path = DialogBoxWindow.ShowOpenDialogForSingleFile("", "", "Image file (jpg, png, heic)|*.png;*.jpeg;*.jpg;*.heic");
			if( path == null ) return;
			HomeScreenImage = Image.ImageNamed( path );
			if( HomeScreenImage != null ) blueprint.norsanexBlueprint.setHomeScreenWallpaper( path );
		}

		private void RemoveLockScreen_Click( Object sender, RoutedEventArgs e )
		{
			LockScreenImage = null;
			blueprint.norsanexBlueprint.removeLockScreenWallpaper();
		}

		private void RemoveHomeScreen_Click( Object sender, RoutedEventArgs e )
		{
			HomeScreenImage = null;
			blueprint.norsanexBlueprint.removeHomeScreenWallpaper();
		}

		/// <summary>
		/// Set only in the constructor, sorted by name, and raise no change notification.
		/// </summary>
		public List<ISOCountry> Countries { get; private set; }
		public List<ISOLanguage> Languages { get; private set; }

		#region DP blueprint:BlueprintItem = null

		/// <summary>
		/// The BlueprintItem that every handler writes into; norsanexBlueprint gives the underlying
		/// blueprint.
		/// </summary>
		[DP] public BlueprintItem blueprint
		{
			get { return this.Get< BlueprintItem >(); }
			set { this.Set( value ); }
		}

		#endregion

		#region DP OrgName:String = ""

		[DP(DefaultValue = "")] public String OrgName
		{
			get { return this.Get< String >(); }
			set { this.Set( value ); }
		}

		#endregion

		#region DP WiFiProfileName:String = ""

		[DP(DefaultValue = "")] public String WiFiProfileName
		{
			get { return this.Get< String >(); }
			set { this.Set( value ); }
		}

		#endregion

		#region DP SelectedLanguage:ISOLanguage = null

		[DP] public ISOLanguage SelectedLanguage
		{
			get { return this.Get< ISOLanguage >(); }
			set { this.Set( value ); }
		}

		#endregion

		#region DP SelectedCountry:ISOCountry = null

		[DP] public ISOCountry SelectedCountry
		{
			get { return this.Get< ISOCountry >(); }
			set { this.Set( value ); }
		}

		#endregion

		#region DP ShouldSetLanguage:Boolean = false

		/// <summary>
		/// When ShouldSetLanguage or ShouldSetCountry is false, Next writes an empty value to the
		/// blueprint whatever is selected; the constructor turns each one on when the blueprint
		/// already held a value.
		/// </summary>
		[DP] public Boolean ShouldSetLanguage
		{
			get { return this.Get< Boolean >(); }
			set { this.Set( value ); }
		}

		#endregion

		#region DP ShouldSetCountry:Boolean = false

		[DP] public Boolean ShouldSetCountry
		{
			get { return this.Get< Boolean >(); }
			set { this.Set( value ); }
		}

		#endregion

		#region DP LockScreenImage:ImageSource = null

		[DP] public System.Windows.Media.ImageSource LockScreenImage
		{
			get { return this.Get< System.Windows.Media.ImageSource >(); }
			set { this.Set( value ); }
		}

		#endregion

		#region DP HomeScreenImage:ImageSource = null

		[DP] public System.Windows.Media.ImageSource HomeScreenImage
		{
			get { return this.Get< System.Windows.Media.ImageSource >(); }
			set { this.Set( value ); }
		}

		#endregion

		#region DP EnableSteps:Boolean = true

		[DP(DefaultValue = true)] public Boolean EnableSteps
		{
			get { return this.Get< Boolean >(); }
			set { this.Set( value ); }
		}

		#endregion

		#region DP HasOrg:Boolean = false

		/// <summary>
		/// Kept in step with the blueprint's organization by _UpdateOrg.
		/// </summary>
		[DP] public Boolean HasOrg
		{
			get { return this.Get< Boolean >(); }
			set { this.Set( value ); }
		}

		#endregion
	}
}
