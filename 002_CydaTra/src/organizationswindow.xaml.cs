/*
 * Shows the stored organizations and lets the user add, import, export and delete them, or pick
 * one when a callback is set. Each slow Organization call runs on a new background thread after
 * _ShowLoading. Dispatcher.Invoke brings the result back to the UI thread, where _LoadAndShowOrgs
 * rebuilds the sorted view and reselects a row by UUID. The _Show methods set _IsLoading,
 * _ShowOrgs and _ShowNewOrg together, so one panel is visible at a time. onChoose is read when the
 * first load returns, so it must be assigned right after construction for Choose to replace Done.
 */
using BetterDP;
using NORSANEX;
using NORSANEX.Helpers;
using CydaTra.Helpers;
using CydaTra.UICustom.DialogBox;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Shell;
using System.Threading;
using ViewKit;
using DragEventArgs = System.Windows.DragEventArgs;

namespace CydaTra
{
    public partial class OrganizationsWindow : RoundedWindow, IComponentConnector
    {
        /// <summary>
        /// Sorted by name once in the constructor. SelectedCountry starts at the current country
        /// and supplies the ISO code for a new organization.
        /// </summary>
        public List<ISOCountry> Countries { get; private set; }

        /// <summary>
        /// Path of the PKCS12 file chosen in the identity box. Null means a new identity, and
        /// _NewOrgSaveClicked then passes an empty string.
        /// </summary>
        private string _identityPath;
        
        /// <summary>
        /// Set by the opener to turn the window into a chooser. It receives the selected
        /// organization, or null on cancel, and whether it is set decides if Choose or Done is
        /// shown.
        /// </summary>
        public OrganizationsWindow.OnChooseOrg onChoose;
        public delegate void OnChooseOrg(Organization org);

        // bindings
        [DP] public ICollectionView _CollectionView { get => this.Get<ICollectionView>(); set => this.Set(value); }
        [DP] public bool _IsLoading { get => this.Get<bool>(); set => this.Set(value); }
        [DP] public bool _ShowOrgs { get => this.Get<bool>(); set => this.Set(value); }
        [DP] public bool _ShowNewOrg { get => this.Get<bool>(); set => this.Set(value); }
        [DP] public OrganizationItem _SelectedOrg { get => this.Get<OrganizationItem>(); set => this.Set(value); }
        [DP] public OrganizationItem _NewOrg { get => this.Get<OrganizationItem>(); set => this.Set(value); }
        [DP] public string _TitleString { get => this.Get<string>(); set => this.Set(value); }
        [DP] public string DoneButtonString { get => this.Get<string>(); set => this.Set(value); }
        [DP] public string _IdentityBoxString { get => this.Get<string>(); set => this.Set(value); }
        [DP] public bool IsChooseWindow { get => this.Get<bool>(); set => this.Set(value); }
        [DP] public ISOCountry SelectedCountry { get => this.Get<ISOCountry>(); set => this.Set(value); }

        // Constructor

        public OrganizationsWindow()
        {
            // DataContext is the window itself so the XAML binds straight to the [DP] properties,
            // and InitializeProperties runs before any of them is assigned below.
            DataContext = this;
            this.InitializeProperties();

            Countries = ISOCountry.AllCountries().OrderBy(c => c.Name).ToList();
            SelectedCountry = ISOCountry.CurrentCountry();

            // Countries and SelectedCountry are filled before InitializeComponent, so the country
            // picker binds to values that already exist.
            InitializeComponent();

            _LoadAsync();
        }

        // Visibilities

        private void _ShowOrganizations()
        {
            _ShowOrgs = true;
            _ShowNewOrg = false;
            _TitleString = L10N.Localize("Organizations_Label");
            _IsLoading = false;
        }

