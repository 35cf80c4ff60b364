/*
 * Runs a wizard page that lists one device's backup archives and acts on them. The constructor
 * wraps the provider's items in a collection view, mirrors the provider's loading flag, subscribes
 * to operation-ended notifications and then reloads. Setting ItemsCollectionView starts a size
 * calculation, and it runs again on every change to the collection. Commands and click handlers
 * cast their argument to BackupHistoryItem and pass it on to the item or to the provider's
 * manager. A delete stores its launched operation in DeleteOperation, so OperationEnded reloads
 * the list only for that operation.
 */
using BetterDP;
using NORSANEX;
using NORSANEX.Notifications;
using Functional;
using CydaTra.Wizards;
using CydaTra.Wizards.Restore;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using ValueTransformers;
using ViewKit;


namespace CydaTra
{
    /// <summary>
    /// Logique d'interaction pour ManageArchivesViewController.xaml
    /// </summary>

    public partial class ManageArchivesViewController : WizardWindowDelegate
    {
        /// <summary>
        /// Reports the Normal style to the wizard host, unlike the Transient options page that
        /// ShowOptions pushes.
        /// </summary>
        public override BehaviorStyle Behavior
        {
            get
            {
                return BehaviorStyle.Normal;
            }
        }
        /// <summary>
        /// Registers every [DP] property of this class before any Get or Set can run on an
        /// instance.
        /// </summary>
        static ManageArchivesViewController()
        {
            DP.InitializeProperties(typeof(ManageArchivesViewController));
        }

        /// <summary>
        /// Taken once from the device in the constructor. It can be null, so every use checks for
        /// null first.
        /// </summary>
        private readonly BackupHistoryProvider Provider;
        /// <summary>
        /// Defaults to true. When the device has no provider, nothing in the constructor overwrites
        /// it.
        /// </summary>
        [DP(DefaultValue = true)] public bool IsLoading { get => this.Get<bool>(); set => this.Set(value); }

        /// <summary>
        /// Order matters here. ItemsCollectionView is assigned before InitializeComponent, so sizes
        /// start calculating at once. The IsLoadingUpdated hook is set before Reload, so the
        /// reload's loading changes reach IsLoading.
        /// </summary>
        public ManageArchivesViewController(DeviceItem device)
        {
            this.Device = device;
            this.Provider = device.BackupHistoryProvider;
            // For iOS devices, starts an asynchronous refresh of the backup versions. The
            // constructor does not wait for it.
            if (Device.Device is NORSANEX.iOSDevice iosDeviceNew)
            {
                iosDeviceNew.refreshBackupVersionsASync();
            }
            if (Provider is { } provider)
            {
                // GetDefaultView returns the same view for the same source, so any other binding
                // to provider.Items shares this view's sorting and current item.
                ItemsCollectionView = System.Windows.Data.CollectionViewSource.GetDefaultView(provider.Items);
                IsLoading = provider.IsLoading;
                // This is an assignment, so it replaces any IsLoadingUpdated callback set earlier
                // rather than adding to it.
                provider.IsLoadingUpdated = (o) => { IsLoading = o; };
            }

            // Notifications can arrive on any thread. Dispatcher.Invoke runs OperationEnded on
            // this controller's thread and blocks the sender until it returns.
            OperationObserver = new GenericObserver((n) =>
            {
                Dispatcher.Invoke(() =>
                {
                    OperationEnded(n);
                });
            }, new string[]
            {
                LegacyOperation.NotificationOperationEnded,
            });

            Provider?.Reload();
            InitializeComponent();
        }

        /// <summary>
        /// Only a new ItemsCollectionView value matters here. The handler is weak, so the view does
        /// not keep this controller alive, and self is null once the controller has been collected.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property.Name == nameof(ItemsCollectionView))
            {
                if (e.NewValue is ICollectionView collectionView)
                {
                    collectionView.CollectionChanged += Weak.NotifyCollectionChangedEventHandler<ManageArchivesViewController>(this, (self, o, b) =>
                    {
                        self?.CalculateAllSizes();
                    });
                    CalculateAllSizes();
                }
            }
        }

