/*
 * Shows the profiles held by ProfileLibraryManager in a searchable, sortable list. It runs either
 * as a plain library window or as a picker that passes the chosen profiles to a callback. Every
 * load goes through _LoadAsync. A worker thread runs an optional manager action (import, export or
 * delete) and fetches the profiles, then the UI thread builds a fresh collection view, reapplies
 * the search filter and the last sort, and replaces _allItems. Because _allItems still holds the
 * previous list during that step, a reload can select the first profile that was not there before,
 * which is how imports become selected.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Threading;
using System.Threading;
using BetterDP;
using NORSANEX;
using NORSANEX.Helpers;
using ViewKit;
using System.Windows.Input;
using CydaTra.UICustom;
using CydaTra.UICustom.DialogBox;
using Functional;

namespace CydaTra
{
    public partial class ProfileLibraryWindow : RoundedWindow
    {
        /// <summary>
        /// When true, both listing and creating profiles pass the "com.apple.wifi.managed" type
        /// string to the manager.
        /// </summary>
        private bool _onlyWifiProfiles;
        /// <summary>
        /// Previous list; stays null until the first load finishes, so `?.Contains(...) == false`
        /// is false then and nothing is auto-selected.
        /// </summary>
        private ObservableCollection<Profile> _allItems;
        /// <summary>
        /// Null means library mode; non-null means picker mode.
        /// </summary>
        private Action<List<Profile>> _onPickedProfiles;
        private bool _wasDeactivated;

        static ProfileLibraryWindow() { DP.InitializeProperties(typeof(ProfileLibraryWindow)); }

        public ProfileLibraryWindow(bool onlyWifiProfiles = false, Action<List<Profile>> onPickedProfiles = null)
        {
            // Binding against the window itself exposes _CollectionView, _IsLoading and
            // _SelectedProfile to the XAML.
            DataContext = this;

            // Combined with the "Name" fallback in _RefreshSort, the first load sorts by Name
            // ascending.
            _LastDirection = ListSortDirection.Ascending;
            _onPickedProfiles = onPickedProfiles;
            _onlyWifiProfiles = onlyWifiProfiles;
            InitializeComponent();

            // Library mode hides Cancel and Install (Hidden keeps their layout space) and shows
            // Done; picker mode collapses Done.
            if (onPickedProfiles == null)
            {
                _CancelButton.Visibility = Visibility.Hidden;
                _InstallButton.Visibility = Visibility.Hidden;
            }
            else
            {
                _DoneButton.Visibility = Visibility.Collapsed;
            }

            _LoadAsync(false);
        }

        /// <summary>
        /// _IsLoading stays true until the UI-thread part finishes. Each call starts its own
        /// thread, so overlapping calls each replace the view, and the last one to finish wins.
        /// </summary>
        private void _LoadAsync(bool selectNewProfiles, Action asyncAction = null)
        {
            _IsLoading = true;
            var thread = new Thread
                (
                    () =>
                    {
                        // The action runs before the fetch, so the fetched list already reflects
                        // the import, export or delete.
                        asyncAction?.Invoke();
                        ProfileLibraryManager manager = ProfileLibraryManager.getInstance();
                        Profile_ObjectVector profiles = null;
                        if (_onlyWifiProfiles)
                        {
                            // If getInstance returns null, profiles stays null and an empty list
                            // is shown.
                            profiles = manager?.profiles("com.apple.wifi.managed");
                        }
                        else
                        {
                            profiles = manager?.profiles();
                        }
                        
                        // Invoke blocks the worker until the UI thread has built the view, since
                        // WPF collection views and controls belong to the UI thread.
                        Dispatcher.Invoke
                        (
                            () =>
                            {
                                List<Profile> newItems= new List<Profile>();
                                ObservableCollection<Profile> items = new ObservableCollection<Profile>();
                                if (profiles != null) {
                                    foreach (Profile profile in profiles)
                                    {
                                        items.Add(profile);
                                    }
                                }
                                // A new default view starts without a filter or sort, so both are
                                // reapplied on every load.
                                _CollectionView = CollectionViewSource.GetDefaultView(items);
                                _CollectionView.Filter = _Filter;
                                _RefreshSort();

                                if(selectNewProfiles)
                                {
                                    foreach (var profile in items)
                                    {
                                        // Uses Profile's equality to match items across loads;
                                        // only the first new profile found is selected.
                                        if (_allItems?.Contains(profile) == false)
                                        {
                                            newItems.Add(profile);
                                        }
                                    }
                                    if (newItems.Count > 0)
                                    {
                                        _ProfileListView.SelectedItem = newItems[0];
                                    }
                                }

                                // Replaced only after the comparison above, so the next reload
                                // compares against this list.
                                _allItems = items;
                                _IsLoading = false;
                            }
                        );
                    }
                );
            thread.Start();
        }

        #region Sort
        GridViewColumnHeader _LastClicked { get; set; }
        ListSortDirection _LastDirection { get; set; }

        [DP] public ICollectionView _CollectionView { get => this.Get<ICollectionView>(); set => this.Set(value); }
        [DP] public bool _IsLoading { get => this.Get<bool>(); set => this.Set(value); }
        [DP] public Profile _SelectedProfile { get => this.Get<Profile>(); set => this.Set(value); }

        /// <summary>
        /// Reads the list view's multi-selection and skips profiles whose identifier is null or
        /// empty.
        /// </summary>
        private List<string> _SelectedProfileIDs()
        {
            List<string> ids = new List<string>();
            foreach (var profile in _ProfileListView.SelectedItems)
            {
                string id = (profile as Profile)?.identifier();
                if (id != null && id.Length > 0) {
                    ids.Add(id);
                }
            }
            return ids;
        }

        /// <summary>
        /// Non-Profile items are hidden, a blank search shows everything, and otherwise
        /// FullTextIndex must contain the text case-insensitively.
        /// </summary>
        bool _Filter(object o)
        {
            Profile profile = o as Profile;
            if (profile == null) { return false; }

            string text = _SearchField.Text;
            if (string.IsNullOrWhiteSpace(text)) { return true; }

            if (profile.FullTextIndex.CaseInsensitiveContains(text)) { return true; }

            return false;
        }
        #endregion

        private void _DoneClicked(object sender, RoutedEventArgs e) {
            e.Handled = true;
            Close();
        }
        private void _InstallClicked(object sender, RoutedEventArgs e) {
            e.Handled = true;

            // The selection is copied before Close, and the callback runs after the window has
            // closed, only when there is something to pass.
            List<Profile> selectedProfiles = _ProfileListView.SelectedItems.ToList<Profile>();
            Close();

            if (_onPickedProfiles == null || selectedProfiles.Count == 0) {
                return;
            }
            _onPickedProfiles(selectedProfiles);
        }
        private void _CancelClicked(object sender, RoutedEventArgs e) {
            e.Handled = true;
            Close();
        }

        private void _OpenProfileClicked(object sender, RoutedEventArgs e)
        {
            if (_SelectedProfile == null) { return; }
            Profile.OpenProfileEditor(_SelectedProfile.path());
            e.Handled = true;
        }

        private void _ExportProfilesClicked(object sender, RoutedEventArgs e)
        {
            var ids = _SelectedProfileIDs();
            if (ids.Count == 0) { return; }

            // The folder is chosen on the UI thread; the export then runs on the worker, and the
            // list reloads without changing the selection.
            var path = DialogBoxWindow.ShowFolderBrowserDialog(null, null);
            if (path == null || path.Length == 0) { return; }

            _LoadAsync
                (
                    false,
                    ()=>
                    {
                        var manager = ProfileLibraryManager.getInstance();
                        manager?.exportProfiles(new String_Vector(ids), path);
                    }
                );

            e.Handled = true;
        }

        private void _ImportProfilesClicked(object sender, RoutedEventArgs e)
        {
            e.Handled = true;

            // Reloads with selectNewProfiles set, so the first imported profile ends up selected.
            var paths = DialogBoxWindow.ShowOpenDialog("", "", "Configuration or provisioning profile (*.mobileconfig, *.mobileprovision)|*.mobileconfig;*.mobileprovision");
            if (paths == null || paths.Length == 0) { return; }

            _LoadAsync
                (
                    true,
                    ()=>
                    {
                        var manager = ProfileLibraryManager.getInstance();
                        manager?.importProfiles(new String_Vector(paths));
                    }
                );
        }

        private void _DeleteProfilesClicked(object sender, RoutedEventArgs e)
        {
            e.Handled = true;

            var ids = _SelectedProfileIDs();
            if (ids.Count == 0) { return; }

            _LoadAsync
                (
                    false,
                    ()=>
                    {
                        var manager = ProfileLibraryManager.getInstance();
                        manager?.removeProfiles(new String_Vector(ids));
                    }
                );
        }

        private void _NewProfileClicked(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            Profile profile = null;
            if (_onlyWifiProfiles)
            {
                // If the manager is null or the path is empty, no editor opens; the list is not
                // reloaded here.
                profile = ProfileLibraryManager.getInstance()?.newConfigurationProfile("com.apple.wifi.managed").unsafePointer();
            } else
            {
                profile = ProfileLibraryManager.getInstance()?.newConfigurationProfile().unsafePointer();
            }
            string path = profile?.path();

            if (path == null || path.Length <= 0) { return; }

            Profile.OpenProfileEditor(path);
        }

        private void _MoreActionsClicked(object sender, RoutedEventArgs e)
        {
            System.Windows.Controls.Button button = sender as System.Windows.Controls.Button;
            if (button == null) { return; }
            // Anchors the button's context menu to it and opens it on a normal click.
            button.ContextMenu.PlacementTarget = button;
            button.ContextMenu.IsOpen = true;
            e.Handled = true;
        }

        private void _HelpClicked(object sender, RoutedEventArgs e)
        {
            URL.OpenInBrowser("https://vendor.example/guides/configurator-overview?utm_medium=app#profiles");
            e.Handled = true;
        }

        private void _ProfileListView_Drop(object sender, DragEventArgs e)
        {
            e.Handled = true;
            // Only paths with the two given extensions are taken; the drop then imports like the
            // Import button.
            var paths = e.GetFilePaths(".mobileconfig",".mobileprovision");
            if (paths == null || paths.Count == 0) { return; }

            _LoadAsync
                (
                    true,
                    ()=>
                    {
                        var manager = ProfileLibraryManager.getInstance();
                        manager?.importProfiles(new String_Vector(paths));
                    }
                );
        }

        private void _ProfileListView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (_SelectedProfile == null) { return; }
            Profile.OpenProfileEditor(_SelectedProfile.path());
            e.Handled = true;
        }

        #region Sorting
        /// <summary>
        /// Clicking a new header sorts ascending, and clicking the same header again flips the
        /// direction. For example, Name gives ascending, Name again gives descending, and Date then
        /// gives ascending while the Name header loses its arrow template. Padding headers and
        /// headers without a string Tag return before any state changes.
        /// </summary>
        public void _GridViewColumnHeaderClicked(object sender, RoutedEventArgs e)
        {
            ListSortDirection direction;

            if (!(e.OriginalSource is GridViewColumnHeader column))
            {
                return;
            }

            if (column.Role == GridViewColumnHeaderRole.Padding)
            {
                return;
            }

            if (column != _LastClicked)
            {
                direction = ListSortDirection.Ascending;
            }
            else if (_LastDirection == ListSortDirection.Ascending)
            {
                direction = ListSortDirection.Descending;
            }
            else
            {
                direction = ListSortDirection.Ascending;
            }

            if (!(column.Tag is String propertyName))
            {
                return;
            }

            SortBy(propertyName, direction);

            if (direction == ListSortDirection.Ascending)
            {
                column.Column.HeaderTemplate = FindResource("HeaderTemplateAscending") as DataTemplate;
            }
            else
            {
                column.Column.HeaderTemplate = FindResource("HeaderTemplateDescending") as DataTemplate;
            }

            if (_LastClicked != null && _LastClicked != column)
            {
                _LastClicked.Column.HeaderTemplate = null;
            }
            _LastClicked = column;
            _LastDirection = direction;
        }

        private void _RefreshSort()
        {
            // After a reload, reapplies the last clicked column's Tag property, or Name, with the
            // last direction.
            var previousProperty = _LastClicked?.Tag as String ?? "Name";
            SortBy(previousProperty, _LastDirection);
        }

        /// <summary>
        /// Replaces all sort descriptions with a single one on the named Profile property and
        /// refreshes the view.
        /// </summary>
        public virtual void SortBy(string property, ListSortDirection direction)
        {
            if (property == null) { return; }
            var sortByDate = new SortDescription(property, direction);
            _CollectionView.SortDescriptions.Clear();
            _CollectionView.SortDescriptions.Add(sortByDate);
            _CollectionView.Refresh();
        }
        #endregion

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Re-runs _Filter for every item; the `?.` covers typing before the first load has
            // created the view.
            _CollectionView?.Refresh();
            e.Handled = true;
        }


        /// <summary>
        /// Reload the list when the window is actived again (maybe a profile was changed)
        /// </summary>
        private void Window_Activated(object sender, EventArgs e)
        {
            // WPF also raises Activated on first show, but the flag is still false then, so only a
            // reactivation after a deactivation reloads.
            if (_wasDeactivated)
            {
                _LoadAsync(true);
                _wasDeactivated = false;
            }
        }
        private void Window_Deactivated(object sender, EventArgs e)
        {
            _wasDeactivated = true;
        }

    }
}