        /// <summary>
        /// Starts a blank form with a default name. Save stays disabled until TextBox_TextChanged
        /// sees a non-empty name, so the form cannot be saved without an edit.
        /// </summary>
        private void _ShowNewOrganization()
        {
            _TitleString = L10N.Localize("NewOrganization_Label");
            _NewOrg = new OrganizationItem();
            _NewOrg.Name = "New Organization";
            _SaveButton.IsEnabled = false;
            _ShowNewOrg = true;
            _ShowOrgs = false;
            _IsLoading = false;
        }

        private void _ShowLoading()
        {
            _IsLoading = true;
            _ShowNewOrg = false;
            _ShowOrgs = false;
        }

        // Load

        private void _LoadAsync()
        {
            _ShowLoading();
            // getOrganizations runs off the UI thread. Dispatcher.Invoke hands the result back
            // because controls and dependency properties may only be touched on the UI thread.
            Thread thread = new Thread(() =>
            {
                var orgs = Organization.getOrganizations();
                Dispatcher.Invoke(() =>
                {
                    // Hides the footer button that does not apply: Done when a chooser callback is
                    // set, Choose otherwise.
                    if (onChoose != null)
                    {
                        _DoneButton.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        _ChooseButton.Visibility = Visibility.Collapsed;
                    }

                    _LoadAndShowOrgs(orgs);
                    _SelectFirst();
                });
            });
            thread.Start();
        }

        /// <summary>
        /// Builds a fresh item list and wraps it in its default view sorted by Name. The selection
        /// is cleared first, so the null check below only sees a row chosen by UUID. Setting
        /// SelectedItem raises _SelectionChanged, which fills _SelectedOrg. Example: after an
        /// import that returns UUID X, the row for X is selected; if no row has X, the first sorted
        /// row is selected.
        /// </summary>
        private void _LoadAndShowOrgs(Organization_ObjectVector orgs, string selectedOrgID = null)
        {
            var items = new ObservableCollection<OrganizationItem>();
            foreach (Organization org in Organization.getOrganizations())
            {
                items.Add(new OrganizationItem(org));
            }

            _CollectionView = CollectionViewSource.GetDefaultView(items);
            _CollectionView.SortDescriptions.Add(new SortDescription("Name", ListSortDirection.Ascending));
            _SelectedOrg = null;
			
			if (selectedOrgID != null)
			{
				_SelectOrgWithUUID(selectedOrgID);
			}

            // The previous selection was cleared above, so the first row is picked when nothing
            // was reselected by UUID.
            if (_SelectedOrg == null && items.Count > 0)
            {
                _OrgsListView.SelectedIndex = 0;
            }

            _IsLoading = false;
            _ShowOrganizations();
        }
		
		/// <summary>
		/// Walks the view in sorted order and selects the first item whose Uuid matches. No match
		/// leaves the selection untouched.
		/// </summary>
		private void _SelectOrgWithUUID(string uuid)
		{
            foreach (var item in _CollectionView)
            {
                if (item is OrganizationItem o && o?.Uuid == uuid)
                {
                    _OrgsListView.SelectedItem = o;
                    return;
                }
            }
		}

        private void _SelectFirst()
        {
            if (!_CollectionView.IsEmpty)
            {
                _OrgsListView.SelectedIndex = 0;
            }
        }

        // Help

        private void _HelpClicked(object sender, RoutedEventArgs e)
        {
            URL.OpenInBrowser("https://cydatra.com/guides/configurator-overview?utm_medium=app#orgs");
            e.Handled = true;
        }

        // New Organization

        private void _PlusClicked(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            _ShowNewOrganization();
        }

        // Delete/More

        private void _MinusClicked(object sender, RoutedEventArgs e)
        {
            _DeleteOrgClicked(sender, e);
        }

        private void _MoreActionsClicked(object sender, RoutedEventArgs e)
        {
            // Opens the button's own context menu anchored to the button, and ignores senders that
            // are not buttons.
            if (!(sender is System.Windows.Controls.Button button)) return;
            button.ContextMenu.PlacementTarget = button;
            button.ContextMenu.IsOpen = true;
            e.Handled = true;
        }
        
        // Actions

