/*
 * Builds the bindable list of backup versions for one device. BackupHistoryProvider is shared per
 * device uid through ProviderForDevice. It listens for versioning-manager updates, archive
 * selection, snapshot refreshes and IPC messages. Reload only marks the provider as loading and
 * starts a background refresh. Items is rebuilt only in VersioningManagerDidUpdate, when a
 * notification for this device arrives. Each BackupHistoryItem wraps one VersionedBackupInfo,
 * shows its metadata as dependency properties, and writes label and do-not-delete edits back
 * through the manager the provider handed it.
 */
using BetterDP;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Media;

namespace CydaTra
{
    using DevKit;

    using NORSANEX;
    using NORSANEX.Notifications;

    /// <summary>
    /// One row of the history list; Info is the backing record, and the bindable properties are
    /// copied from it once, at construction.
    /// </summary>
    [DP]
    public class BackupHistoryItem : DependencyObject
    {
        /// <summary>
        /// Raised after the asynchronously resolved icon replaces the model icon set in the
        /// constructor.
        /// </summary>
        public delegate void IconUpdateHandler();
        public event IconUpdateHandler OnIconUpdate;

        /// <summary>
        /// Runs once per type before any instance exists, so the [DP] properties are set up before
        /// Get/Set use them.
        /// </summary>
        static BackupHistoryItem() => DP.InitializeProperties(typeof(BackupHistoryItem));

        public BackupHistoryItem(VersionedBackupInfo info, iOSDevice device, BackupVersioningManager manager)
        {
            Info = info;
            // Manager must be assigned before Label and DoNotDelete below: setting them away from
            // their defaults fires OnPropertyChanged, which calls Manager.Update.
            Manager = manager;
            // Model icon is shown at once; the callback below may swap in a more specific icon
            // later, through this item's Dispatcher.
            Icon = DeviceIcon.ModelIcon(device);
            Title = info.formattedDate();
            Subtitle = CydaTra.Helpers.Labels.SubtitleForVersionedBackup(info);
            Label = info.label();
            IsEncrypted = info.isEncrypted();
            DoNotDelete = info.doNotDelete();

            DeviceIcon.Icon(device, info, Dispatcher, o =>
            {
                Icon = o;
                OnIconUpdate?.Invoke();
            });
        }

        public VersionedBackupInfo Info { get; private set; }

        /// <summary>
        /// Equality is delegated to VersionedBackupInfo.IsEqual; the provider uses it to flag which
        /// row is the selected archive.
        /// </summary>
        public bool RepresentsVersion(VersionedBackupInfo version) { return Info.IsEqual(version); }

        private BackupVersioningManager Manager { get; set; }

        [DP] public ImageSource Icon { get => this.Get<ImageSource>(); set => this.Set(value); }
        [DP] public string      Title   { get => this.Get<string>();      set => this.Set(value); }
        [DP] public string      Subtitle { get => this.Get<string>(); set => this.Set(value); }
        [DP] public bool IsEncrypted { get => this.Get<bool>(); set => this.Set(value); }
        [DP] public bool IsCurrentBackup { get => this.Get<bool>(); set => this.Set(value); }
        [DP] public bool IsActiveVersion { get => this.Get<bool>(); set => this.Set(value); }
        [DP] public string Label    { get => this.Get<string>(); set => this.Set(value); }
        [DP] public bool DoNotDelete { get => this.Get<bool>(); set => this.Set(value); }
        [DP] public ulong Size { get => this.Get<ulong>();  set => this.Set(value); }

        /// <summary>
        /// Only Label and DoNotDelete are persisted: the new value is copied into Info and the
        /// whole record is passed to Manager.Update. This also fires for the assignments made in
        /// the constructor.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if ((e.Property.Name == nameof(Label)))
            {
                Info.label(Label);
                Manager.Update(Info);
            }
            else if ((e.Property.Name == nameof(DoNotDelete)))
            {
                Info.doNotDelete(DoNotDelete);
                Manager.Update(Info);
            }
        }

        /// <summary>
        /// Asks the BackupManager singleton for the device owning this version; yields null when
        /// there is no manager or the result is not an iOSDevice.
        /// </summary>
        public iOSDevice ArchiveDevice => NORSANEX.BackupManager.getInstance()?.deviceForVersionedBackupInfo(Info).unsafePointer() as iOSDevice;

        public void MakeEditable()
        {
            BackupManager.getInstance()?.makeEditableBackup(Info, new Error_OptionalOutParameter());
        }

