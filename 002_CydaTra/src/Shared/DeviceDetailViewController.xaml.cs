/*
 * Shows a summary panel for one device or backup: an image, a details heading, a waking-up flag
 * and a list of rows with icons and tooltips. Setting Device drives all of it. Its change callback
 * derives iOSDevice and calls _UpdateDevice, which creates a notification observer once, sets the
 * image and calls _Refresh to rebuild the rows. Later device-status and info-refresh notifications
 * are run on the UI dispatcher and call _Refresh again only when they concern the same device uid.
 * The control also opens an advanced-info popover, tracks drag state over a drop grid, and
 * releases its observer on Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Media;
using System.ComponentModel;
using System.Windows.Markup;
using NORSANEX;
using DateTime = System.DateTime;
using NORSANEX.UICustom.Popover;
using ValueTransformers;
using ViewKit;

namespace CydaTra.Shared
{
    /// <summary>
    /// Interaction logic for DeviceDetailViewController.xaml
    /// </summary>
    public partial class DeviceDetailViewController : UserControl, IDisposable
    {
        #region Public Dependency Properties

        /// <summary>
        /// True from the moment a drag enters the grid until it leaves or drops.
        /// </summary>
        public static DependencyProperty DraggingProperty = DependencyProperty
            .Register("Dragging", typeof(bool),
                typeof(DeviceDetailViewController), new FrameworkPropertyMetadata(false, null));
        public bool Dragging
        {
            get { return (bool)GetValue(DraggingProperty); }
            set { SetValue(DraggingProperty, value); }
        }

        /// <summary>
        /// Backing list of rows that _Refresh clears and refills; it is created once in the
        /// constructor.
        /// </summary>
        public static DependencyProperty _InfosProperty = DependencyProperty.Register
            ("_Infos",
                typeof(ObservableCollection<DeviceInfoDetailItem>),
                typeof(DeviceDetailViewController),
                new PropertyMetadata(null));
        ObservableCollection<DeviceInfoDetailItem> _Infos
        {
            get { return GetValue(_InfosProperty) as ObservableCollection<DeviceInfoDetailItem>; }
            set { SetValue(_InfosProperty, value); }
        }
        /// <summary>
        /// Default collection view over _Infos, fetched once in the constructor right after the
        /// list is made.
        /// </summary>
        public static DependencyProperty _InfosCollectionProperty = DependencyProperty.Register("_InfosCollection",
            typeof(ICollectionView),
            typeof(DeviceDetailViewController), new PropertyMetadata(null));
        ICollectionView _InfosCollection
        {
            get { return GetValue(_InfosCollectionProperty) as ICollectionView; }
            set { SetValue(_InfosCollectionProperty, value); }
        }

        /// <summary>
        /// True only while a live device's reachability is Unknown. Every other status, and every
        /// backup or file kind, sets it false.
        /// </summary>
        public static readonly DependencyProperty WakingUpProperty =
            DependencyProperty.Register(nameof(WakingUp), typeof(bool), typeof(DeviceDetailViewController),
                new PropertyMetadata(false));

        public bool WakingUp
        {
            get => (bool)GetValue(WakingUpProperty);
            set => SetValue(WakingUpProperty, value);
        }

        /// <summary>
        /// Set first from the model icon in _UpdateDevice, then replaced by whatever image
        /// DeviceIcon.Icon delivers through its callback in _Refresh.
        /// </summary>
        public static DependencyProperty DeviceImageProperty = DependencyProperty.Register("DeviceImage",
            typeof(ImageSource),
            typeof(DeviceDetailViewController), new PropertyMetadata(null));
        public ImageSource DeviceImage
        {
            get { return GetValue(DeviceImageProperty) as ImageSource; }
            set { SetValue(DeviceImageProperty, value); }
        }
        /// <summary>
        /// Setting Device also sets iOSDevice when the value is already an iOSDevice, or converts
        /// it for backup and file types. For any other type, iOSDevice is cleared to null.
        /// </summary>
        public static DependencyProperty DeviceProperty =
            DependencyProperty.Register(nameof(Device), typeof(Device), typeof(DeviceDetailViewController),
                new PropertyMetadata(null, (o, a) =>
                {
                    // Ignores callbacks whose owner is not this control type.
                    if (!(o is DeviceDetailViewController v)) return;
                    
                    if (a.NewValue is iOSDevice device) v.iOSDevice = device;
                    else
                    {
                        var dev = a.NewValue as Device;
                        if (dev != null && ((dev.type() == Device.Type.Backup || dev.type() == Device.Type.File)))
                        {
                            v.iOSDevice = dev.ConvertToType<iOSDevice>();
                        }
                        else v.iOSDevice = null;
                    }

                    // Runs on every change, including a change to null; in that case _Refresh
                    // returns early.
                    v._UpdateDevice();
                })
            );
        public Device Device
        {
            get { return GetValue(DeviceProperty) as Device; }
            set { SetValue(DeviceProperty, value); }
        }
        public static DependencyProperty iOSDeviceProperty = DependencyProperty.Register("iOSDevice",
            typeof(Device),
            typeof(DeviceDetailViewController), new PropertyMetadata(null));
        public iOSDevice iOSDevice
        {
            get { return GetValue(iOSDeviceProperty) as iOSDevice; }
            set { SetValue(iOSDeviceProperty, value); }
        }

        /// <summary>
        /// Heading text: the backup label for backup, virtual-backup and file kinds, and the device
        /// label otherwise.
        /// </summary>
        public static readonly DependencyProperty DetailsLabelProperty =
            DependencyProperty.Register(nameof(DetailsLabel), typeof(string),
                typeof(DeviceDetailViewController), new PropertyMetadata(""));

        public string DetailsLabel
        {
            get => (string)GetValue(DetailsLabelProperty);
            set => SetValue(DetailsLabelProperty, value);
        }


        #endregion

        /// <summary>
        /// Dropping stays off until _Refresh finds a File-type device of Multiple kind.
        /// </summary>
        public DeviceDetailViewController()
        {
            this.InitializeComponent();
            _Infos = new ObservableCollection<DeviceInfoDetailItem>();
            _InfosCollection = CollectionViewSource.GetDefaultView(_Infos);
            _DropGrid.AllowDrop = false;
        }

        /// <summary>
        /// The finalizer passes false, so only an explicit Dispose releases the observer.
        /// </summary>
        ~DeviceDetailViewController() { Dispose(false); }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        bool Disposed { get; set; }

        /// <summary>
        /// Disposed makes repeat calls do nothing. The observer is touched only on the explicit
        /// path, because during finalization other managed objects may already have been finalized.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (Disposed) return;
            Disposed = true;
            if (disposing)
            {
                if (_Observer != null)
                    _Observer.Dispose();
            }
        }

        void _OnFilesDropped(List<string> paths)
        {
        }

        /// <summary>
        /// Public entry point that anchors the popover to the info button.
        /// </summary>
        public void ShowInfoPopover()
        {
            ShowInfoPopover(_InfoButton, null);
        }

        private PopoverWindow _InfoPopover { get; set; }

        /// <summary>
        /// Does nothing while a popover from this control is still visible or when no device is
        /// set, so repeated clicks open at most one. A sender that is not a FrameworkElement falls
        /// back to the info button.
        /// </summary>
        private void ShowInfoPopover(object sender, RoutedEventArgs e)
        {
            FrameworkElement element = sender as FrameworkElement;

            if (_InfoPopover != null && _InfoPopover.IsVisible) return;
            if (Device == null) return;

            _InfoPopover = new PopoverWindow()
            {
                PopoverContent = new DeviceAdvancedInfoViewController(Device),
                VerticalArrowStyle = PopoverWindow.VerticalArrowPosition.TempDeviceInfo
            };
            if (element == null) element = _InfoButton;
            _InfoPopover.ShowRelativeToElement(element);
        }

        #region Observer

        private NORSANEX.Notifications.GenericObserver _Observer { get; set; }

        /// <summary>
        /// The observer is created on the first device change only and listens for device-status
        /// changes and device info refreshes. Each notification is passed synchronously to
        /// _DeviceNotification on the application dispatcher, so the handler sets dependency
        /// properties on the UI thread.
        /// </summary>
        private void _UpdateDevice()
        {
            if (_Observer == null)
                _Observer =
                    new NORSANEX.Notifications.GenericObserver(
                        (n =>
                        {
                            Application.Current.Dispatcher.Invoke(() => { _DeviceNotification(n); });
                        }), DeviceManager.NotificationDeviceStatusChanged, Device.NotificationDeviceInfosRefresh);
            if (Device != null)
            {
                DeviceImage = DeviceIcon.ModelIcon(Device);
            }
            _Refresh();
        }

        /// <summary>
        /// Looks for the notified device in the Infos entry under the device key, then falls back
        /// to the sender. It refreshes only when that device has the uid of the current Device, and
        /// stops if no device is set or HasSwigHandle returns false for the current one.
        /// </summary>
        private void _DeviceNotification(Notification notification)
        {
            Device device = null;
            if (notification.Infos.ContainsKey(DeviceManager.NotificationInfoKeyDevice))
                device = notification.Infos[DeviceManager.NotificationInfoKeyDevice] as Device;
            if (device == null)
                device = notification.Sender as Device;
            if (device == null) return;
            if (Device == null) return;
            if (!Device.HasSwigHandle()) return;
            if (device.uid() != Device.uid()) return;
            _Refresh();
        }

        /// <summary>
        /// Rebuilds the heading, image, waking flag and rows from the current Device and iOSDevice;
        /// returns at once when Device is null.
        /// </summary>
        private void _Refresh()
        {
            if (Device == null) return;

            var device_kind = Device.kind();

            // Backup, virtual-backup and file kinds share the backup heading and never show waking
            // up.
            if (device_kind == Device.Kind.Backup)
            {
                WakingUp = false;
                DetailsLabel = L10N.Localize("BackupDetails_Label");
                DeviceIcon.Icon(Device, Dispatcher, (ImageSource image) => { DeviceImage = image; });
            }
            else if (device_kind == Device.Kind.VirtualBackup)
            {   
                WakingUp = false;
                DetailsLabel = L10N.Localize("BackupDetails_Label");
                DeviceIcon.Icon(Device, Dispatcher, (ImageSource image) => { DeviceImage = image; });
            }
            else if (device_kind == Device.Kind.File)
            {   
                WakingUp = false;
                DetailsLabel = L10N.Localize("BackupDetails_Label");
                DeviceIcon.Icon(Device, Dispatcher, (ImageSource image) => { DeviceImage = image; });
            }
            else
            {
                // For a live device, WakingUp is true only when reachability is Unknown;
                // Reachable, Visible, Unstable, Pairing and any other status set it false.
                Device.ReachabilityStatus reach = Device.reachabilityStatus();
                DeviceIcon.Icon(Device, Dispatcher, new Action<ImageSource>((image) => { DeviceImage = image; }));
                DetailsLabel = L10N.Localize("DeviceDetails_Label");

                if (reach == Device.ReachabilityStatus.Unknown)
                {
                    WakingUp = true;
                }
                else if (reach == Device.ReachabilityStatus.Reachable)
                {
                    WakingUp = false;
                }
                else if (reach == Device.ReachabilityStatus.Visible)
                {
                    WakingUp = false;
                }
                else if (reach == Device.ReachabilityStatus.Unstable)
                {
                    WakingUp = false;
                }
                else if (reach == Device.ReachabilityStatus.Pairing)
                {
                    WakingUp = false;
                }
                else
                {
                    WakingUp = false;
                }


            }

            // Rows are rebuilt from scratch in a fixed order: model, supervising organization,
            // last backup, count, encryption, folder and size, archive label, cloud backup date,
            // account email, phone number.
            _Infos?.Clear();
            DeviceInfoDetailItem info;
            // One formatter, using short date and short time styles, is shared by the local and
            // cloud backup dates.
            DateTimeToString transformerT = new DateTimeToString(DateTimeToString.DateFormatStyle.Short,
                DateTimeToString.TimeFormatStyle.Short);

            if (iOSDevice != null)
            {
                string date_str = "";
                string count_str;
                string size_str = "";
                string folder_str;
                bool encrypted;

                // A timestamp of zero or less shows the no-backup text, and a failure while
                // converting or formatting also falls back to it. The timestamp is converted
                // before the check, so a value that fails to convert ends in the catch with the
                // same text.
                try
                {
                    DateTime date_conj =
                        DateTimeExtension.FromUnixTimestamp(iOSDevice.timeLastBackup(), DateTimeKind.Utc);
                    date_str = iOSDevice.timeLastBackup() <= 0
                        ? L10N.Localize("NoBackup_Info")
                        : transformerT.Convert(date_conj, typeof(string), null, null) as string ?? "";
                }
                catch
                {
                    date_str = L10N.Localize("NoBackup_Info");
                }
                // The template's count placeholder is replaced by the backup total, so 3 backups
                // put "3" into the localized label.
                count_str = StringTemplate.replace(L10N.Localize("BackupCount_Label"), "count",
                    iOSDevice.totalBackups().ToString());
                // The size stays empty when the total size is zero or less. For a live device an
                // empty size hides the backup group below.
                if (iOSDevice.totalBackupSize() > 0)
                    size_str = NORSANEXToolKit.bytesToHumanReadable(iOSDevice.totalBackupSize());
                folder_str = iOSDevice.backupVolumeName();
                encrypted = iOSDevice.backupEncrypted();

                // The Multiple kind shows the device description; other kinds show the model, a
                // dash and the OS version string.
                info = new DeviceInfoDetailItem()
                {
                    Text = device_kind == Device.Kind.Multiple
                        ? Device.description()
                        : Device.model() + " - iOS " + Device.osVersion().getString(),
                    Icon = UISymbols.DeviceIph14_Stroke_Template,
                    Tooltip = L10N.Localize("DeviceModel_Label")
                };
                _Infos?.Add(info);
                // Supervised devices get an organization row whose tooltip repeats the
                // organization name through the template.
                if (iOSDevice.supervised())
                {
                    info = new DeviceInfoDetailItem()
                    {
                        Text = iOSDevice.organizationName(),
                        Icon = UISymbols.Group_Stroke_Template
                    };
                    info.Tooltip = L10N.Localize("SupervisedBy(Status)_Label", "organizationname", info.Text);
                    _Infos?.Add(info);
                }
                info = new DeviceInfoDetailItem() {Text = date_str, Icon = UISymbols.BackupTime_Stroke_Template};
                // The tooltip reads as latest backup for the Multiple kind and as date modified
                // otherwise.
                if (device_kind == Device.Kind.Multiple)
                    info.Tooltip = L10N.Localize("LatestBackup(Date)_Label");
                else
                    info.Tooltip = L10N.Localize("DateModified(Finder)_Label");
                _Infos?.Add(info);

                // Backup, virtual-backup and file kinds always get this group. A live device gets
                // it only with at least one backup and a non-empty size, so 3 backups totalling 0
                // bytes add none of these rows.
                if (device_kind == Device.Kind.File ||
                    device_kind == Device.Kind.VirtualBackup ||
                    device_kind == Device.Kind.Backup ||
                    (iOSDevice.totalBackups() > 0 && size_str != ""))
                {
                    // The count row appears for file kinds and live devices but not for backup or
                    // virtual-backup kinds.
                    if (device_kind != Device.Kind.VirtualBackup && device_kind != Device.Kind.Backup)
                    {
                        info = new DeviceInfoDetailItem()
                        {
                            Text = count_str, Icon = UISymbols.BackupNumber_Stroke_Template,
                            Tooltip = L10N.Localize("NumberOfBackups_Label")
                        };
                        _Infos?.Add(info);
                    }
                    if (encrypted)
                    {
                        info = new DeviceInfoDetailItem()
                        {
                            Text = L10N.Localize("BackupEncrypted(Status)_Label"), Icon = UISymbols.Encryption_Stroke_Template,
                            Tooltip = L10N.Localize("BackupEncryption(Noun)_Title")
                        };
                        _Infos?.Add(info);
                    }

                    // Virtual backups skip the folder row; for other kinds the text is the volume
                    // name followed by the size in parentheses.
                    if (device_kind != Device.Kind.VirtualBackup)
                    {
                        info = new DeviceInfoDetailItem()
                        {
                            Text = folder_str + " (" + size_str + ")", Icon = UISymbols.Folder_Stroke_Template,
                            Tooltip = L10N.Localize("BackupSize_Label")
                        };
                        _Infos?.Add(info);
                    }
                }

                // Only a virtual backup whose selected archive has a non-empty label gets a label
                // row.
                if (device_kind == Device.Kind.VirtualBackup &&
                    iOSDevice.selectedArchive() != null &&
                    iOSDevice.selectedArchive().label() != null &&
                    iOSDevice.selectedArchive().label().Length > 0)
                {
                    info = new DeviceInfoDetailItem()
                    {
                        Text = iOSDevice.selectedArchive().label(),
                        Icon = UISymbols.Tag_Stroke_Template,
                        Tooltip = L10N.Localize("BackupLabel_Label")
                    };
                    _Infos?.Add(info);
                }

                // A zero timestamp from timeLastiCloudBackup means no row, and a conversion
                // failure leaves the row out without notice.
                if (iOSDevice.timeLastiCloudBackup() != 0)
                {
                    try
                    {
                        DateTime date_conj = DateTimeExtension.FromUnixTimestamp(iOSDevice.timeLastiCloudBackup(),
                            DateTimeKind.Utc);
                        info = new DeviceInfoDetailItem()
                        {
                            Text = transformerT.Convert(date_conj, typeof(string), null, null) as string,
                            Icon = UISymbols.BackupCloud_Stroke_Template,
                            Tooltip = L10N.Localize("LatestiCloudBackup(Date)_Label")
                        };
                        _Infos?.Add(info);
                    }
                    catch
                    {
                    }
                }

                // Presentation mode hides the account email and phone number rows.
                if (!Config.Instance.presentationModeEnabled())
                {
                    if (iOSDevice.appleIDEmail() != null && iOSDevice.appleIDEmail().Length > 0)
                    {
                        info = new DeviceInfoDetailItem()
                        {
                            Text = iOSDevice.appleIDEmail(),
                            Icon = UISymbols.Appleid_Stroke_Template,
                            Tooltip = L10N.Localize("AppleID_Label")
                        };
                        _Infos?.Add(info);
                    }

                    // The phone row also needs the phone bit set in the device's element set.
                    if ((Device.elementSet() & (uint) Device.ElementSet.PhoneBit) != 0 &&
                        iOSDevice.phoneNumber() != null && iOSDevice.phoneNumber().Length > 0)
                    {
                        info = new DeviceInfoDetailItem()
                        {
                            Text = iOSDevice.phoneNumber(),
                            Icon = UISymbols.DatasetPhone_Stroke_Template,
                            Tooltip = L10N.Localize("PhoneNumber_Label")
                        };
                        _Infos?.Add(info);
                    }
                }

                // Recomputed on every refresh that has an iOSDevice: dropping is on only for a
                // File-type device of Multiple kind.
                _DropGrid.AllowDrop = Device.type() == Device.Type.File && 
                                      Device.kind() == Device.Kind.Multiple;
            }
            else
            {
                // Without an iOSDevice the only row is the device uid, with the serial number
                // tooltip.
                info = new DeviceInfoDetailItem()
                {
                    Text = Device.uid(), Icon = UISymbols.DeviceIph14_Stroke_Template,
                    Tooltip = L10N.Localize("SerialNumber_Label")
                };
                _Infos?.Add(info);
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// The drag handlers only toggle Dragging and mark the event handled so that it stops
        /// routing further.
        /// </summary>
        void Grid_DragEnter(object sender, DragEventArgs e)
        {
            Dragging = true;
            e.Handled = true;
        }

        void Grid_DragLeave(object sender, DragEventArgs e)
        {
            Dragging = false;
            e.Handled = true;
        }

        /// <summary>
        /// Hands the dropped file paths on before clearing Dragging.
        /// </summary>
        void Grid_Drop(object sender, DragEventArgs e)
        {
            _OnFilesDropped(e.GetFilePaths());
            Dragging = false;
            e.Handled = true;
        }

        #endregion

    }
}
