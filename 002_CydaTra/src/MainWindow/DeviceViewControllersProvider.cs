/*
 * Holds one set of view controllers for a single device and main window. It creates each
 * controller the first time it is read and returns the cached one afterwards. Every controller it
 * creates gets the shared MainWindowController before it is handed out. The getters for iOS-only
 * datasets return null when the device is not an iOSDevice. The camera-roll and photo-library
 * getters create each other when the device's element set lists the other dataset, and shortcut
 * controllers are cached per shortcut URL.
 */
using System.Collections.Generic;
using NORSANEX;
using NORSANEX.Debugging;
using CydaTra.Datasets.Calls;
using CydaTra.Datasets.Contacts;
using CydaTra.Datasets.DeviceInfo;
using CydaTra.Datasets.iOSApps;
using CydaTra.Datasets.Medias;
using CydaTra.Datasets.Messages;
using CydaTra.Datasets.Notes;
using CydaTra.Datasets.Photos;
using CydaTra.Datasets.Shortcuts;
using CydaTra.Datasets.Storage;
using CydaTra.Datasets.VoiceMails;
using CydaTra.Datasets.VoiceMemos;

namespace CydaTra.MainWindow
{
    public class DeviceViewControllersProvider
    {
        /// <summary>
        /// The device every controller is built for; set only in the constructor.
        /// </summary>
        private Device _Device;
        /// <summary>
        /// Passed to every controller this provider creates.
        /// </summary>
        private MainWindowController _MainWindowController;

        private CallViewController _CallViewController;
        private CameraRollViewController _CameraRollViewController;
        private PhotoLibraryViewController _PhotoLibraryViewController;
        private ContactViewController _ContactViewController;
        private DeviceInfoViewController _DeviceInfoViewController;
        private MediaViewController _MediaViewController;
        private MessageViewController _MessageViewController;
        private NoteViewController _NoteViewController;
        private StorageViewController _StorageViewController;
        private StorageAppsViewController _StorageAppsViewController;
        private StorageFileAppViewController _StorageFileAppViewController;
        private VoiceMailViewController _VoiceMailViewController;
        private VoiceMemoViewController _VoiceMemoViewController;
        /// <summary>
        /// Keyed by Shortcut.Url, so shortcuts with equal URLs share one controller.
        /// </summary>
        private Dictionary<string, ShortcutViewController> _ShortcutViewControllers
            = new Dictionary<string, ShortcutViewController>();

        /// <summary>
        /// Nothing is created here; each controller appears only when its getter is first read.
        /// </summary>
        public DeviceViewControllersProvider(Device device, MainWindowController mainWindowController)
        {
            _Device = device;
            _MainWindowController = mainWindowController;
        }

        public CallViewController CallViewController
        {
            get
            {
                // The type check runs before the cache on every read, so a non-iOS device gets
                // null each time and nothing is cached.
                iOSDevice iosDevice = _Device as iOSDevice;
                if (iosDevice == null)
                {
                    // _Device.type() puts the actual device type into the error text.
                    Obbevik.Error("Device is not an iOSDevice!\nCurrent device type: '" + _Device.type() + "'");
                    return null;
                }

                if (_CallViewController == null)
                {
                    _CallViewController = new CallViewController(iosDevice);
                    // Assigned right after construction, so the controller is wired before any
                    // caller receives it.
                    _CallViewController.MainWindowController = _MainWindowController;
                }

                return _CallViewController;
            }
        }

        public CameraRollViewController CameraRollViewController
        {
            get
            {
                iOSDevice iosDevice = _Device as iOSDevice;
                if (iosDevice == null)
                {
                    // Unlike the other iOS-only getters, this one returns null without calling
                    // Obbevik.Error.
                    return null;
                }
                if (_CameraRollViewController == null)
                {
                    _CameraRollViewController = new CameraRollViewController(iosDevice);
                    _CameraRollViewController.MainWindowController = _MainWindowController;

                    // elementSet() is a bit mask; a nonzero AND with DE_PHOTO_LIB means the device
                    // also has a photo library, so that controller is created here as well.
                    if ((_Device.elementSet() & (uint)DeviceElementSet.DE_PHOTO_LIB) != 0)
                    {
                        // The camera-roll field is already assigned, so when the photo-library
                        // getter reads this property back it gets the cached controller and the
                        // calls stop. Trace: camera roll read first, field set, photo library
                        // created, DE_CAMERA_ROLL set, this getter returns the existing instance.
                        var libVC = this.PhotoLibraryViewController; // Trigger the lazy instiantiation
                    }
                }
                return _CameraRollViewController;
            }
        }

        public PhotoLibraryViewController PhotoLibraryViewController
        {
            get
            {
                // Only checks for null, not for iOSDevice, so any device type can get a
                // photo-library controller.
                if (_Device == null)
                {
                    Obbevik.Error("Device is null!");
                    return null;
                }
                if (_PhotoLibraryViewController == null)
                {
                    _PhotoLibraryViewController = new PhotoLibraryViewController(_Device);
                    _PhotoLibraryViewController.MainWindowController = _MainWindowController;

                    // Mirror of the camera-roll case; since _PhotoLibraryViewController is already
                    // assigned, the round trip ends after one step. On a non-iOS device the
                    // camera-roll getter just returns null.
                    if ((_Device.elementSet() & (uint)DeviceElementSet.DE_CAMERA_ROLL) != 0)
                    {
                        var crVC = this.CameraRollViewController; // Trigger the lazy instiantiation
                    }
                }
                return _PhotoLibraryViewController;
            }
        }