        public void RevealInExplorer()
        {
            // The current backup opens its own folder, while archived versions open the manager's
            // versioning folder. Nothing happens if the path is empty or does not exist.
            var path = IsCurrentBackup ? Info.path() : Manager.versioningPath();
            if ((path.Length <= 0) || !Directory.Exists(path))
            {
                return;
            }
            Process.Start(path);
        }

        /// <summary>
        /// Resolves a live backup object from Info.path(); if none is found the user only hears a
        /// beep. A cancelled save dialog returns null and aborts. The export itself runs
        /// asynchronously and silently.
        /// </summary>
        public void ExportAsFolder()
        {
            var backup_opt = BackupManager.getInstance()?.backupForPath(Info.path());
            var backup = backup_opt?.unsafePointer();
            if (backup == null)
            {
                NSSound.Beep();
                return;
            }

            var path = UICustom.DialogBox.DialogBoxWindow.ShowSaveDialog(null, backup.displayName(), filter: "");
            if (path == null)
            {
                return;
            }

            backup.exportToFolder(path, LegacyOperation.RunType.RunTypeASyncSilent);
        }

        public void ExportAsIMazingFile()
        {
            var backup_opt = BackupManager.getInstance()?.backupForPath(Info.path());
            var backup = backup_opt?.unsafePointer();
            if (backup == null)
            {
                NSSound.Beep();
                return;
            }

            // Same flow as ExportAsFolder, but the save dialog gets a default extension and
            // filter, and the backup is written as a single file.
            var path = UICustom.DialogBox.DialogBoxWindow.ShowSaveDialog(null, backup.displayName(), ".imazing", "iMazing Backup File(*.imazing)|*.imazing");
            if (path == null)
            {
                return;
            }

            backup.exportToFile(path, LegacyOperation.RunType.RunTypeASyncSilent);
        }

        /// <summary>
        /// Prefills the dialog with the current label. Only an explicit OK (true) assigns Label,
        /// which persists it through OnPropertyChanged. Cancel or close (false or null) leaves it
        /// unchanged.
        /// </summary>
        public void EditLabel()
        {
            UICustom.DialogBox.DialogBoxWindow dialog = new UICustom.DialogBox.DialogBoxWindow(
                L10N.Localize("EditLabel(Backup)_UserAction"),
                L10N.Localize("ArchiveEditLabel_Tooltip"),
                "", UICustom.DialogBox.DialogKind.Question, UICustom.DialogBox.DialogButtonsKind.OKCancel
                )
            {
                TextBoxRowVisibility = Visibility.Visible,
                TextBoxText = Label
            };
            bool? result = dialog.ShowDialog();
            if (result == true)
            {
               Label = dialog.TextBoxText;
            }
        }