        private void _ExportOrgClicked(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            if (_SelectedOrg == null) return;

            var org = _SelectedOrg.Org;
            if (org == null) return;

            var targetFolder = DialogBoxWindow.ShowFolderBrowserDialog();
            // A cancelled or empty folder choice exits before the loading state is shown, so the
            // list stays visible.
            if (targetFolder == null || targetFolder.Length == 0) return;

            _ShowLoading();
            Thread thread = new Thread(() =>
            {
                // Runs the export on a worker thread. Afterwards the list is not rebuilt; only the
                // panels are switched back.
                Organization.exportOrganization(org.uuid(), targetFolder);
                Dispatcher.Invoke(() =>
                {
                    _ShowOrganizations();
                });
            });
            thread.Start();
        }

        private void _ExportOrgIDClicked(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            if (_SelectedOrg == null) return;

            var org = _SelectedOrg.Org;
            if (org == null) return;

            var targetFolder = DialogBoxWindow.ShowFolderBrowserDialog();
            if (targetFolder == null || targetFolder.Length <= 0) return;

            _ShowLoading();
            Thread thread = new Thread(() =>
            {
                // Same flow as the plain export, but it calls the PKCS12 export for the selected
                // organization.
                Organization.exportOrganizationPKCS12(org.uuid(), targetFolder);
                Dispatcher.Invoke(() =>
                {
                    _ShowOrganizations();
                });
            });
            thread.Start();
        }

        private void _DeleteOrgClicked(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            if (_SelectedOrg == null) return;

            var org = _SelectedOrg.Org;
            if (org == null) return;

            _ShowLoading();
            Thread thread = new Thread(() =>
            {
                // Removal and the refetch both run off the UI thread. After the rebuild the first
                // row is selected, because the removed one is gone.
                Organization.removeOrganization(org.uuid());
                var orgs = Organization.getOrganizations();
                Dispatcher.Invoke(() =>
                {
                    _LoadAndShowOrgs(orgs);
                    if (!_CollectionView.IsEmpty)
                    {
                        _OrgsListView.SelectedIndex = 0;
                    }
                });
            });
            thread.Start();
        }

        private void _ImportOrgClicked(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            var path = DialogBoxWindow.ShowOpenDialogForSingleFile("", "", ".organization file (*.organization)|*.organization");
            // Only null counts as a cancelled dialog here.
            if (path == null) return;
            
            _ShowLoading();
            Thread thread = new Thread(() =>
            {
                string uuid = null;
                // unsafePointer unwraps the import result. A null result leaves uuid null, so
                // _LoadAndShowOrgs falls back to the first row.
                var org = Organization.importOrganization(path).unsafePointer();
                if (org != null)
                {
                    uuid = org.uuid();
                }
                var orgs = Organization.getOrganizations();
                Dispatcher.Invoke(() =>
                {
                    _LoadAndShowOrgs(orgs, uuid);
                });
            });
            thread.Start();
        }

        // Done

        private void _DoneClicked(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            Close();
        }
        
        private void _ChooseClicked(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            // Closes first, then reports the selected item's Org, or null when nothing is
            // selected.
            Close();

            if (onChoose != null)
            {
                onChoose(_SelectedOrg?.Org);
            }
        }

        private void _CancelClicked(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            Close();

            if (onChoose != null)
            {
                // A chooser caller learns that nothing was picked by receiving null.
                onChoose(null);
            }
        }

        private void _SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            e.Handled = true;
            // Ignores a selection that is not an OrganizationItem, including a cleared one, so
            // _SelectedOrg keeps its last value.
            if (!(_OrgsListView.SelectedItem is OrganizationItem org)) return;
            _SelectedOrg = org;
        }

        // New org

