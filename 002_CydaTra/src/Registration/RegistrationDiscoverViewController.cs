/*
 * Defines the feature catalogue for the registration discover screen and the controller that shows
 * it. One lazily built list holds every feature item. Free() and Premium() refresh each item's
 * remaining-quota text before filtering by kind, and ItemForDataset looks up one item by
 * identifier. Items with a limit ask the shared config how many items remain, and that count
 * drives both LimitText and the message MessageForItemCount picks. The controller copies the two
 * filtered lists into observable collections for binding and, once displayed, gives the shared
 * registration window an accessory grid bound to itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using BetterDP;
using NORSANEX;
using ViewKit;

namespace CydaTra.Registration
{
	public class RegistrationDiscoverItem : DependencyObject
	{
		public enum ItemKind : int
		{
			Free,
			Premium,
		}
		
		[DP] public ItemKind Kind { get => this.Get<ItemKind>(); set => this.Set(value); }
		[DP("")] public string Identifier { get => this.Get<string>(); set => this.Set(value); }
		[DP("")] public string Title { get => this.Get<string>(); set => this.Set(value); }
		[DP(null)] public ImageSource Icon { get => this.Get<ImageSource>(); set => this.Set(value); }
		[DP(null)] public string LimitText { get => this.Get<string>(); set => this.Set(value); }
		[DP(0ul)] public UInt64 Remaining { get => this.Get<UInt64>(); set => this.Set(value); }
		
		/// <summary>
		/// Dataset key and trial maximum passed to the remaining-items query. Null means the
		/// feature has no count limit, so LimitText stays null and Remaining is never read from
		/// config. Only the constructor sets it.
		/// </summary>
		private (string, int)? Limit { get; set; } = null;
		
		static RegistrationDiscoverItem()
		{
			DP.InitializeProperties(typeof(RegistrationDiscoverItem));
		}
		
		/// <summary>
		/// Built once, on first access. Free, Premium and ItemForDataset all hand out these same
		/// instances, so a refresh through any of them updates objects that are already bound in
		/// the view. Only entries with a tuple carry a count limit.
		/// </summary>
		static Lazy<List<RegistrationDiscoverItem>> Items = new Lazy<List<RegistrationDiscoverItem>>(() => new List<RegistrationDiscoverItem>() {
			new RegistrationDiscoverItem(ItemKind.Free, "QuickTransfer", "QuickTransfer_UserAction", UISymbols.DatasetQuicktransfer),
			new RegistrationDiscoverItem(ItemKind.Free, "UnlimitedBackups", "TrialFeatureUnlimitedBackups_Title", UISymbols.BackupUnlim_Color),
			new RegistrationDiscoverItem(ItemKind.Free, "AutomaticBackup", "AutomaticBackup_Title", UISymbols.BackupTime_Color),
			new RegistrationDiscoverItem(ItemKind.Free, "Ringtones", "Ringtones(App)_Label", UISymbols.DatasetRingtones),
			new RegistrationDiscoverItem(ItemKind.Free, "BatteryDiagnostics", "TrialFeatureBatteryDiagnostics_Title", UISymbols.DatasetBatteryStatus),
			new RegistrationDiscoverItem(ItemKind.Free, "Profiles", "Profiles(Dataset)_Label", UISymbols.DatasetProfiles),
			new RegistrationDiscoverItem(ItemKind.Free, "EraseDevice", "EraseDevice_UserAction", UISymbols.DeviceEraseBatch_Color),
			new RegistrationDiscoverItem(ItemKind.Free, "BrowseContents", "TrialFeatureBrowseContents_Title", UISymbols.DatasetBrowseContent),
			new RegistrationDiscoverItem(ItemKind.Free, "DeviceConsole", "TrialFeatureDeviceConsole_Title", UISymbols.DatasetConsole),
			new RegistrationDiscoverItem(ItemKind.Free, "DeviceInfo", "DeviceInfo_Label", UISymbols.DeviceInfo_Color),
			new RegistrationDiscoverItem(ItemKind.Free, "DetectSpyware", "DetectSpyware_Title", UISymbols.SpydetectDetect_Color),
			
			new RegistrationDiscoverItem(ItemKind.Premium, "Restore", "RestoreABackup_UserAction", UISymbols.Restore_Color),
			new RegistrationDiscoverItem(ItemKind.Premium, "Transfer", "TransferToDevice_UserAction", UISymbols.Transfer_Color),
			new RegistrationDiscoverItem(ItemKind.Premium, "Photos", "Photos(App)_Label", UISymbols.DatasetPhotos, ("Photos", NORSANEXToolKit.TRIAL_MODE_MAX_PHOTOS_COPY)),
			new RegistrationDiscoverItem(ItemKind.Premium, "Messages", "Messages(App)_Label", UISymbols.DatasetMessages, ("Messages", NORSANEXToolKit.TRIAL_MODE_MAX_MESSAGES_COPY)),
			new RegistrationDiscoverItem(ItemKind.Premium, "WhatsApp", "WhatsApp(App)_Label", UISymbols.DatasetWhatsup, ("WhatsApp", NORSANEXToolKit.TRIAL_MODE_MAX_WHATSAPP_COPY)),
			new RegistrationDiscoverItem(ItemKind.Premium, "Media", "Music(App)_Label", UISymbols.DatasetMusic, ("Media", NORSANEXToolKit.TRIAL_MODE_MAX_MEDIA_COPY)),
			new RegistrationDiscoverItem(ItemKind.Premium, "Books", "Books(Dataset)_Label", UISymbols.DatasetBooks, ("Books", NORSANEXToolKit.TRIAL_MODE_MAX_BOOKS_COPY)),
			new RegistrationDiscoverItem(ItemKind.Premium, "VoiceMemos", "VoiceMemos(App)_Label", UISymbols.DatasetVoice, ("VoiceMemos", NORSANEXToolKit.TRIAL_MODE_MAX_VOICEMEMOS_COPY)),
			new RegistrationDiscoverItem(ItemKind.Premium, "Calendars", "Calendar(App)_Label", UISymbols.DatasetCalendar, ("Calendars", NORSANEXToolKit.TRIAL_MODE_MAX_CALENDARS_COPY)),
			new RegistrationDiscoverItem(ItemKind.Premium, "Contacts", "Contacts(App)_Label", UISymbols.Appleid2_Color, ("Contacts", NORSANEXToolKit.TRIAL_MODE_MAX_CONTACTS_COPY)),
			new RegistrationDiscoverItem(ItemKind.Premium, "Safari", "Safari(App)_Label", UISymbols.DatasetSafari, ("Safari", NORSANEXToolKit.TRIAL_MODE_MAX_SAFARI_COPY)),
			new RegistrationDiscoverItem(ItemKind.Premium, "Notes", "Notes(App)_Label", UISymbols.DatasetNotes, ("Notes", NORSANEXToolKit.TRIAL_MODE_MAX_NOTES_COPY)),
			new RegistrationDiscoverItem(ItemKind.Premium, "CallHistory", "CallHistory_Title", UISymbols.DatasetPhone, ("CallHistory", NORSANEXToolKit.TRIAL_MODE_MAX_CALLHISTORY_COPY)),
			new RegistrationDiscoverItem(ItemKind.Premium, "Voicemail", "VoiceMail(PhoneApp)_Label", UISymbols.DatasetVoicemail, ("Voicemail", NORSANEXToolKit.TRIAL_MODE_MAX_VOICEMAIL_COPY)),
			new RegistrationDiscoverItem(ItemKind.Premium, "Supervision", "Supervision_Title", UISymbols.DatasetSupervision),
			new RegistrationDiscoverItem(ItemKind.Premium, "Configurator", "ConfiguratorMenu_Title", UISymbols.DeviceConfig_Color),
			new RegistrationDiscoverItem(ItemKind.Premium, "Files", "FileTransfer_Label", UISymbols.DatasetFiles, ("Files", NORSANEXToolKit.TRIAL_MODE_MAX_FILES_COPY)),
			new RegistrationDiscoverItem(ItemKind.Premium, "BackupFiles", "BackupFileTransfer_Label", UISymbols.Export_Color, ("BackupFiles", NORSANEXToolKit.TRIAL_MODE_MAX_BACKUPFILES_COPY)),
			new RegistrationDiscoverItem(ItemKind.Premium, "ExportAllData", "ExportAllData_UserAction", UISymbols.BackupExport_Color),
			new RegistrationDiscoverItem(ItemKind.Premium, "InstallIPSW", "InstalliOS_Label", UISymbols.OsReinstall_Color),
		});
		
		public static List<RegistrationDiscoverItem> Free()
		{
			// Every item is refreshed, not just the free ones, because the list is shared. The
			// returned list is new, but its elements are the shared objects.
			Items.Value.ForEach(o => o.UpdateLimit());
			return Items.Value.Where(o => o.Kind == ItemKind.Free).ToList();
		}
		
		public static List<RegistrationDiscoverItem> Premium()
		{
			Items.Value.ForEach(o => o.UpdateLimit());
			return Items.Value.Where(o => o.Kind == ItemKind.Premium).ToList();
		}
		
		public static RegistrationDiscoverItem ItemForDataset(string name)
		{
			// A null, empty or unknown name falls back to a new generic premium item that has no
			// limit and is not added to the shared list. A match is refreshed before it is
			// returned.
			if (name != null && name.Length > 0) {
				var item = Items.Value.FirstOrDefault(o => o.Identifier == name);
				if (item != null) {
					item.UpdateLimit();
					return item;
				}
			}
			return new RegistrationDiscoverItem(ItemKind.Premium, "cydaTra", L10N.Localize("RegistrationWelcome_Title"), "cydaTra3");
		}
		
		public RegistrationDiscoverItem(ItemKind kind, string identifier, string label, string icon, (string, int)? limit = null) : this(kind, identifier, label, Image.ImageNamed(icon), limit) { }
		public RegistrationDiscoverItem(ItemKind kind, string identifier, string label, UISymbol icon, (string, int)? limit = null) : this(kind, identifier, label, icon.Image.Value, limit) { }
		/// <summary>
		/// The other two constructors only turn an image name or symbol into an ImageSource. The
		/// label is a localization key that is resolved here, and a null icon falls back to the
		/// default named image. UpdateLimit runs last, so Remaining and LimitText are filled from
		/// the start.
		/// </summary>
		public RegistrationDiscoverItem(ItemKind kind, string identifier, string label, ImageSource icon, (string, int)? limit = null)
		{
			this.Kind = kind;
			this.Identifier = identifier;
			Title = L10N.Localize(label);
			Limit = limit;
			Icon = icon ?? Image.ImageNamed("cydaTra3");
			UpdateLimit();
		}
		
		/// <summary>
		/// Picks the message in order. With no limit, Kind chooses the free or paid text. With a
		/// limit and nothing left, it gives the no-items text. Otherwise the count is checked
		/// against Remaining: with Remaining 5, a count of 8 gives the too-large text with "5"
		/// inserted, while 5 or fewer gives the will-export text.
		/// </summary>
		public string MessageForItemCount(ulong count)
		{
			if (!Limit.HasValue)
				if (Kind == ItemKind.Free)
					return L10N.Localize("TrialScreenMessage(FreeFeature)_Info");
				else
					return L10N.Localize("TrialScreenMessage(PaidFeature)_Info");
			else
				if (Remaining == 0)
					return L10N.Localize("TrialScreenMessage(NoItemsLeft)_Info");
				else
					if (count > Remaining)
						return L10N.Localize("TrialScreenMessage(SelTooLarge)_Info", "remainingitems", Remaining.ToString());
					else
						return L10N.Localize("TrialScreenMessage(WillExport)_Info");
		}
		
		/// <summary>
		/// Queries the config for the dataset key's remaining items, passing the maximum as UInt64,
		/// and formats that count into LimitText.
		/// </summary>
		public void UpdateLimit()
		{
			if (!Limit.HasValue) {
				LimitText = null;
				return;
			}
			try {
				var remaingItems = NORSANEX.Config.Instance.getDatasetRemainingItems(Limit.Value.Item1, (UInt64)Limit.Value.Item2);
				Remaining = remaingItems;
				LimitText = L10N.Localize("RegistrationDiscoverFeatureXItemsLeft_Label", "count", remaingItems.ToString());
			} catch {
				LimitText = null;
				Remaining = 0;
			}
		}
	}
	
	public partial class RegistrationDiscoverViewController : RegistrationContentViewController
	{
		[DP(null)] public ObservableCollection<RegistrationDiscoverItem> FreeCollection { get => this.Get<ObservableCollection<RegistrationDiscoverItem>>(); set => this.Set(value); }
		[DP(null)] public ObservableCollection<RegistrationDiscoverItem> PremiumCollection { get => this.Get<ObservableCollection<RegistrationDiscoverItem>>(); set => this.Set(value); }
		
		static RegistrationDiscoverViewController()
		{
			DP.InitializeProperties(typeof(RegistrationDiscoverViewController));
		}
		
		public RegistrationDiscoverViewController()
		{
			// Filled before InitializeComponent, so the collections already hold the items when
			// the bindings are first evaluated. This class never refills them.
			FreeCollection = new ObservableCollection<RegistrationDiscoverItem>(RegistrationDiscoverItem.Free());
			PremiumCollection = new ObservableCollection<RegistrationDiscoverItem>(RegistrationDiscoverItem.Premium());
			InitializeComponent();
		}
		
		public override void WillBeRemoved()
		{
			// Clears the accessory that HasBeenDisplayed installed, so it does not stay on the
			// shared window after this screen leaves.
			RegistrationWindowController.Shared.AccessoryView = null;
			base.WillBeRemoved();
		}
		
		public override void HasBeenDisplayed()
		{
			// Only a Grid resource keyed AccessoryView is installed; otherwise the window's
			// accessory is left unchanged. Setting DataContext to this lets the grid bind to the
			// collections.
			if (TryFindResource("AccessoryView") is System.Windows.Controls.Grid accessoryView) {
				accessoryView.DataContext = this;
				RegistrationWindowController.Shared.AccessoryView = accessoryView;
			}
		}

		/// <summary>
		/// Button handlers that only forward to the shared window controller. Closing it continues
		/// the trial; the others switch to the license or store screen.
		/// </summary>
		private void ContinueTrial(object sender, RoutedEventArgs e) => RegistrationWindowController.Shared.Close();
		private void EnterLicense(object sender, RoutedEventArgs e) => RegistrationWindowController.Shared.ShowEnterLicenseScreen();
		private void BuyNow(object sender, RoutedEventArgs e) => RegistrationWindowController.Shared.ShowStoreScreen();
	}
}