        /// <summary>
        /// Takes a snapshot of the source collection on the calling thread, so the worker never
        /// enumerates the live collection. One new thread computes each item's size, and each
        /// result is posted back with BeginInvoke on that item's dispatcher. For example, three
        /// items give one thread, three calculations in order and three queued Size assignments.
        /// The total label is computed on the calling thread and does not depend on the per-item
        /// sizes.
        /// </summary>
        private void CalculateAllSizes()
        {
            var items = new List<BackupHistoryItem>(ItemsCollectionView.SourceCollection.CompactMap<BackupHistoryItem>());
            (new System.Threading.Thread(() =>
            {
                items.Map((o) =>
                {
                    return (o, o.CalculateFileSystemSize());
                }).ForEach((o) =>
                {
                    o.Item1.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        o.Item1.Size = o.Item2;
                    }));
                });
            })).Start();

            if (Device.Device is NORSANEX.iOSDevice iosDevice)
            {
                // Fills the "size" placeholder of the localized template with the device's total
                // backup size formatted from bytes. For devices that are not iOS, TotalBackupSize
                // stays at its default "".
                TotalBackupSize = L10N.Localize("TotalBackupSizeOptimized_Label", "size", BytesToString.StringFromBytes(iosDevice.totalBackupSize()));
            }
        }

        [DP] public DeviceItem Device { get => this.Get<DeviceItem>(); set => this.Set(value); }
        [DP] public ICollectionView ItemsCollectionView { get => this.Get<ICollectionView>(); set => this.Set(value); }

        /// <summary>
        /// Each get builds a new RelayCommand. canExecute is always true, so the bound controls
        /// never disable. The target method ignores any argument that is not a BackupHistoryItem.
        /// </summary>
        public ICommand DeleteCommand
        {
            get
            {
                return new RelayCommand(
                    execute: (o) =>
                    {
                        Delete(o);
                    },
                    canExecute: (o) => { return true; }
                );
            }
        }

        public ICommand RevealInExplorerCommand
        {
            get
            {
                return new RelayCommand(
                    execute: (o) =>
                    {
                        RevealInExplorer(o);
                    },
                    canExecute: (o) => { return true; }
                );
            }
        }
        public ICommand ExportAsFolderCommand
        {
            get
            {
                return new RelayCommand(
                    execute: (o) =>
                    {
                        ExportAsFolder(o);
                    },
                    canExecute: (o) => { return true; }
                );
            }
        }

        public ICommand ExportAsFileCommand
        {
            get
            {
                return new RelayCommand(
                    execute: (o) =>
                    {
                        ExportAsFile(o);
                    },
                    canExecute: (o) => { return true; }
                );
            }
        }

        public ICommand EditLabelCommand
        {
            get
            {
                return new RelayCommand(
                    execute: (o) =>
                    {
                        EditLabel(o);
                    },
                    canExecute: (o) => { return true; }
                );
            }
        }

        public ICommand CreateEditableCopyCommand
        {
            get
            {
                return new RelayCommand(
                    execute: (o) =>
                    {
                        CreateEditableCopy(o);
                    },
                    canExecute: (o) => { return true; }
                );
            }
        }

        public ICommand LockCommand
        {
            get
            {
                return new RelayCommand(
                    execute: (o) =>
                    {
                        Lock(o);
                    },
                    canExecute: (o) => { return true; }
                );
            }
        }

        public ICommand UnlockCommand
        {
            get
            {
                return new RelayCommand(
                    execute: (o) =>
                    {
                        Unlock(o);
                    },
                    canExecute: (o) => { return true; }
                );
            }
        }

        public ICommand ViewSnapshotCommand
        {
            get
            {
                return new RelayCommand(
                    execute: (o) =>
                    {
                        ViewSnapshot(o);
                    },
                    canExecute: (o) => { return true; }
                );
            }
        }

        /// <summary>
        /// Set in DidBecomeActive.
        /// </summary>
        [DP] public Visibility ShowOptionsVisibility { get => this.Get<Visibility>(); set => this.Set(value); }
        [DP(DefaultValue = "")] public string TotalBackupSize { get => this.Get<string>(); set => this.Set(value); }

        /// <summary>
        /// Each time the page becomes active it retitles the window and hides both wizard buttons.
        /// The options button is shown only when the device's product type string contains
        /// "iPhone".
        /// </summary>
        public override void DidBecomeActive()
        {
            base.DidBecomeActive();
            Title = L10N.Localize("ManageBackupArchives_UserAction");

            var wizard = Wizard;
            if (wizard != null)
            {
                wizard.LeftButtonVisible = false;
                wizard.RightButtonVisible = false;
            }

            ShowOptionsVisibility = Device.Device.productType().Contains("iPhone") ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Pushes a transient backup-settings options page as the wizard's next controller. Nothing
        /// happens if this page has no wizard.
        /// </summary>
        private void ShowOptions(object sender, RoutedEventArgs e)
        {
            var wizard = new OptionsWizardViewController(null, DeviceSettingsViewController.Kind.Backup, BehaviorStyle.Transient);
            Wizard?.InsertNextController(wizard, true);
        }

        private void Lock(object item)
        {
            var backupHistoryItem = item as BackupHistoryItem;
            if (backupHistoryItem == null) return;
            // DoNotDelete is the flag that Lock sets and Unlock clears. Nothing else in this class
            // changes it.
            backupHistoryItem.DoNotDelete = true;
        }

        private void Unlock(object item)
        {
            var backupHistoryItem = item as BackupHistoryItem;
            if (backupHistoryItem == null) return;
            backupHistoryItem.DoNotDelete = false;
        }

        /// <summary>
        /// Opens the context menu attached to the clicked button, so a plain click shows the menu.
        /// </summary>
        private void More(object sender, RoutedEventArgs e)
        {
            var button = sender as System.Windows.Controls.Button;
            if (button == null) return;
            button.ContextMenu.IsOpen = true;
        }

        private void EditLabel(object item)
        {
            var backupHistoryItem = item as BackupHistoryItem;
            if (backupHistoryItem == null) return;
            backupHistoryItem.EditLabel();
        }

        private void ExportAsFolder(object item)
        {
            var backupHistoryItem = item as BackupHistoryItem;
            if (backupHistoryItem == null) return;
            backupHistoryItem.ExportAsFolder();
        }

        private void ExportAsFile(object item)
        {
            var backupHistoryItem = item as BackupHistoryItem;
            if (backupHistoryItem == null) return;
            backupHistoryItem.ExportAsIMazingFile();
        }

        private void CreateEditableCopy(object item)
        {
            var backupHistoryItem = item as BackupHistoryItem;
            if (backupHistoryItem == null) return;
            backupHistoryItem.MakeEditable();
        }

        private void RevealInExplorer(object item)
        {
            var backupHistoryItem = item as BackupHistoryItem;
            if (backupHistoryItem == null) return;
            backupHistoryItem.RevealInExplorer();
        }

        /// <summary>
        /// Does nothing for the active version. On an iPad, if the first provider item represents
        /// this item's version, the archive selection is reset instead of selected. The list is
        /// reloaded afterwards in both cases.
        /// </summary>
        private void ViewSnapshot(object item)
        {
            var backupHistoryItem = item as BackupHistoryItem;
            if (backupHistoryItem == null) return;
            if (backupHistoryItem.IsActiveVersion) return;
            // The first entry of Provider.Items is treated as the current item. An empty list
            // gives null, which leads to SelectArchive.
            var currentItem = Provider?.Items.FirstOrDefault();
            if (currentItem != null && Device.Device.productType().Contains("iPad") && currentItem.RepresentsVersion(backupHistoryItem.Info))
            {
                App.Current?.MainWindowController?.ResetArchiveSelection(Device);
            }
            else
            {
                App.Current?.MainWindowController?.SelectArchive(backupHistoryItem.Info, Device);
            }
            Provider?.Reload();
        }

        /// <summary>
        /// A double click views the snapshot under the pointer, as its menu's View Snapshot does.
        /// </summary>
        private void ListViewDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // With nothing selected, SelectedItem is null and ViewSnapshot returns at once.
            ViewSnapshot(ListView.SelectedItem);
        }

        /// <summary>
        /// Beeps unless exactly one BackupHistoryItem is selected.
        /// </summary>
        private void RestoreSelectedItems(object sender, RoutedEventArgs e)
        {
            var items = ListView.SelectedItems.CompactMap<BackupHistoryItem>() as List<BackupHistoryItem>;
            BackupHistoryItem item;
            if (items == null || items.Count != 1 || ((item = ListView.SelectedItem as BackupHistoryItem) == null))
            {
                NSSound.Beep();
                return;
            }
            // Finds the device that owns the backup through the BackupManager singleton. A missing
            // manager or an unknown backup beeps.
            var device = NORSANEX.BackupManager.getInstance()?.deviceForVersionedBackupInfo(item.Info).unsafePointer();
            if (device == null)
            {
                NSSound.Beep();
                return;
            }
            // Opens the restore wizard for the found device in the main window. Without a main
            // window controller, nothing happens and no beep sounds.
            if (App.Current?.MainWindowController is { } mainWindowController)
            {
                var deviceItem = new DeviceItem(device);
                var wizard = new RestoreWizardWindowController(deviceItem.Device);
                mainWindowController.ShowWizard(wizard, deviceItem);
            }
        }

        private void Delete(object item)
        {
            // Wraps one item in a list so that the single-item and multi-selection deletes share
            // the same confirmation and launch path.
            var backupHistoryItem = item as BackupHistoryItem;
            if (backupHistoryItem == null) return;
            Delete(new List<BackupHistoryItem>() { backupHistoryItem });
        }

        private void DeleteSelectedItems(object sender, RoutedEventArgs e)
        {
            var items = ListView.SelectedItems.CompactMap<BackupHistoryItem>() as List<BackupHistoryItem>;
            // An empty selection beeps instead of opening a confirmation.
            if (items == null || items.Count <= 0)
            {
                NSSound.Beep();
                return;
            }
            Delete(items);
        }

        private void Delete(List<BackupHistoryItem> items)
        {
            // Without a provider manager, or with an empty list, the call returns silently.
            if (Provider?.Manager is not { } manager) return;
            if (items.Count <= 0) return;
            // Items whose Info is null are skipped. If no item has an Info, the empty vector still
            // goes to the confirmation.
            var infos = new NORSANEX.VersionedBackupInfo_Vector(items.Count);
            items.ForEach((o) =>
            {
                if (o.Info != null)
                {
                    infos.Add(o.Info);
                }
            });
            // A declined confirmation leaves IsLoading and DeleteOperation unchanged.
            if (!manager.confirmDeleteVersionedBackups(infos))
            {
                return;
            }
            App.Current?.MainWindowController?.PreventOpeningOperationsPopoverAndResetAfter(TimeSpan.FromSeconds(1));
            // Only the provider's IsLoadingUpdated callback, wired in the constructor, sets this
            // back to false.
            IsLoading = true;
            DeleteOperation = manager.launchDeleteItemsOperation(infos).unsafePointer();
            if (DeleteOperation != null)
            {
                // An operation that is already in a final state when returned is handled here.
                // DeleteOperation is cleared and the list reloads at once instead of waiting for
                // OperationEnded.
                if (DeleteOperation.OperationStatus is LegacyOperation.Status.StatusSuccess or LegacyOperation.Status.StatusFailed)
                {
                    DeleteOperation = null;
                    Provider?.Reload();
                }
            }
        }

        /// <summary>
        /// Reloads only when the sender is the stored delete operation, compared by reference.
        /// Other operations' notifications are ignored.
        /// </summary>
        private void OperationEnded(Notification notification)
        {
            if (notification.Sender is not LegacyOperation operation) return;
            if (operation != DeleteOperation) return;
            Provider?.Reload();
        }

        /// <summary>
        /// Holds the operation-ended subscription for as long as the controller lives.
        /// </summary>
        private readonly GenericObserver OperationObserver;
        /// <summary>
        /// The last delete operation launched that is still unfinished, or null.
        /// </summary>
        private LegacyOperation DeleteOperation;
    }
}
