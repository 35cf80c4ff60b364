/*
 * Runs the backup-location preferences panel. The constructor creates a child
 * BackupLocationViewController, routes its SetDefaultCommand back to SetAsDefault, and listens for
 * its default-location-changed event to toggle the restore button. The button handlers add a
 * location chosen in an open panel and register it with the backup manager, remove the selected
 * item, or set or restore the default location. Setting or restoring the default first turns
 * EnableBackupLocationButtons off. It then queues the manager call and the child's UI update on
 * the dispatcher, and turns the buttons back on at the end of that queued work.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using BetterDP;
using ViewKit;

namespace CydaTra
{
    /// <summary>
    /// Logique d'interaction pour PreferencesBackupViewController.xaml
    /// </summary>
    public partial class PreferencesBackupViewController : ViewController 
    {
        #region Constructor

        static PreferencesBackupViewController()
        {
            // Passes the type to BetterDP so that the [DP]-marked properties below are set up
            // before any instance uses them.
            BetterDP.DP.InitializeProperties(typeof(PreferencesBackupViewController));
        }

        public PreferencesBackupViewController()
        {
            InitializeComponent();

            // The command's can-execute always returns true, so the child always offers the
            // action; SetAsDefault itself checks whether the selection is usable.
            BackupLocationViewController = new BackupLocationViewController {
                SetDefaultCommand = new RelayCommand(o => SetAsDefault(),
                                                    o => true)
            };

            BackupLocationViewController.OnDefaultBackupLocationChanged += OnDefaultBackupLocationChanged;
        }

        #endregion Constructor

        #region Event Handler

        private void OnDefaultBackupLocationChanged(object sender, RoutedEventArgs e)
        {
            // Sender and arguments are ignored. The restore button stays enabled only while the
            // built-in default root path is not the current default backup folder, since otherwise
            // there is nothing to restore.
            RestoreBackupLocationButton.IsEnabled = !CydaTra.Helpers.Paths.IsDefaultBackupFolder(NORSANEX.BackupManager.iMazingBackupDefaultRootPath());
        }

        #endregion Event Handler

        #region IBAction

        private void AddBackupLocation(object sender, RoutedEventArgs e)
        {
            // Marks the routed click as handled so it does not bubble to parent elements.
            e.Handled = true;

            // If the child controller or the backup manager instance is null, nothing is
            // registered; otherwise the callback receives the chosen location and registers its
            // Path.
            BackupLocationViewController?.AddLocationFromOpenPanel((o) => {
                NORSANEX.BackupManager.getInstance()?.addBackup(o.Path, "", true);
            });
        }

        private void RemoveBackupLocation(object sender, RoutedEventArgs e)
        {
            e.Handled = true;

            BackupLocationViewController?.RemoveSelectedItem();
        }

        private void SetAsDefault()
        {
            var item = BackupLocationViewController?.SelectedItem;

            // With no selection, or a selection that is not a BackupLocationItem, the method
            // returns before the buttons are disabled, so the UI is left untouched.
            if (item is null ||
                !(item  is BackupLocationItem))
            {
                return;
            }

            var selectedItem = (BackupLocationItem)item;

            // Disabled before the work is queued so the user cannot start another change while
            // this one is pending.
            EnableBackupLocationButtons = false;
            
            // BeginInvoke returns at once and runs the lambda later on the UI thread. The
            // synchronous default-location change, the child's update and re-enabling the buttons
            // then happen in that order.
            Dispatcher.BeginInvoke(new Action(() => {
                NORSANEX.BackupManager.getInstance()?.changeDefaultBackupLocationSync(selectedItem.Path);

                BackupLocationViewController?.SetDefaultBackupLocationItemTo(selectedItem);

                EnableBackupLocationButtons = true;
            }));
        }

        /// <summary>
        /// Click-handler overload for XAML; it marks the event handled and shares the logic of the
        /// parameterless SetAsDefault.
        /// </summary>
        private void SetAsDefault(object sender, RoutedEventArgs e)
        {
            e.Handled = true;

            SetAsDefault();
        }

        private void RestoreDefaultBackupLocation(object sender, RoutedEventArgs e)
        {
            e.Handled = true;

            // Nothing in this method turns the restore button back on; only
            // OnDefaultBackupLocationChanged sets it again.
            RestoreBackupLocationButton.IsEnabled = false;

            EnableBackupLocationButtons = false;

            Dispatcher.BeginInvoke(new Action(() => {
                NORSANEX.BackupManager.getInstance()?.changeDefaultBackupLocationSync(NORSANEX.BackupManager.iMazingBackupDefaultRootPath());

                BackupLocationViewController?.SetDefaultBackupLocationItemToDefault();

                EnableBackupLocationButtons = true;
            }));
        }

        #endregion IBAction

        #region BetterDP

        [DP]
        public ICollectionView CollectionView { get => this.Get<ICollectionView>(); set => this.Set(value); }

        /// <summary>
        /// Defaults to true so the location buttons start enabled until a set or restore operation
        /// is in progress.
        /// </summary>
        [DP(DefaultValue = true)]
        public bool EnableBackupLocationButtons { get => this.Get<bool>(); set => this.Set(value); }

        [DP]
        public string CanRemoveSelectedLocation { get => this.Get<string>(); set => this.Set(value); }

        [DP]
        public string BackupPath { get => this.Get<string>(); set => this.Set(value); }

        [DP]
        public string BackupPathName { get => this.Get<string>(); set => this.Set(value); }

        [DP]
        public ImageSource BackupPathIcon { get => this.Get<ImageSource>(); set => this.Set(value); }

        [DP]
        public BackupLocationViewController BackupLocationViewController { get => this.Get<BackupLocationViewController>(); set => this.Set(value); }

        [DP(DefaultValue = Visibility.Collapsed)]
        public Visibility IMazingMiniOptionsVisibility { get => this.Get<Visibility>(); set => this.Set(value); }

        [DP]
        public ViewController IMazingMiniAdditionalOptions { get => this.Get<ViewController>(); set => this.Set(value); }

        #endregion BetterDP
    }
}
