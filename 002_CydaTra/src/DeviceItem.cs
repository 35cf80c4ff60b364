/*
 * Wraps a Device as a WPF dependency object so views can bind to it. Its properties mirror the
 * device's name, connection state, model family, backup dates, battery and disk figures, and
 * action lists. The constructor builds the child collections and helpers, runs a first Refresh,
 * and subscribes to wake-up icon changes and to archive-selection and shortcut notifications. Each
 * Refresh copies everything from Device again, refilling the collections in place, and then raises
 * OnRefresh. Changes to SelectedArchive and HasBackup are passed on as plain events, and the
 * equality and search helpers work from the device uid and full-text index.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using System.Xml.XPath;
using System.Windows.Media.Animation;
using System.Resources;
using System.Windows.Interop;
using System.Security.Permissions;
using ViewKit;
using ColorSetKit;
using ValueTransformers;
using BetterDP;
using NORSANEX;
using NORSANEX.Notifications;
using DevKit;

namespace CydaTra
{
	public class DeviceItem : DependencyObject
	{
		/// <summary>
		/// Runs once for the type, before the first instance is created, so this setup is done
		/// before any constructor calls Refresh.
		/// </summary>
		static DeviceItem()
		{
			DP.InitializeProperties( typeof( DeviceItem ) );
		}

		/// <summary>
		/// The collections and helper objects must exist before Refresh, because InternalRefresh
		/// clears and refills them and calls Refresh on each helper. Without them Refresh would
		/// throw, the exception would be swallowed, and the item would stay blank.
		/// </summary>
		public DeviceItem( Device device )
		{
			Device										= device;
			Icon										= DeviceIcon.ModelIcon( device );
			DiskUsage									= new DiskUsage();
			BatteryStatus								= new BatteryStatus();
			Datasets									= new ObservableCollection<Dataset>();
			Infos										= new ObservableCollection<TextInfoValue>();
			Actions										= new ObservableCollection<DeviceAction>();
			QuickActions								= new ObservableCollection<DeviceAction>();
			ActionsMenu									= new ViewKit.ContextMenu();
			BackupItemData								= new BackupData();
			Refresh();
			// Repeats the waking-up branch of InternalRefresh so the accessory image follows every
			// change of the shared wake-up icon without a full refresh. It only does so while a
			// restorable device is waking up.
			WakeUpIcon.Shared.OnChange					+= () =>
			{
				if( IsWakingUp && Device.kind() == Device.Kind.Restorable )
				{
					// This is a hack to indicate device probing is taking place, and fit in at the same time:
					AccessoryImage						= WakeUpIcon.Shared.Current;
					AccessoryImageTooltip				= L10N.Localize( "LookingForDevice(Status)_Label" );
					AccessoryImageSortId				= 0;
				}
			};
			// ArchiveObserver routes the archive-selected notification to DidSelectArchive, and
			// ShortcutsObserver routes shortcut changes to ShortcutsChanged.
			ArchiveObserver								= new GenericObserver( DidSelectArchive, iOSDevice.NotificationArchiveHasBeenSelected );
            ShortcutsObserver                           = new GenericObserver(ShortcutsChanged, ShortcutManager.NotificationShortcutsChanged);
        }

        public delegate void RefreshHandler();
		public event RefreshHandler OnRefresh;

		/// <summary>
		/// Computed on each read and not cached; it is null for any device that is not an
		/// iOSDevice.
		/// </summary>
		public BackupHistoryProvider BackupHistoryProvider
		{
			get
			{
				return ( Device is iOSDevice d ) ? BackupHistoryProvider.ProviderForDevice( d ) : null;
			}
		}

		public delegate void ArchiveChangedHandler();
		public event ArchiveChangedHandler OnArchiveChanged;
		public delegate void HasBackupChangedHandler();
		public event HasBackupChangedHandler OnHasBackupChanged;
		
		
		[DP] public Device Device { get => this.Get<Device>(); set => this.Set(value); }
		[DP] public ImageSource Icon { get => this.Get<ImageSource>(); set => this.Set(value); }
		/// <summary>
		/// The string properties default to an empty string, so Title, Description and
		/// FullTextIndex are never null before the first successful refresh.
		/// </summary>
		[DP( DefaultValue = "" )] public string Title { get => this.Get<string>(); set => this.Set(value); }
		[DP( DefaultValue = "" )] public string Description { get => this.Get<string>(); set => this.Set(value); }
		[DP] public string Udid { get => this.Get<string>(); set => this.Set(value); }
		[DP] public bool name { get => this.Get<bool>(); set => this.Set(value); }
		[DP( DefaultValue = false )]	public bool IsConnected { get => this.Get<bool>(); set => this.Set(value); }
		[DP( DefaultValue = false )]	public bool IsPhysicalDevice { get => this.Get<bool>(); set => this.Set(value); }
		[DP( DefaultValue = false )]	public bool IsiPhone { get => this.Get<bool>(); set => this.Set(value); }
		[DP( DefaultValue = false )]	public bool IsiPad { get => this.Get<bool>(); set => this.Set(value); }
		[DP( DefaultValue = false )]	public bool IsiPodTouch { get => this.Get<bool>(); set => this.Set(value); }
		[DP( DefaultValue = false )]	public bool IsAppleWatch { get => this.Get<bool>(); set => this.Set(value); }
		[DP( DefaultValue = false )]	public bool IsAppleTV { get => this.Get<bool>(); set => this.Set(value); }
		[DP( DefaultValue = false )]	public bool IsiPodClassic { get => this.Get<bool>(); set => this.Set(value); }
		[DP( DefaultValue = false )]	public bool IsRealityDevice { get => this.Get<bool>(); set => this.Set(value); }
		[DP( DefaultValue = false )]	public bool IsWakingUp { get => this.Get<bool>(); set => this.Set(value); }
		[DP( DefaultValue = false )]	public bool HasBackup { get => this.Get<bool>(); set => this.Set(value); }
		[DP( DefaultValue = false )]	public bool HasArchives { get => this.Get<bool>(); set => this.Set(value); }
		[DP] public DiskUsage DiskUsage { get => this.Get<DiskUsage>(); set => this.Set(value); }
		[DP] public BatteryStatus BatteryStatus { get => this.Get<BatteryStatus>(); set => this.Set(value); }
		[DP( DefaultValue = "" )] public string BatteryPercent { get => this.Get<string>(); set => this.Set(value); }
		[DP] public int BatteryPercentInt { get => this.Get<int>(); set => this.Set(value); }
		[DP( DefaultValue = "" )] public string FullTextIndex { get => this.Get<string>(); set => this.Set(value); }
		[DP] public ObservableCollection<Dataset> Datasets { get => this.Get<ObservableCollection<Dataset>>(); set => this.Set(value); }
		[DP] public ObservableCollection<TextInfoValue> Infos { get => this.Get<ObservableCollection<TextInfoValue>>(); set => this.Set(value); }
		[DP] public ObservableCollection<DeviceAction> Actions { get => this.Get<ObservableCollection<DeviceAction>>(); set => this.Set(value); }
		[DP] public ObservableCollection<DeviceAction> QuickActions { get => this.Get<ObservableCollection<DeviceAction>>(); set => this.Set(value); }
		[DP] public System.Windows.Controls.ContextMenu ActionsMenu { get => this.Get<System.Windows.Controls.ContextMenu>(); set => this.Set(value); }
		[DP] public long? DateFirstBackup { get => this.Get<long?>(); set => this.Set(value); }
		[DP] public long? DateLatestBackup { get => this.Get<long?>(); set => this.Set(value); }
		[DP] public System.Drawing.Icon AccessoryImage { get => this.Get<System.Drawing.Icon>(); set => this.Set(value); }
		[DP] public string AccessoryImageTooltip { get => this.Get<string>(); set => this.Set(value); }
		[DP] public int AccessoryImageSortId { get => this.Get<int>(); set => this.Set(value); }
		[DP] public VersionedBackupInfo SelectedArchive { get => this.Get<VersionedBackupInfo>(); set => this.Set(value); }
		[DP] public BackupData BackupItemData { get => this.Get<BackupData>(); set => this.Set(value); }
	    [DP( DefaultValue = 0 )] public int SortId { get => this.Get<int>(); set => this.Set(value); }
		[DP] public long LastConnectionTime { get => this.Get<long>(); set => this.Set(value); }
        [DP] public bool IsRestorableDevice { get => this.Get<bool>(); set => this.Set(value); }

        #region - Event Notifications

        GenericObserver ArchiveObserver, ShortcutsObserver;
        
        /// <summary>
        /// The notification may come from another thread, and a DependencyObject may only be
        /// changed on its own thread. Dispatcher.Invoke therefore runs Refresh there and blocks the
        /// sender until it finishes.
        /// </summary>
        void ShortcutsChanged(Notification notification)
        {
            Dispatcher.Invoke(()=>{ Refresh(); });
        }

        /// <summary>
        /// Ignores notifications for other devices by comparing uids. The update is queued with
        /// BeginInvoke, so it runs after the current dispatcher work. A null or invalid archive is
        /// stored as null, and storing a new value raises OnArchiveChanged through
        /// OnPropertyChanged.
        /// </summary>
        void DidSelectArchive( Notification notification )
        {
            Dispatcher.Invoke( () =>
			{
				if( notification.Sender is Device device && device.uid() == Device.uid() )
				{
					Dispatcher.BeginInvoke( new Action( () =>
					{
						VersionedBackupInfo selectedArchive = ( Device as iOSDevice )?.selectedArchive();
						SelectedArchive						= selectedArchive == null || !selectedArchive.isValid() ? null : selectedArchive;
						Refresh();
					} ) );
				}
			} );
		}
		
		#endregion

		#region - Refreshing

		/// <summary>
		/// If InternalRefresh throws partway through, the properties set before the failure keep
		/// their new values, the later ones stay stale, and OnRefresh is not raised.
		/// </summary>
		public void Refresh()
		{
			try
			{
				InternalRefresh();
			}
			catch
			{
				// Don't crash, just don't update.
			}
		}

		void InternalRefresh()
		{
			Title										= Device.name();
			Description									= Device.description();
			FullTextIndex								= Device.fullTextIndex();
			Udid										= Device.udid();
            IsRestorableDevice                          = Device is iOSRestorableDevice;
			// Icon is set inside the callback rather than from a return value, so it may change
			// after InternalRefresh has returned.
			DeviceIcon.Icon( Device,
				DeviceIcon.ScreenshotType.Auto,
				Dispatcher,
				icon => Icon = icon );
			// True only for the iOS and iPod device types. IsConnected also counts a connected but
			// locked device as connected.
			IsPhysicalDevice							= Device.type() == NORSANEX.Device.Type.iOS || Device.type() == NORSANEX.Device.Type.iPod;
			IsWakingUp									= Device.reachabilityStatus() == NORSANEX.Device.ReachabilityStatus.Sending;
			IsConnected									= Device.reachabilityStatus() == NORSANEX.Device.ReachabilityStatus.Connected || Device.reachabilityStatus() == NORSANEX.Device.ReachabilityStatus.ConnectedButLocked;
			LastConnectionTime							= Device.timeLastConnection();
			// While a restorable device is waking up, it shows the wake-up placeholder with sort
			// id 0; in every other case the image, tooltip and sort id come from DeviceIcon.
			if( IsWakingUp && Device.kind() == NORSANEX.Device.Kind.Restorable )
			{
				// This is a hack to indicate device probing is taking place, and fit in at the same time:
				AccessoryImage							= WakeUpIcon.Shared.Current;
				AccessoryImageTooltip					= L10N.Localize( "LookingForDevice(Status)_Label" );
				AccessoryImageSortId					= 0;
			}
			else
			{
				AccessoryImage							= DeviceIcon.AccessoryImage( Device );
				AccessoryImageTooltip					= DeviceIcon.AccessoryImageTooltip( Device );
				AccessoryImageSortId					= DeviceIcon.AccessoryImageSortId( Device );
			}
			// Math.Round rounds halves to the even neighbour by default, so a Percent of 86.5
			// gives 86 and "86%", while 87.5 gives 88.
			BatteryPercentInt							= (int)Math.Round( BatteryStatus.Percent );
			BatteryPercent								= BatteryPercentInt.ToString() + "%";
			// The iPod type is checked first and handled as an iPod classic with every backup
			// field cleared. An iOSDevice takes its model flags from its deviceClass string, and
			// any other device gets all flags false.
			if( Device.type() == NORSANEX.Device.Type.iPod )
			{
				IsiPhone								= false;
				IsiPad									= false;
				IsiPodTouch								= false;
				IsAppleWatch							= false;
				IsAppleTV								= false;
				IsRealityDevice							= false;
				IsiPodClassic							= true;
				DateFirstBackup							= null;
				DateLatestBackup						= null;
				HasBackup = HasArchives					= false;
			}
			else if( Device is iOSDevice c )
			{
				IsiPhone								= c.deviceClass() == "iPhone";
				IsiPad									= c.deviceClass() == "iPad";
				IsiPodTouch								= c.deviceClass() == "iPod";
				IsAppleWatch							= c.deviceClass() == "Watch";
				IsAppleTV								= c.deviceClass() == "AppleTV";
				IsRealityDevice							= c.deviceClass() == "RealityDevice";
				IsiPodClassic							= false; // This flag excludes all iOS devices, see above
				// A backup time of zero or below means no backup, so for example 0 becomes null.
				DateFirstBackup							= c.timeFirstBackup() <= 0 ? null : (long?)c.timeFirstBackup();
				DateLatestBackup						= c.timeLastBackup() <= 0 ? null : (long?)c.timeLastBackup();
				// Falls back to false when the backup pointer is null.
				HasBackup								= c.getBackup().unsafePointer()?.shouldExists() ?? false;
				HasArchives								= c.hasArchives();
			}
			else
			{
				IsiPhone								= false;
				IsiPad									= false;
				IsiPodTouch								= false;
				IsAppleWatch							= false;
				IsAppleTV								= false;
				IsRealityDevice							= false;
				IsiPodClassic							= false;
				DateFirstBackup							= null;
				DateLatestBackup						= null;
				HasBackup = HasArchives					= false;
			}
			// Keeps the same collection instance, so anything bound to it sees Clear and Add
			// notifications rather than a new object.
			Infos.Clear();
			Device.AllDeviceInfos.ForEach( o =>
			{
				Infos.Add( o );
			} );
			// Restorable devices skip this block, so their Datasets, Actions, QuickActions and
			// ActionsMenu keep whatever they last held, which is the empty state from the
			// constructor if nothing else ran.
			if( !( Device is iOSRestorableDevice ) )
			{
				Datasets.Clear();
				Dataset.Datasets( Device, true ).ForEach( o =>
				{
					Datasets.Add( o );
				} );
				Actions.Clear();
				DeviceAction.Actions( this ).ForEach( o =>
				{
					Actions.Add( o );
				} );
				QuickActions.Clear();
				DeviceAction.QuickActions( this ).ForEach( o =>
				{
					QuickActions.Add( o );
				} );
				ActionsMenu								= DeviceAction.Menu( this );
			}
			// BackupItemData.Refresh must run before SortId is computed, because SortId reads its
			// location flags.
			DiskUsage.Refresh( this );
			BatteryStatus.Refresh( this );
			BackupItemData.Refresh( this );
			// Gives 1 for an iTunes backup location, 2 for a cydaTra location, and 0 for any other
			// location or when there is no backup. If both location flags are set, the iTunes case
			// wins.
			if( HasBackup )
				SortId								= BackupItemData.IsiTunesBackupLocation    ? 1
													: BackupItemData.IscydaTraBackupLocation   ? 2
																											: 0;
			else
				SortId								= 0;
			// Reached only when every step above ran without throwing.
			OnRefresh?.Invoke();
		}

		#endregion

		/// <summary>
		/// Returns false for null and true for the same reference; otherwise two items are equal
		/// when their devices share a uid, even if they are different objects.
		/// </summary>
		public bool IsEqual( DeviceItem item )
		{
			if( item == null ) return false;
			if( this == item ) return true;
			return item.Device.uid() == this.Device.uid();
		}

		/// <summary>
		/// A null, empty or whitespace-only search matches every item. Otherwise, for example, "
		/// IPhone " is trimmed and lowercased to "iphone" and checked as a substring of the
		/// lowercased FullTextIndex, using the current culture.
		/// </summary>
		public bool Matches( string searchText )
		{
			if( searchText == default ) return true;
			searchText									= searchText.Trim().ToLower( System.Globalization.CultureInfo.CurrentCulture );
			if( searchText.Length == 0 ) return true;
			return FullTextIndex.ToLower( System.Globalization.CultureInfo.CurrentCulture ).Contains( searchText );
		}

		/// <summary>
		/// A bitwise test that is true when any bit of the given flag is set in the device's
		/// feature mask. HasElement does the same with the element mask.
		/// </summary>
		public bool HasFeature( Device.FeatureSet feature )
		{
			return ( Device.featureSet() & (uint)feature ) != 0;
		}

		public bool HasElement( Device.ElementSet element )
		{
			return ( Device.elementSet() & (uint)element ) != 0;
		}

		/// <summary>
		/// WPF calls this only when a property's effective value changes, so setting
		/// SelectedArchive or HasBackup to the value it already holds raises no event. The base
		/// call runs first so normal change handling finishes before listeners are told.
		/// </summary>
		protected override void OnPropertyChanged( DependencyPropertyChangedEventArgs e )
		{
			base.OnPropertyChanged( e );
			if( e.Property.Name == nameof( SelectedArchive ) )
			{
				OnArchiveChanged?.Invoke();
			}
			else if( e.Property.Name == nameof( HasBackup ) )
			{
				OnHasBackupChanged?.Invoke();
			}
		}
	}
}