        private void _IdentityBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            e.Handled = true;
            // Index 0 means generate a new identity and index 2 means load a PKCS12 file; other
            // indices change nothing here. Setting SelectedIndex inside this handler raises it
            // again. For index 0 the second pass sets the same index and stops there.
            if (_IdentityBox.SelectedIndex == 0)
            {
                _UpdateBoxForGenerateNew();
            }
            else if (_IdentityBox.SelectedIndex == 2)
            {
                var p12 = DialogBoxWindow.ShowOpenDialogForSingleFile("", "", "PKCS12 file (*.p12,*.pfx)|*.p12;*.pfx");
                if (p12 == null || p12 == "")
                {
                    // An empty or cancelled file choice resets the box to index 0, so it never
                    // shows the file option without a path.
                    _UpdateBoxForGenerateNew();
                    return;
                }
                else
                {
                    _identityPath = p12;
                    _UpdateBoxForPKCS12();
                }
            }
        }

        private void _UpdateBoxForGenerateNew()
        {
            _IdentityBox.SelectedIndex = 0;
            _IdentityBoxString = L10N.Localize("ChooseExistingIdentity_UserAction");
            _identityPath = null;
        }

        private void _UpdateBoxForPKCS12()
        {
            _IdentityBox.SelectedIndex = 2;
            // Shows only the file name while the full path stays in _identityPath. Example:
            // C:\certs\org.p12 is displayed as org.p12.
            _IdentityBoxString = Path.GetFileName(_identityPath);
        }

        private void _NewOrgSaveClicked(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            _ShowLoading();
            
            if (!(_NewOrg is OrganizationItem newOrg)) return;

            // Captured on the UI thread before the worker starts. A missing path and a missing
            // country become empty strings.
            var idPath = _identityPath ?? "";
            var countryCode = SelectedCountry != null ? SelectedCountry.IsoCode : "";
            
            Thread thread = new Thread(() =>
            {
                string newOrgID = null;
                // The two empty strings fill the parameter positions between Address and City in
                // addOrganization.
                var createdOrg = Organization.addOrganization(
                    newOrg.Name,
                    newOrg.Phone,
                    newOrg.SupportPhone,
                    newOrg.Email,
                    newOrg.Address,
                    "",
                    "",
                    newOrg.City,
                    newOrg.ZipCode,
                    newOrg.State,
                    countryCode,
                    newOrg.Department,
                    idPath)
                    .unsafePointer();
                
                // If creation yields null, newOrgID stays null and the reload selects the first
                // row.
                if (createdOrg != null)
                {
                    newOrgID = createdOrg.uuid();
                }
                
                var orgs = Organization.getOrganizations();
                Dispatcher.Invoke(() =>
                {
                    _LoadAndShowOrgs(orgs, newOrgID);
                });
            });
            thread.Start();
        }

        private void _NewOrgCancelClickedClicked(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            // Returns to the list and drops the form's item, which also makes TextBox_TextChanged
            // ignore later edits.
            _ShowOrganizations();
            _NewOrg = null;
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (_NewOrg == null) return;
            // Save is enabled only for a non-empty name. Example: clearing the name box to ""
            // disables it again.
            _SaveButton.IsEnabled = _NewOrg.Name.Length > 0;
            e.Handled = true;
        }

        // Drop

        private void _OrgsListView_Drop(object sender, DragEventArgs e)
        {
            e.Handled = true;
            // Requests only the dropped paths with the .organization extension. An empty result
            // ends the handler without starting a thread.
            var paths = e.GetFilePaths(".organization");
            if (paths == null || paths.Count == 0) return;

            Thread thread = new Thread(() =>
            {
                Organization imported = null;
                foreach (var path in paths)
                {
                    var org = Organization.importOrganization(path).unsafePointer();
                    // Every dropped file is imported, but only the first non-null result is kept
                    // for reselection. Example: if the first of three imports returns null and the
                    // second succeeds, the second is selected after the reload.
                    if (imported == null)
                    {
                        imported = org;
                    }
                }
                var orgs = Organization.getOrganizations();
                var uuid = imported != null ? imported.uuid() : null;
                Dispatcher.Invoke(() =>
                {
                    _LoadAndShowOrgs(orgs, uuid);
                });
            });
            thread.Start();
        }
    }
}
