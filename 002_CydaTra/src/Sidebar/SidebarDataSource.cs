/*
 * Builds the sidebar's item tree once, in the constructor, from backed-up devices, connected
 * devices and, when the minimum-components check passes, the iCloud, Backups and Shortcuts
 * entries. Each device item receives section children chosen by
 * _AddElementsOfSidebarItemForDevice. A section appears only if both the global
 * FrameworkSettings.DataSets flag and the device's element-set flag are set. The section helpers
 * bind each item's Action to a method of the SidebarView passed in, and that reference is cleared
 * when the constructor ends, so the helpers are usable only during construction.
 * DeviceItemForDevice later looks up device entries among the root's direct children.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NORSANEX;
using NORSANEX.Helpers;
using CydaTra.Datasets.iCloud;
using CydaTra.Datasets.Shortcuts;
using CydaTra.Datasets.DeviceInfo;
using CydaTra.DevMate;
using CydaTra.Helpers;

namespace CydaTra.Sidebar
{
    public class SidebarDataSource
    {
        #region Properties
        /// <summary>
        /// View whose Show... methods become item Actions; it is non-null only while the
        /// constructor runs, because the constructor's last step sets it to null.
        /// </summary>
        SidebarView _SidebarView;
        /// <summary>
        /// Context menu given to connected device items, but only those whose type is iOSDevice;
        /// other connected types get no menu.
        /// </summary>
        System.Windows.Controls.ContextMenu _DeviceItemContextMenu;
        /// <summary>
        /// Shared by every item built from a backed-up device.
        /// </summary>
        System.Windows.Controls.ContextMenu _DeviceItemBackupContextMenu;
        /// <summary>
        /// Shared by every shortcut item under ShortcutsItem.
        /// </summary>
        System.Windows.Controls.ContextMenu _ShortcutItemContextMenu;
        #endregion

        #region Proxy property
        /// <summary>
        /// Parent of every top-level entry and non-null after construction. Entries are added in
        /// this order: backed-up devices, connected devices, then iCloud, Backups and Shortcuts
        /// when those are created.
        /// </summary>
        public SidebarItem RootItem { private set; get; }
        /// <summary>
        /// Null unless the minimum-components check passed in the constructor; when set, its
        /// children are one item per shortcut that ShortcutManager held at construction time.
        /// </summary>
        public SidebarItem ShortcutsItem { private set; get; }
		#endregion

        #region Utilitary methods
        /// <summary>
        /// Appends section children to a device item in a fixed order: file app, apps, camera roll,
        /// photos, music, videos, messages, phone, contacts, notes, voice memos, storage. Each
        /// block needs its DataSetsFlags bit in FrameworkSettings.DataSets and the matching bit in
        /// the device's element set; for example, with Photos enabled globally but absent from the
        /// device's set, no Photos section is added. Devices of any type other than iOSDevice, iPod
        /// or iDevice get no sections, only a logged error.
        /// </summary>
        private void _AddElementsOfSidebarItemForDevice(SidebarItem sidebarItem, Device device)
        {
            // This is only relevant to iOS devices: iPod touch, iPhone, iPad [, Watch]
			if (device.type() == Device.Type.iOSDevice || device.type() == Device.Type.iPod || device.type() == Device.Type.iDevice)
            {
                // The cast lets each section test below be a bitwise AND against one element bit.
                Device.ElementSet deviceElementSet = (Device.ElementSet) device.elementSet();

                // Attempted if the device reports either the FileApp or the FileAppPro bit; the
                // helper picks between them and may still add nothing.
                if ((FrameworkSettings.DataSets & DataSetsFlags.FileApp) > 0)
                {
                    if (((deviceElementSet & Device.ElementSet.FileApp) > 0)
                        || ((deviceElementSet & Device.ElementSet.FileAppPro) > 0))
                        _AddStorageFileAppSectionForSidebarItem(sidebarItem, device);
                }
				
                if ((FrameworkSettings.DataSets & DataSetsFlags.StorageApps) > 0)
                {
                    if ((deviceElementSet & Device.ElementSet.StorageApps) > 0)
                        _AddStorageAppsSectionForSidebarItem(sidebarItem, device);
                }
                    
                if ((FrameworkSettings.DataSets & DataSetsFlags.CameraRoll) > 0)
                {
                    if ((deviceElementSet & Device.ElementSet.Camera) > 0)
                        _AddCameraRollSectionForSidebarItem(sidebarItem, device);
                }
                    
                if ((FrameworkSettings.DataSets & DataSetsFlags.Photos) > 0)
                {
                    if ((deviceElementSet & Device.ElementSet.Photos) > 0)
                        _AddPhotosSectionForSidebarItem(sidebarItem, device);
                }

                if ((FrameworkSettings.DataSets & DataSetsFlags.Music) > 0)
                {
                    if ((deviceElementSet & Device.ElementSet.Music) > 0)
                        _AddMusicSectionForSidebarItem(sidebarItem, device);
                }

                if ((FrameworkSettings.DataSets & DataSetsFlags.Videos) > 0)
                {
                    if ((deviceElementSet & Device.ElementSet.Videos) > 0)
                        _AddVideoSectionForSidebarItem(sidebarItem, device);
                }

                if ((FrameworkSettings.DataSets & DataSetsFlags.Messages) > 0)
                {
                    if ((deviceElementSet & Device.ElementSet.Messages) > 0)
                        _AddMessagesSectionForSidebarItem(sidebarItem, device);
                }
                    
                if ((FrameworkSettings.DataSets & DataSetsFlags.Calls) > 0)
                {
                    if ((deviceElementSet & Device.ElementSet.Calls) > 0)
                        _AddPhoneSectionForSidebarItem(sidebarItem, device);
                }

                if ((FrameworkSettings.DataSets & DataSetsFlags.Contacts) > 0)
                {
                    if ((deviceElementSet & Device.ElementSet.Contacts) > 0)
                        _AddContactsSectionForSidebarItem(sidebarItem, device);
                }

                if ((FrameworkSettings.DataSets & DataSetsFlags.Notes) > 0)
                {
                    if ((deviceElementSet & Device.ElementSet.Notes) > 0)
                        _AddNotesSectionForSidebarItem(sidebarItem, device);
                }

                if ((FrameworkSettings.DataSets & DataSetsFlags.VoiceMemos) > 0)
                {
                    if ((deviceElementSet & Device.ElementSet.VoiceMemos) > 0)
                        _AddVoiceMemosSectionForSidebarItem(sidebarItem, device);
                }
                
                if ((FrameworkSettings.DataSets & DataSetsFlags.Storage) > 0)
                {
                    if ((deviceElementSet & Device.ElementSet.Storage) > 0)
                        _AddStorageSectionForSidebarItem(sidebarItem, device);
                }
            }
            else
            {
                Debugging.Obbevik.Error("Device is neither an iOS nor an iPod device!\nDevice: {0}", device);
            }
        }

        /// <summary>
        /// Unlike the file-app helper, this adds its section with no per-device check beyond the
        /// caller's flags.
        /// </summary>
        private void _AddStorageAppsSectionForSidebarItem(SidebarItem sidebarItem, Device device)
        {
            Traits.TraitNode.AddChildNode<SidebarItem>(sidebarItem, new SidebarItem
            {
                Level = SidebarItem.ItemLevel.Section,
                IconPath = "SidebarAppsIcon",
                Label = L10N.Localize("Apps_Label"),
                DatasetName = "Storage",
                Action = _SidebarView.ShowStorageAppsView,
                LocationScheme = LocationScheme.AppsSection
            });
        }

        /// <summary>
        /// Adds at most one file-app section, and only for devices of type iOSDevice, because the
        /// device is converted to iOSDevice to ask what is installed. The Pro variant wins: if the
        /// set has FileAppPro and it is installed, its item is added and the method returns;
        /// otherwise the plain item is added when FileApp is set and installed. Example: both bits
        /// set, Pro not installed, FileApp installed gives the FileApp item; neither installed
        /// gives nothing.
        /// </summary>
        private void _AddStorageFileAppSectionForSidebarItem(SidebarItem sidebarItem, Device device)
        {
			if (device.type() != Device.Type.iOSDevice)
                return;

            iOSDevice iphone = device.convertToType<iOSDevice>();
            Device.ElementSet deviceElementSet = (Device.ElementSet) device.elementSet();
			if ((deviceElementSet & Device.ElementSet.FileAppPro) > 0 && iphone.fileAppProInstalled())
			{
				Traits.TraitNode.AddChildNode<SidebarItem>(sidebarItem, new SidebarItem
				{
					Level = SidebarItem.ItemLevel.Section,
					IconPath = "com.PrivaZa.FileAppPro",
					Label = "FileApp Pro",
					DatasetName = "Storage",
					Action = this._SidebarView.ShowStorageFileAppView,
					LocationScheme = LocationScheme.FileAppSection
				});
				// Returning here keeps the plain FileApp item from being added beside the Pro one.
				return;
			}
			if ((deviceElementSet & Device.ElementSet.FileApp) > 0 && iphone.fileAppInstalled())
			{
				Traits.TraitNode.AddChildNode<SidebarItem>(sidebarItem, new SidebarItem
				{
					Level = SidebarItem.ItemLevel.Section,
					IconPath = "com.PrivaZa.FileAid",
					Label = "FileApp",
					DatasetName = "Storage",
					Action = this._SidebarView.ShowStorageFileAppView,
					LocationScheme = LocationScheme.FileAppSection
				});
			}
        }

        private void _AddStorageSectionForSidebarItem(SidebarItem sidebarItem, Device device)
        {
            Traits.TraitNode.AddChildNode<SidebarItem>(sidebarItem, new SidebarItem
            {
                Level = SidebarItem.ItemLevel.Section,
                IconPath = "SidebarStorageIcon",
                Label = L10N.Localize("FileSystem_Title"),
                DatasetName = "Storage",
                Action = this._SidebarView.ShowStorageView,
                LocationScheme = LocationScheme.StorageSection
            });
        }

        /// <summary>
        /// Music and Videos both open ShowMediaView and set no DatasetName; only their
        /// LocationScheme tells the two apart.
        /// </summary>
        private void _AddMusicSectionForSidebarItem(SidebarItem sidebarItem, Device device)
        {
            SidebarItem item = new SidebarItem
            {
                Level = SidebarItem.ItemLevel.Section,
                IconPath = "SidebarMusicIcon",
                Label = L10N.Localize("Music(App)_Label"),
                LocationScheme = LocationScheme.MusicAndVideoSection,
                Action = this._SidebarView.ShowMediaView
            };
            Traits.TraitNode.AddChildNode<SidebarItem>(sidebarItem, item);
        }

        private void _AddVideoSectionForSidebarItem(SidebarItem sidebarItem, Device device)
        {
            SidebarItem item = new SidebarItem
            {
                Level = SidebarItem.ItemLevel.Section,
                IconPath = "SidebarVideosIcon",
                Label = L10N.Localize("Videos(App)_Label"),
                LocationScheme = LocationScheme.VideoDataSection,
                Action = this._SidebarView.ShowMediaView
            };
            Traits.TraitNode.AddChildNode<SidebarItem>(sidebarItem, item);
        }

        /// <summary>
        /// Adds the camera-roll section as the single element of a children array; the photos
        /// section below is built the same way but names the PhotoLibrary dataset and its own view.
        /// </summary>
        private void _AddCameraRollSectionForSidebarItem(SidebarItem sidebarItem, Device device)
        {
            Traits.TraitNode.AddChildrenNode<SidebarItem>(sidebarItem, new[]
            {
                new SidebarItem
                {
                    Level = SidebarItem.ItemLevel.Section,
                    IconPath = "SidebarCameraRollIcon",
                    Label = L10N.Localize("Camera(App)_Label"),
                    DatasetName = "CameraRoll",
                    Action = this._SidebarView.ShowCameraRollView,
                    LocationScheme = LocationScheme.CameraRollDataSet
                }
            });
        }

        private void _AddPhotosSectionForSidebarItem(SidebarItem sidebarItem, Device device)
        {
            Traits.TraitNode.AddChildrenNode<SidebarItem>(sidebarItem, new[]
            {
                new SidebarItem
                {
                    Level = SidebarItem.ItemLevel.Section,
                    IconPath = "SidebarPhotosIcon",
                    Label = L10N.Localize("Photos(App)_Label"),
                    DatasetName = "PhotoLibrary",
				    Action = this._SidebarView.ShowPhotoLibraryView,
                    LocationScheme = LocationScheme.PhotosDataSet
                }
            });
        }

        private void _AddContactsSectionForSidebarItem(SidebarItem sidebarItem, Device device)
        {
            Traits.TraitNode.AddChildNode<SidebarItem>(sidebarItem, new SidebarItem
            {
                Level = SidebarItem.ItemLevel.Section,
                IconPath = "SidebarContactsIcon",
                Label = L10N.Localize("Contacts(App)_Label"),
                DatasetName = "Contact",
                Action = this._SidebarView.ShowContactsView,
                LocationScheme = LocationScheme.ContactsDataSet
            });
        }

        private void _AddMessagesSectionForSidebarItem(SidebarItem sidebarItem, Device device)
        {
            Traits.TraitNode.AddChildNode<SidebarItem>(sidebarItem, new SidebarItem
            {
                Level = SidebarItem.ItemLevel.Section,
                IconPath = "SidebarMessagesIcon",
                Label = L10N.Localize("Messages(App)_Label"),
                DatasetName = "Message",
                Action = this._SidebarView.ShowMessagesView,
                LocationScheme = LocationScheme.MessagesDataSet
            });
        }

        private void _AddNotesSectionForSidebarItem(SidebarItem sidebarItem, Device device)
        {
            Traits.TraitNode.AddChildNode<SidebarItem>(sidebarItem, new SidebarItem
            {
                Level = SidebarItem.ItemLevel.Section,
                IconPath = "SidebarNotesIcon",
                Label = L10N.Localize("Notes(App)_Label"),
                DatasetName = "Note",
                Action = this._SidebarView.ShowNotesView,
                LocationScheme = LocationScheme.NotesDataSet
            });
        }

        private void _AddVoiceMemosSectionForSidebarItem(SidebarItem sidebarItem, Device device)
        {
            Traits.TraitNode.AddChildNode<SidebarItem>(sidebarItem, new SidebarItem
            {
                Level = SidebarItem.ItemLevel.Section,
                IconPath = "SidebarVoiceMemosIcon",
                Label = L10N.Localize("VoiceMemos(App)_Label"),
                DatasetName = "VoiceMemo",
                Action = this._SidebarView.ShowVoiceMemosView,
                LocationScheme = LocationScheme.VoiceMemosDataSet
            });
        }

        /// <summary>
        /// Builds a Phone group with no Action or DatasetName of its own and two subsections, call
        /// history and voicemail, each carrying a dataset and a view. The subsections are attached
        /// before the group joins the device item, so the device item gains one child whose subtree
        /// is already complete.
        /// </summary>
        private void _AddPhoneSectionForSidebarItem(SidebarItem sidebarItem, Device device)
        {
            SidebarItem item = new SidebarItem
            {
                Level = SidebarItem.ItemLevel.Section,
                IconPath = "SidebarPhoneIcon",
                Label = L10N.Localize("Phone(App)_Label"),
                LocationScheme = LocationScheme.Phone
            };
            Traits.TraitNode.AddChildrenNode<SidebarItem>(item, new[]
            {
                new SidebarItem
                {
                    Level = SidebarItem.ItemLevel.Subsection,
                    IconPath = "SidebarCallHistoryIcon",
                    IconPathAlt = "SidebarCallHistoryIconAlt",
                    Label = L10N.Localize("CallHistory_Title"),
                    DatasetName = "Call",
                    Action = _SidebarView.ShowCallsView,
                    LocationScheme = LocationScheme.CallsDataSet
                },
                new SidebarItem
                {
                    Level = SidebarItem.ItemLevel.Subsection,
                    IconPath = "SidebarVoiceMailsIcon",
                    IconPathAlt = "SidebarVoiceMailsIconAlt",
                    Label = L10N.Localize("VoiceMail(PhoneApp)_Label"),
                    DatasetName = "VoiceMail",
                    Action = _SidebarView.ShowVoiceMailsView,
                    LocationScheme = LocationScheme.VoiceMailsDataSet
                }
            });
			
            Traits.TraitNode.AddChildNode<SidebarItem>(sidebarItem, item);
        }
        
        /// <summary>
        /// Adds one section-level SidebarShortcutItem per shortcut that ShortcutManager holds at
        /// the time of the call, in its enumeration order. Nothing is added when the parent or the
        /// shortcut collection is null, and an empty collection adds nothing either. Each item
        /// wraps the shortcut in a Datasets.Shortcuts.Shortcut, leaves DatasetName null and uses
        /// the single shared shortcut context menu.
        /// </summary>
        private void _AddElementsOfShortcutsItem(SidebarItem parentItem)
        {
            if (parentItem == null || Singleton<ShortcutManager>.Instance.Shortcuts == null)
                return;

            foreach (NORSANEX.Shortcut shortcut in Singleton<ShortcutManager>.Instance.Shortcuts)
                Traits.TraitNode.AddChildNode<SidebarItem>(parentItem, new SidebarShortcutItem
                {
                    Level = SidebarItem.ItemLevel.Section,
                    IconPath = shortcut.IconPath,
                    Label = shortcut.Name,
                    DatasetName = null,
                    Action = _SidebarView.ShowShortcutView,
			        LocationScheme = LocationScheme.ShortcutsSection,
					Shortcut = new Datasets.Shortcuts.Shortcut(shortcut),
                    ContextMenu = _ShortcutItemContextMenu
                });
        }
		#endregion

        #region Ctor
        /// <summary>
        /// Fills RootItem in a fixed order: every backed-up device, then every connected device,
        /// then the iCloud entry when iCloudManager reports it available, then Backups and
        /// Shortcuts. All of these depend on the same minimum-components check; when it fails both
        /// managers are null, RootItem stays empty and ShortcutsItem stays null. The three context
        /// menus are created before any item so that items can share them.
        /// </summary>
        public SidebarDataSource(SidebarView sidebarView)
        {
            // Defaults
			DeviceManager deviceManager;
			BackupManager backupManager;
			// Both managers are obtained only when this check passes; otherwise they stay null and
			// both device loops below are skipped.
			if (Singleton<iTunes>.Instance.HasMinimumComponentsToRunIMazingInstalled())
			{
				deviceManager = DeviceManager.getInstance();
				backupManager = BackupManager.getInstance();
			}
			else
			{
				deviceManager = null;
				backupManager = null;
			}

            // Must be set before any _Add helper runs, since those helpers read this field to bind
            // Actions.
            _SidebarView = sidebarView;
            // Created unconditionally so RootItem is non-null even when nothing is added under it.
            RootItem = new SidebarItem();
            
            // Create context menu for iOS devices
			_DeviceItemContextMenu = new DeviceInfoMenuController();
			_DeviceItemBackupContextMenu = new SidebarDeviceItemBackupMenuController();
            _ShortcutItemContextMenu = new SidebarShortcutMenuController();
            
			if (backupManager != null)
			{
				// ToList copies the backed-up devices into a new list, so the loop walks a fixed
				// snapshot.
				List<iOSBackupDevice> backedupDevices = backupManager.devices().allValues().ToList();
				
				foreach (Device device in backedupDevices)
				{
					// Backup entries always get the backup context menu, whatever their device
					// type.
					SidebarDeviceItem sidebarDeviceItem = new SidebarDeviceItem(device)
					{
						Level = SidebarItem.ItemLevel.Device,
						IconPath = device.iconPath(),
						Label = device.name(),
						Action = sidebarView.ShowDeviceInfoView,
						LocationScheme = LocationScheme.DeviceSection,
	                    ContextMenu = _DeviceItemBackupContextMenu,
						DeviceType = device.type()
					};
					// Sections are added before the device item joins RootItem, so it enters the
					// tree complete.
					_AddElementsOfSidebarItemForDevice(sidebarDeviceItem, device);
					Traits.TraitNode.AddChildNode(RootItem, sidebarDeviceItem);
				}
			}
				
			if (deviceManager != null)
			{
                // Add iOS devices
                foreach (Device device in deviceManager.Devices)
                {
	                // Only connected devices of type iOSDevice get the device context menu; every
	                // other type gets null, so the header's context-menu opening handler does
	                // nothing for them.
	                SidebarDeviceItem sidebarDeviceItem = new SidebarDeviceItem(device)
	                {
	                    Level = SidebarItem.ItemLevel.Device,
	                    IconPath = device.iconPath(),
	                    Label = device.name(),
	                    Action = sidebarView.ShowDeviceInfoView,
				        LocationScheme = LocationScheme.DeviceSection,
	                    ContextMenu = device.type() == Device.Type.iOSDevice ? _DeviceItemContextMenu : null,
						DeviceType = device.type()
	                };
                    _AddElementsOfSidebarItemForDevice(sidebarDeviceItem, device);
                    Traits.TraitNode.AddChildNode(RootItem, sidebarDeviceItem);
                }
            }
            

            // iCloud
            if (Singleton<iTunes>.Instance.HasMinimumComponentsToRunIMazingInstalled())
            {
                // The iCloud entry also needs iCloudManager to be available; Backups and Shortcuts
                // below are added whenever the outer check passes.
                if (Singleton<iCloudManager>.Instance.IsAvailable)
                {
                    SidebarItem sidebariCloudItem = new SidebarItem
                    {
                        Level = SidebarItem.ItemLevel.ICloud,
                        IconPath = "SidebariCloudIcon",
                        IconPathAlt = "SidebariCloudIconAlt",
                        Label = "iCloud",
                        Action = sidebarView.ShowiCloudView,
				        LocationScheme = LocationScheme.iCloudSection
                    };

                    Traits.TraitNode.AddChildNode<SidebarItem>(RootItem, sidebariCloudItem);
                }

                // Backups
                SidebarItem backupItem = new SidebarItem
                {
                    Level = SidebarItem.ItemLevel.Backups,
                    IconPath = "SidebarBackupsIcon",
                    IconPathAlt = "SidebarBackupsIconAlt",
                    Label = L10N.Localize("Backups_Title"),
                    Action = sidebarView.ShowBackupBrowserView,
				    LocationScheme = LocationScheme.iCloudSection
                };

                Traits.TraitNode.AddChildNode<SidebarItem>(RootItem, backupItem);

                // Shortcuts
                ShortcutsItem = new SidebarItem
                {
                    Level = SidebarItem.ItemLevel.Shortcuts,
                    IconPath = "SidebarShortcutsIcon",
                    IconPathAlt = "SidebarShortcutsIconAlt",
                    Label = L10N.Localize("Shortcuts_Label"),
                    Action = null,
			        LocationScheme = LocationScheme.ShortcutsSection
                };
                // The shortcut list is read once here, before ShortcutsItem joins RootItem;
                // shortcuts added to ShortcutManager later do not appear through this constructor.
                _AddElementsOfShortcutsItem(ShortcutsItem);

                Traits.TraitNode.AddChildNode<SidebarItem>(RootItem, ShortcutsItem);
            }
            
			// From here on _SidebarView is null, so the _Add helpers must not be called after
			// construction; the Action delegates already stored on items keep their own reference
			// to the view's methods.
			_SidebarView = null;
        }
        #endregion

        #region Proxy methods
        /// <summary>
        /// Searches only RootItem's direct children, so it can find device entries but no section
        /// or shortcut item. It returns the first SidebarDeviceItem whose owner device has both the
        /// same udid and the same type as the argument, or null when none matches. Because type is
        /// compared too, two entries sharing a udid are told apart when their types differ.
        /// </summary>
        public SidebarDeviceItem DeviceItemForDevice(Device device)
        {
            foreach (SidebarItem child in RootItem.Children)
            {
                if (child is SidebarDeviceItem && child.OwnerDevice.udid() == device.udid() && child.OwnerDevice.type() == device.type())
                    return child as SidebarDeviceItem;
            }
            return null;
        }	
		#endregion
    }
}
