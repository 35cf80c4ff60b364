/*
 * Keeps a WPF main menu's labels, item visibilities and filter check marks in step with the
 * licensing state and the user's view settings, through dependency properties that the menu's XAML
 * can bind to. The constructor fills them once through _SetRegistrationStatus and
 * _SetViewSettings. It then subscribes to PropertyChanged on ToolKitConfig.Instance and on
 * Properties.Settings.Default, so later changes re-run the same two methods. Both methods set the
 * properties inside Application.Current.Dispatcher.Invoke, so the writes happen on the UI thread
 * whichever thread raised the change. When the File submenu opens, each item's header is localized
 * again, either against the current storage selection or from a fixed command-to-text mapping.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using NORSANEX;
using CydaTra.Datasets.BaseClasses;
using CydaTra.Datasets.Library.LibraryView;
using CydaTra.Datasets.Storage;
using CydaTra.DevMate;
using IMazing.Properties;
using Microsoft.Win32;
using NORSANEX.Helpers;
using IMazing.Base;
using CydaTra.Datasets.Media;

namespace CydaTra.MainWindow
{
    /// <summary>
    /// Interaction logic for MainWindowMenu.xaml
    /// </summary>
    public partial class MainWindowMenu : Menu
    {
        /// <summary>
        /// Visible by default, so the buy/register entry shows until _SetRegistrationStatus decides
        /// otherwise; that method collapses it only in Unlimited trial mode.
        /// </summary>
        public static readonly DependencyProperty MainMenuBuyRegisterVisibilityProperty = DependencyProperty.Register(
                "MainMenuBuyRegisterVisibility",
                typeof (Visibility),
                typeof (MainWindowMenu),
                new PropertyMetadata(Visibility.Visible));

        /// <summary>
        /// Starts as null and is filled by _SetRegistrationStatus only in the two non-Unlimited
        /// branches, so in Unlimited mode it stays null (the entry is collapsed then anyway).
        /// </summary>
        public static readonly DependencyProperty MainMenuBuyRegisterLabelProperty = DependencyProperty.Register(
                "MainMenuBuyRegisterLabel",
                typeof (string),
                typeof (MainWindowMenu),
                new PropertyMetadata(null));

        /// <summary>
        /// Shown while the app is unregistered; it is the inverse of
        /// MainMenuUnregisterItemVisibility in every branch that sets both.
        /// </summary>
        public static readonly DependencyProperty MainMenuBuyItemVisibilityProperty = DependencyProperty.Register(
                "MainMenuBuyItemVisibility",
                typeof (Visibility),
                typeof (MainWindowMenu),
                new PropertyMetadata(Visibility.Visible));

        /// <summary>
        /// Shown only once the app is registered; both item visibilities default to Visible until
        /// _SetRegistrationStatus runs.
        /// </summary>
        public static readonly DependencyProperty MainMenuUnregisterItemVisibilityProperty = DependencyProperty.Register(
                "MainMenuUnregisterItemVisibility",
                typeof (Visibility),
                typeof (MainWindowMenu),
                new PropertyMetadata(Visibility.Visible));

        public Visibility MainMenuBuyRegisterVisibility
        {
            get { return (Visibility) GetValue(MainMenuBuyRegisterVisibilityProperty); }
            set { SetValue(MainMenuBuyRegisterVisibilityProperty, value); }
        }

        public Visibility MainMenuBuyItemVisibility
        {
            get { return (Visibility) GetValue(MainMenuBuyItemVisibilityProperty); }
            set { SetValue(MainMenuBuyItemVisibilityProperty, value); }
        }

        public Visibility MainMenuUnregisterItemVisibility
        {
            get { return (Visibility) GetValue(MainMenuUnregisterItemVisibilityProperty); }
            set { SetValue(MainMenuUnregisterItemVisibilityProperty, value); }
        }

        public string MainMenuBuyRegisterLabel
        {
            get { return (string) GetValue(MainMenuBuyRegisterLabelProperty); }
            set { SetValue(MainMenuBuyRegisterLabelProperty, value); }
        }

        /// <summary>
        /// The View menu labels start as null; _SetViewSettings fills each one with text naming the
        /// action a click would take.
        /// </summary>
        public static readonly DependencyProperty MainMenuViewToggleToolbarLabelProperty = DependencyProperty.Register(
                "MainMenuViewToggleToolbarLabel",
                typeof (string),
                typeof (MainWindowMenu),
                new PropertyMetadata(null));

        public static readonly DependencyProperty MainMenuViewShowHideAllAppsLabelProperty = DependencyProperty.Register(
                "MainMenuViewShowHideAllAppsLabel",
                typeof (string),
                typeof (MainWindowMenu),
                new PropertyMetadata(null));

        public static readonly DependencyProperty MainMenuViewShowHideHiddenFilesLabelProperty = DependencyProperty.Register(
                "MainMenuViewShowHideHiddenFilesLabel",
                typeof (string),
                typeof (MainWindowMenu),
                new PropertyMetadata(null));

        public static readonly DependencyProperty MainMenuViewShowHideRootPathForAppsLabelProperty = DependencyProperty.Register(
            "MainMenuViewShowHideRootPathForAppsLabel",
            typeof (string),
            typeof (MainWindowMenu),
            new PropertyMetadata(null));

        /// <summary>
        /// The three media filter check marks default to false until _SetViewSettings copies them
        /// from Settings.Default.MediaViewVisibleFilters.
        /// </summary>
        public static readonly DependencyProperty MainMenuViewMediaGenreFilterCheckedProperty = DependencyProperty.Register(
                "MainMenuViewMediaGenreFilterChecked",
                typeof (bool),
                typeof (MainWindowMenu),
                new PropertyMetadata(false));

        public static readonly DependencyProperty MainMenuViewMediaArtistFilterCheckedProperty = DependencyProperty.Register(
                "MainMenuViewMediaArtistFilterChecked",
                typeof (bool),
                typeof (MainWindowMenu),
                new PropertyMetadata(false));

        public static readonly DependencyProperty MainMenuViewMediaAlbumFilterCheckedProperty = DependencyProperty.Register(
                "MainMenuViewMediaAlbumFilterChecked",
                typeof (bool),
                typeof (MainWindowMenu),
                new PropertyMetadata(false));

        public string MainMenuViewToggleToolbarLabel
        {
            get { return (string) GetValue(MainMenuViewToggleToolbarLabelProperty); }
            set { SetValue(MainMenuViewToggleToolbarLabelProperty, value); }
        }

        public string MainMenuViewShowHideAllAppsLabel
        {
            get { return (string) GetValue(MainMenuViewShowHideAllAppsLabelProperty); }
            set { SetValue(MainMenuViewShowHideAllAppsLabelProperty, value); }
        }

        public string MainMenuViewShowHideHiddenFilesLabel
        {
            get { return (string) GetValue(MainMenuViewShowHideHiddenFilesLabelProperty); }
            set { SetValue(MainMenuViewShowHideHiddenFilesLabelProperty, value); }
        }

        public string MainMenuViewShowHideRootPathForAppsLabel
        {
            get { return (string) GetValue(MainMenuViewShowHideRootPathForAppsLabelProperty); }
            set { SetValue(MainMenuViewShowHideRootPathForAppsLabelProperty, value); }
        }

        public bool MainMenuViewMediaGenreFilterChecked
        {
            get { return (bool) GetValue(MainMenuViewMediaGenreFilterCheckedProperty); }
            set { SetValue(MainMenuViewMediaGenreFilterCheckedProperty, value); }
        }

        public bool MainMenuViewMediaArtistFilterChecked
        {
            get { return (bool) GetValue(MainMenuViewMediaArtistFilterCheckedProperty); }
            set { SetValue(MainMenuViewMediaArtistFilterCheckedProperty, value); }
        }

        public bool MainMenuViewMediaAlbumFilterChecked
        {
            get { return (bool) GetValue(MainMenuViewMediaAlbumFilterCheckedProperty); }
            set { SetValue(MainMenuViewMediaAlbumFilterCheckedProperty, value); }
        }

        /// <summary>
        /// InitializeComponent must run first so the XAML elements exist before the initial states
        /// are pushed into the bound properties; the subscriptions come last, so later changes flow
        /// through the same two refresh methods.
        /// </summary>
        public MainWindowMenu()
        {
            InitializeComponent();

            _SetRegistrationStatus();
            _SetViewSettings();

            ToolKitConfig.Instance.PropertyChanged += _OnToolKitConfigPropertyChanged;
            Properties.Settings.Default.PropertyChanged += _ApplicationSettingsPropertyChanged;
        }


        /// <summary>
        /// Only these five setting names cause a refresh, and any of them recomputes every View
        /// label and check mark at once; all other setting changes are ignored.
        /// </summary>
        private void _ApplicationSettingsPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "showSidebar":
                case "showToolbar":
                case "showAllApps":
                case "showHiddenFiles":
                case "mediaVisibleFiltersSerialized":
                    _SetViewSettings();
                    break;
            }
        }

        /// <summary>
        /// Reacts to the AppRegistered name only, for example after a license is entered or
        /// removed, and rebuilds the buy/unregister state.
        /// </summary>
        private void _OnToolKitConfigPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "AppRegistered":
                    _SetRegistrationStatus();
                    break;
            }
        }

        /// <summary>
        /// Without a running Application there is no dispatcher to marshal onto, so the method
        /// returns and leaves the defaults unchanged.
        /// </summary>
        private void _SetRegistrationStatus()
        {
            if (Application.Current == null)
            {
                return;
            }

            // Three cases: Unlimited trial mode collapses the whole buy/register entry and leaves
            // the two item visibilities as they were; unregistered shows Buy and hides Unregister;
            // registered does the reverse. The two non-Unlimited cases share the same localized
            // label.
            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                // registration is not prompted
                if (FrameworkSettings.TrialMode == FrameworkSettings.TrialModeKind.Unlimited)
                {
                    MainMenuBuyRegisterVisibility = Visibility.Collapsed;
                }
                else if (ToolKitConfig.Instance.AppRegistered == false)
                {
                    MainMenuBuyRegisterLabel = L10N.Localize("License(Noun)_Label");
                    MainMenuBuyItemVisibility = Visibility.Visible;
                    MainMenuUnregisterItemVisibility = Visibility.Collapsed;
                }
                else
                {
                    MainMenuBuyRegisterLabel = L10N.Localize("License(Noun)_Label");
                    MainMenuBuyItemVisibility = Visibility.Collapsed;
                    MainMenuUnregisterItemVisibility = Visibility.Visible;
                }
            }));
        }

        /// <summary>
        /// Returns without effect when there is no Application.Current; otherwise every label and
        /// check mark is rebuilt synchronously on the UI thread.
        /// </summary>
        private void _SetViewSettings()
        {
            if (Application.Current == null)
            {
                return;
            }

            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                // Each label offers the opposite of the current state. For example, with
                // showToolbar true the item reads as the hide-toolbar action, and clicking it
                // should turn the toolbar off.
                if (Settings.Default.showToolbar)
                {
                    MainMenuViewToggleToolbarLabel = L10N.Localize("HideToolbar(Finder)_UserAction");
                }
                else
                {
                    MainMenuViewToggleToolbarLabel = L10N.Localize("ShowToolbar(Finder)_UserAction");
                }

                // When all apps are already shown, the item offers to narrow the list to sharing
                // apps only; otherwise it offers to show all apps.
                if (Settings.Default.showAllApps)
                {
                    MainMenuViewShowHideAllAppsLabel = L10N.Localize("ShowSharingAppsOnly_UserAction");
                }
                else
                {
                    MainMenuViewShowHideAllAppsLabel = L10N.Localize("ShowAllApps_UserAction");
                }

                if (Settings.Default.showHiddenFiles)
                {
                    MainMenuViewShowHideHiddenFilesLabel = L10N.Localize("HideHiddenFiles_Label");
                }
                else
                {
                    MainMenuViewShowHideHiddenFilesLabel = L10N.Localize("ShowHiddenFiles_Label");
                }

                // The check marks are read by the fixed keys Genre, Artist and Album, one per menu
                // item, and are not built from the dictionary's contents.
                MainMenuViewMediaGenreFilterChecked = Settings.Default.MediaViewVisibleFilters["Genre"];
                MainMenuViewMediaArtistFilterChecked = Settings.Default.MediaViewVisibleFilters["Artist"];
                MainMenuViewMediaAlbumFilterChecked = Settings.Default.MediaViewVisibleFilters["Album"];
            }));
        }

        //
        // File Menu
        //

        private void _FileMenuItem_SubmenuOpened(object sender, RoutedEventArgs e)
        {
            // Headers are re-localized every time the File submenu opens, so they match the active
            // view and its current selection at that moment.
            if (App.IMazingWindowController.CurrentViewController is StorageViewController)
            {
                // The selection is fetched once and reused for every item, so each header is
                // worded against the same selection snapshot.
                StorageContentSelection tSelection =
                        (App.IMazingWindowController.CurrentViewController as StorageViewController).
                                GetContentSelection();

                foreach (object tItem in _FileMenuItem.Items)
                {
                    // Separators and any other entries that are not MenuItem instances are
                    // skipped.
                    MenuItem tMenuItem = tItem as MenuItem;
                    if (tMenuItem == null)
                    {
                        continue;
                    }

                    // StorageMenuController decides each header from the item and the selection,
                    // so this path sets no fixed text.
                    StorageMenuController.LocalizeMenuItem(tMenuItem, tSelection);
                }
            }
            else
            {
                // Outside the storage view, items are given fixed localized headers and no
                // selection is used.
                foreach (object tItem in _FileMenuItem.Items)
                {
                    MenuItem tMenuItem = tItem as MenuItem;
                    if (tMenuItem == null)
                    {
                        continue;
                    }

                    // The item's Command is compared by reference with the command registered in
                    // ActionCommands under each command's name; an item whose command matches none
                    // of the eight keeps its current header.
                    if (tMenuItem.Command == MainWindowController.ActionCommands[MainWindowController.Commands.RefreshContentData.Name])
                    {
                        tMenuItem.Header = L10N.Localize("Refresh_UserAction");
                    }
                    else if (tMenuItem.Command == MainWindowController.ActionCommands[MainWindowController.Commands.Open.Name])
                    {
                        tMenuItem.Header = L10N.Localize("Open(Finder)_UserAction");
                    }
                    else if (tMenuItem.Command == MainWindowController.ActionCommands[MainWindowController.Commands.CopyToComputer.Name])
                    {
                        tMenuItem.Header = L10N.Localize("CopyToPC_UserAction");
                    }
                    else if (tMenuItem.Command == MainWindowController.ActionCommands[MainWindowController.Commands.CopyToDevice.Name])
                    {
                        tMenuItem.Header = L10N.Localize("CopyToDevice_UserAction");
                    }
                    else if (tMenuItem.Command == MainWindowController.ActionCommands[MainWindowController.Commands.GetInfo.Name])
                    {
                        tMenuItem.Header = L10N.Localize("GetInfo(Finder)_UserAction");
                    }
                    else if (tMenuItem.Command == MainWindowController.ActionCommands[MainWindowController.Commands.DeleteSelectedItems.Name])
                    {
                        tMenuItem.Header = L10N.Localize("Delete_UserAction");
                    }
                    else if (tMenuItem.Command == MainWindowController.ActionCommands[MainWindowController.Commands.Rename.Name])
                    {
                        tMenuItem.Header = L10N.Localize("Rename_UserAction");
                    }
                    else if (tMenuItem.Command == MainWindowController.ActionCommands[MainWindowController.Commands.NewFolder.Name])
                    {
                        tMenuItem.Header = L10N.Localize("NewFolder(Finder)_UserAction");
                    }
                }
            }
        }
    }
}