        /// <summary>
        /// Sums the lengths of every file under Info.path(), recursively; e.g. files of 100 and 250
        /// bytes give 350. Any exception, such as a missing folder or denied access, yields 0, and
        /// so does a non-positive total.
        /// </summary>
        public ulong CalculateFileSystemSize()
        {
            try
            {
                long size = new System.IO.DirectoryInfo(Info.path()).GetFiles("*", System.IO.SearchOption.AllDirectories).Sum(file => file.Length);
                return (size > 0) ? (ulong)size : 0UL;
            }
            catch
            {
                return 0UL;
            }
        }
    }



    [DP]
    public class BackupHistoryProvider : DependencyObject
    {
        public delegate void ItemsChangedHandler();
        /// <summary>
        /// Raised at the end of VersioningManagerDidUpdate, after Items, ActiveVersion and the
        /// loading flags are all updated.
        /// </summary>
        public event ItemsChangedHandler ItemsChanged;

        /// <summary>
        /// Called from OnPropertyChanged each time IsLoading actually changes value.
        /// </summary>
        public Action<bool> IsLoadingUpdated { get; set; }

        static BackupHistoryProvider()
        {
            DP.InitializeProperties(typeof(BackupHistoryProvider));
        }

        private VersionedBackupInfo_Vector VersionedBackups { get; set; }

        private GenericObserver Observer { get; set; }
        private GenericObserver ArchiveObserver { get; set; }

        private CydaTra.Helpers.IPC.Messenger MiniMessenger;

        private iOSDevice Device { get; set; }

        [DP] public ObservableCollection<BackupHistoryItem> Items { get => this.Get<ObservableCollection<BackupHistoryItem>>(); set => this.Set(value); }
        /// <summary>
        /// Defaults to true so a fresh provider shows the loading state until its first update
        /// arrives.
        /// </summary>
        [DP(DefaultValue = true)] public bool IsLoading { get => this.Get<bool>(); set => this.Set(value); }
        /// <summary>
        /// Starts true and is set true again by each reload; only a successful versioning update
        /// clears it.
        /// </summary>
        [DP(DefaultValue = true)] public bool BackupVolumeNotFound { get => this.Get<bool>(); set => this.Set(value); }
        [DP] public string LoadingLabel { get => this.Get<string>(); set => this.Set(value); }
        [DP] public BackupHistoryItem ActiveVersion { get => this.Get<BackupHistoryItem>(); set => this.Set(value); }

        /// <summary>
        /// Stays null until the first VersioningManagerDidUpdate finds a manager.
        /// </summary>
        public BackupVersioningManager Manager { get; private set; }

        private static readonly object                                      Lock      = new object();
        /// <summary>
        /// Registry keyed by device uid, guarded by Lock. The weak references let unused providers
        /// be collected. Dead entries are not removed; they are overwritten on the next lookup for
        /// that uid.
        /// </summary>
        private static          Dictionary<string, WeakReference<BackupHistoryProvider>> Providers = new Dictionary<string, WeakReference<BackupHistoryProvider>>();

        /// <summary>
        /// Returns the live provider for this uid, or creates and registers a new one. Because
        /// creation happens inside the lock, two callers cannot build duplicate providers for one
        /// device.
        /// </summary>
        public static BackupHistoryProvider ProviderForDevice(iOSDevice device)
        {
            lock (Lock)
            {
                var reference = Providers.ValueOrNull(device.uid());
                if (reference != null && reference.TryGetTarget(out var provider) && provider != null)
                {
                    return provider;
                }
                var newProvider = new BackupHistoryProvider(device);

                Providers[device.uid()] = new WeakReference<BackupHistoryProvider>(newProvider);

                return newProvider;
            }
        }

        /// <summary>
        /// Private so that instances are only created through ProviderForDevice and the registry.
        /// </summary>
        private BackupHistoryProvider(iOSDevice device)
        {
            Device = device;

            Items = new ObservableCollection<BackupHistoryItem>();
            LoadingLabel = LookingForBackupDiskMessage();

            VersionedBackups = new VersionedBackupInfo_Vector();

            // Dispatcher.Invoke blocks the notifying thread until the handler has run on this
            // object's dispatcher thread, so Items is only touched there.
            Observer = new GenericObserver(n => Dispatcher.Invoke(() => VersioningManagerDidUpdate(n)), BackupVersioningManager.NotificationVersioningManagerDidUpdate);
            ArchiveObserver = new GenericObserver(n => Dispatcher.Invoke(() => DidSelectArchive(n)), iOSDevice.NotificationArchiveHasBeenSelected);

            // The messenger is optional; without it, IPC update requests are simply not received.
            var messenger = CydaTra.Helpers.IPC.Messenger.MessengerFor("iMazing Mini");
            // ReSharper disable once InvertIf
            if (messenger != null)
            {
                // The handler receives self as a parameter, and the lambda tolerates it being
                // null.
                messenger.Received += Weak.IPCMessageDelegate<BackupHistoryProvider>(this, (self, d) => self?.ApplicationNotification(d));
                MiniMessenger = messenger;
            }
            UINotifications.Register("BackupSnapshotsRefreshed", this, Dispatcher, Weak.Action<BackupHistoryProvider, UINotification, DeviceItem>(this, (self, notification, item) => self?.BackupSnapshotsRefreshed(notification, item)));
            // Starts loading at once, so a newly created provider begins refreshing without a
            // caller asking.
            Reload();
        }

        ~BackupHistoryProvider()
        {
            if (MiniMessenger != null)
            {
                MiniMessenger.Received -= ApplicationNotification;
            }
            UINotifications.Unregister("BackupSnapshotsRefreshed", this);
        }

        /// <summary>
        /// Uses "&lt;nil&gt;" as the volume name when the BackupManager singleton is unavailable.
        /// </summary>
        private string LookingForBackupDiskMessage()
        {
            var volumeName = NORSANEX.BackupManager.getInstance()?.getBackupLocationVolumeName(Device.backupRootPath()) ?? "<nil>";
            var deviceName = Device.displayName();
            return L10N.Localize("LookingForBackupLocation_Title", new Dictionary<string, string>
            {
                ["volumename"] = volumeName,
                ["devicename"] = deviceName,
            });
        }

        /// <summary>
        /// Ignores selections made on other devices; compares by uid.
        /// </summary>
        private void DidSelectArchive(Notification notification)
        {
            if (!(notification.Sender is iOSDevice device) || device.uid() != Device.uid())
            {
                return;
            }
            Reload();
        }

        /// <summary>
        /// Accepts the notification when its DeviceUID matches either the device's uid or the uid
        /// of its backup.
        /// </summary>
        private void VersioningManagerDidUpdate(Notification notification)
        {
            if (!(notification.Infos.ValueOrNull("DeviceUID") is StringObject uid))
            {
                return;
            }
            if (((string)uid != Device.uid()) && ((string)uid != Device.getBackup().unsafePointer()?.uid()))
            {
                return;
            }

            // The item list is cleared only after a manager is found, so a failed lookup keeps the
            // old list.
            var manager = BackupVersioningManager.versioningManagerForDevice(Device).unsafePointer();
            if (manager == null)
            {
                return;
            }

            Items.Clear();
            VersionedBackups = manager.versionedBackups();

            // When the main backup is not an archive, it gets its own "current" row at the top.
            // Its folder is opened directly by RevealInExplorer.
            if (!manager.mainBackupArchive().isValid() && manager.mainBackupNotArchive().isValid())
            {
                var backupManager = new BackupHistoryItem(manager.mainBackupNotArchive(), Device, manager)
                {
                    IsCurrentBackup = true,
                };
                Items.Add(backupManager);
            }

            // Reverses the manager's order, e.g. vector [A, B, C] becomes rows C, B, A after any
            // current row.
            var versioned_backups = VersionedBackups.ToList();
            versioned_backups.Reverse();
            foreach (var version in versioned_backups)
            {
                Items.Add(new BackupHistoryItem(version, Device, manager));
            }

            // Must run after all rows are added, because it flags rows in Items.
            UpdateActiveVersion(manager);

            IsLoading = false;
            LoadingLabel = null;
            BackupVolumeNotFound = false;
            Manager = manager;
            ItemsChanged?.Invoke();
        }

        /// <summary>
        /// Same uid filter as VersioningManagerDidUpdate. With a null item, the reload happens only
        /// if the device's backup uid is also null.
        /// </summary>
        private void BackupSnapshotsRefreshed(UINotification notification, DeviceItem item)
        {
            if ((item?.Device.uid() != Device.uid()) && (item?.Device.uid() != Device.getBackup().unsafePointer()?.uid()))
            {
                return;
            }
            Reload();
        }

        public void ReloadIfNeeded()
        {
            // Skips the reload while one is pending or rows already exist; this prevents repeated
            // refreshes.
            if (Items.Count == 0 && !IsLoading)
            {
                Reload();
            }
        }

        /// <summary>
        /// Returns at once. The loading state is set on the dispatcher, and the refresh calls run
        /// on a new thread so the UI thread is not blocked. Results come back only through
        /// notifications.
        /// </summary>
        public void Reload()
        {
            Dispatcher.BeginInvoke(new Action(() =>
            {
                IsLoading = true;
                LoadingLabel = LookingForBackupDiskMessage();
                BackupVolumeNotFound = true;
                var thread = new Thread(() =>
                {
                    Device.getBackup().unsafePointer()?.refreshInfo();
                    Device.refreshDeviceInfosASync(reloadArchives: false);
                    Device.refreshBackupVersionsASync();
                });
                thread.Start();
            }));
        }

        /// <summary>
        /// Matches on udid() rather than uid(). Unlike Reload, it runs the refresh calls directly
        /// on the dispatcher thread.
        /// </summary>
        private void ApplicationNotification(CydaTra.Helpers.IPC.Messenger.MessageDictionary info)
        {
            Dispatcher.BeginInvoke(new Action(() =>
            {
                if (info.TryGetValue("UpdateInfoForDeviceWithUDID", out var udid))
                {
                    if (udid is string uid && (Device.udid() == uid))
                    {
                        IsLoading = true;
                        LoadingLabel = LookingForBackupDiskMessage();
                        BackupVolumeNotFound = true;

                        Device.getBackup().unsafePointer()?.refreshInfo();
                        Device.refreshDeviceInfosASync(reloadArchives: false);
                        Device.refreshBackupVersionsASync();
                    }
                }
            }));
        }

        /// <summary>
        /// Flags every row whose info equals the selected archive; an invalid selection clears all
        /// flags. ActiveVersion is a new item built from the selection, not one of the rows in
        /// Items.
        /// </summary>
        private void UpdateActiveVersion(BackupVersioningManager manager)
        {
            var version = Device.selectedArchive();
            foreach (var item in Items)
            {
                if (version.isValid() && item.RepresentsVersion(version))
                {
                    item.IsActiveVersion = true;
                }
                else
                {
                    item.IsActiveVersion = false;
                }
            }

            if (version.isValid())
            {
                ActiveVersion = new BackupHistoryItem(version, Device, manager);
            }
            else
            {
                ActiveVersion = null;
            }
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property.Name == nameof(IsLoading))
            {
                IsLoadingUpdated?.Invoke(IsLoading);
            }
        }
    }
}