        public ContactViewController ContactViewController
        {
            get
            {
                iOSDevice iosDevice = _Device as iOSDevice;
                if (iosDevice == null)
                {
                    Obbevik.Error("Device is not an iOSDevice!\nCurrent device type: '" + _Device.type() + "'");
                    return null;
                }

                if (_ContactViewController == null)
                {
                    _ContactViewController = new ContactViewController(iosDevice);
                    _ContactViewController.MainWindowController = _MainWindowController;
                }

                return _ContactViewController;
            }
        }

        public DeviceInfoViewController DeviceInfoViewController
        {
            get
            {
                // No device-type check: the controller is built from _Device whatever its type.
                if (_DeviceInfoViewController == null)
                {
                    _DeviceInfoViewController = new DeviceInfoViewController(_Device);
                    _DeviceInfoViewController.MainWindowController = _MainWindowController;
                }

                return _DeviceInfoViewController;
            }
        }

        public MediaViewController MediaViewController
        {
            get
            {
                // Same unconditional pattern as DeviceInfoViewController.
                if (_MediaViewController == null)
                {
                    _MediaViewController = new MediaViewController(_Device);
                    _MediaViewController.MainWindowController = _MainWindowController;
                }

                return _MediaViewController;
            }
        }

        public MessageViewController MessageViewController
        {
            get
            {
                iOSDevice iosDevice = _Device as iOSDevice;
                if (iosDevice == null)
                {
                    // Same iOS-only guard and error as CallViewController.
                    Obbevik.Error("Device is not an iOSDevice!\nCurrent device type: '" + _Device.type() + "'");
                    return null;
                }

                if (_MessageViewController == null)
                {
                    _MessageViewController = new MessageViewController(iosDevice);
                    _MessageViewController.MainWindowController = _MainWindowController;
                }

                return _MessageViewController;
            }
        }

        public NoteViewController NoteViewController
        {
            get
            {
                iOSDevice iosDevice = _Device as iOSDevice;
                if (iosDevice == null)
                {
                    Obbevik.Error("Device is not an iOSDevice!\nCurrent device type: '" + _Device.type() + "'");
                    return null;
                }

                if (_NoteViewController == null)
                {
                    _NoteViewController = new NoteViewController(iosDevice);
                    _NoteViewController.MainWindowController = _MainWindowController;
                }

                return _NoteViewController;
            }
        }

        public StorageViewController StorageViewController
        {
            get
            {
                if (_StorageViewController == null)
                {
                    // Plain storage browser for the device, cached apart from the apps and
                    // file-app variants below.
                    _StorageViewController = new StorageViewController(_Device);
                    _StorageViewController.MainWindowController = _MainWindowController;
                }

                return _StorageViewController;
            }
        }

        /// <summary>
        /// Declared as StorageViewController but backed by a StorageAppsViewController, so callers
        /// see only the base type.
        /// </summary>
        public StorageViewController StorageAppsViewController
        {
            get
            {
                if (_StorageAppsViewController == null)
                {
                    _StorageAppsViewController = new StorageAppsViewController(_Device);
                    _StorageAppsViewController.MainWindowController = _MainWindowController;
                }
                return _StorageAppsViewController;
            }
        }

        /// <summary>
        /// Same base-typed pattern, backed by a StorageFileAppViewController.
        /// </summary>
        public StorageViewController StorageFileAppViewController
        {
            get
            {
                if (_StorageFileAppViewController == null)
                {
                    _StorageFileAppViewController = new StorageFileAppViewController(_Device);
                    _StorageFileAppViewController.MainWindowController = _MainWindowController;
                }
                return _StorageFileAppViewController;
            }
        }

        public VoiceMailViewController VoiceMailViewController
        {
            get
            {
                iOSDevice iosDevice = _Device as iOSDevice;
                if (iosDevice == null)
                {
                    Obbevik.Error("Device is not an iOSDevice!\nCurrent device type: '" + _Device.type() + "'");
                    return null;
                }

                if (_VoiceMailViewController == null)
                {
                    _VoiceMailViewController = new VoiceMailViewController(iosDevice);
                    _VoiceMailViewController.MainWindowController = _MainWindowController;
                }

                return _VoiceMailViewController;
            }
        }

        public VoiceMemoViewController VoiceMemoViewController
        {
            get
            {
                iOSDevice iosDevice = _Device as iOSDevice;
                if (iosDevice == null)
                {
                    Obbevik.Error("Device is not an iOSDevice!\nCurrent device type: '" + _Device.type() + "'");
                    return null;
                }

                if (_VoiceMemoViewController == null)
                {
                    _VoiceMemoViewController = new VoiceMemoViewController(iosDevice);
                    _VoiceMemoViewController.MainWindowController = _MainWindowController;
                }

                return _VoiceMemoViewController;
            }
        }

        public ShortcutViewController ShortcutViewControllerForShortcut(Shortcut shortcut)
        {
            // Expects a non-null shortcut with a non-null Url, because the Dictionary throws on a
            // null key.
            if (!_ShortcutViewControllers.ContainsKey(shortcut.Url))
            {
                // Built from the shortcut's StorageItemNode on the first request; a later shortcut
                // with the same Url gets this controller even if its node differs.
                var vc = new ShortcutViewController(shortcut.StorageItemNode);
                vc.MainWindowController = _MainWindowController;
                _ShortcutViewControllers[shortcut.Url] = vc;
            }
            // Always read back through the dictionary, whether the controller was just created or
            // already cached.
            return _ShortcutViewControllers[shortcut.Url];
        }
    }
}
