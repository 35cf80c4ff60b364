/*
 * Home screen pairing a sidebar of sections with a content area. ViewDidAppear fills the sidebar
 * from Sections(), restores the section saved in settings and listens for registration changes,
 * and ViewDidDisappear removes those hooks. Choosing an item runs its action, whose Show method
 * builds a new page, tags it with the sidebar index and saves the section; OnPropertyChanged then
 * disposes the old page and animates the swap. A Register item is listed until the app is
 * registered, but selecting it is refused and opens the welcome screen.
 */
using BetterDP;
using ViewKit;
using System;
using System.Collections.Generic;
using System.Windows;
using CydaTra.Registration;
using static CydaTra.Registration.RegistrationWindowController;

namespace CydaTra
{
    public partial class HomeViewController : ViewController
    {
        /// <summary>
        /// Runs once, before the first instance is created, and hands this type to
        /// DP.InitializeProperties.
        /// </summary>
        static HomeViewController() => DP.InitializeProperties(typeof(HomeViewController));


        // ================================================================================
        #region Constructor

        public HomeViewController()
        {
            InitializeComponent();
        }

        #endregion
        // ================================================================================


        /*================================================================================*/
        #region ViewController

        protected override void ViewDidAppear()
        {
            base.ViewDidAppear();

            // The list is rebuilt on every appearance, so whether the Register item is present
            // matches the registration state at that moment.
            SidebarViewController.SetItems(Sections());
            SidebarViewController.ShouldSelectItem += ShouldSelectItem;
            // Selection runs the chosen ListItem's Action; an object that is not a ListItem, or
            // one without an action, does nothing.
            SidebarViewController.OnSelect = (o) => (o as ListItem)?.Action?.Invoke();

            // The saved setting holds the enum's int value; a numeric string such as "1" parses to
            // Devices. A number with no named member still parses but matches no case, so nothing
            // is selected; only a failed parse falls back to the first item.
            if (Enum.TryParse(CydaTra.Properties.Settings.Default.homeSelectedItem.ToString(), out HomeSections result))
            {
                switch(result)
                {
                    case HomeSections.Discover:
                        // Items are found by their localized title, so these keys must match the
                        // ones used in Sections().
                        SidebarViewController.SelectItemWithTitle(L10N.Localize("HomeDiscover_Title"));
                        break;
                    case HomeSections.Devices:
                        SidebarViewController.SelectItemWithTitle(L10N.Localize("Devices(Preferences)_Label"));
                        break;
                    case HomeSections.Backups:
                        SidebarViewController.SelectItemWithTitle(L10N.Localize("Backups_Title"));
                        break;
                }
            }
            else
            {
                SidebarViewController.SelectFirstItem();
            }

            var mainWindowController = App.Current?.MainWindowController;
            if (mainWindowController != null)
            {
                // A registration change can add or remove the Register item, so each one rebuilds
                // the sidebar; the handler is removed again in ViewDidDisappear.
                mainWindowController.AppRegisteredChanged += OnAppRegisteredChanged;
            }
        }

        protected override void ViewDidDisappear()
        {
            base.ViewDidDisappear();
            SidebarViewController.ShouldSelectItem -= ShouldSelectItem;
            SidebarViewController.OnSelect = null;
            var mainWindowController = App.Current?.MainWindowController;
            if (mainWindowController != null)
            {
                mainWindowController.AppRegisteredChanged -= OnAppRegisteredChanged;
            }
        }

        void OnAppRegisteredChanged(bool activated)
        {
            // The new state passed in is not used here; Sections() reads it from the main window
            // controller.
            UpdateSidebar();
        }


        void UpdateSidebar()
        {
            // The current selection is kept and reapplied by title after SetItems replaces the
            // list.
            var selected = SidebarViewController.SelectedItem;
            SidebarViewController.SetItems(Sections());
            if (selected != null)
            {
                SidebarViewController.SelectItemWithTitle(selected.Title);
            }
        }

        #endregion
        /*================================================================================*/


        /*================================================================================*/
        #region View

        void ShouldSelectItem(object sender, RoutedEventArgs e)
        {
            // Refuses selection of the Register item and opens the welcome screen instead, so the
            // content area keeps its current page; every other item may be selected. Events with
            // other argument types are left untouched.
            if (e is AdornedTreeView.ShouldSelectItemEventArgs selectedItem)
            {
                if (selectedItem.OriginalSource is IDisplayable o && o.Title == L10N.Localize("HomeRegister_Title"))
                {
                    selectedItem.AllowSelectionChange = false;
                    RegistrationWindowController.Shared.ShowWelcomeScreen(null);
                }
                else
                {
                    selectedItem.AllowSelectionChange = true;
                }
            }
        }

        public void SelectAndShowDiscover()
        {
            // When Discover is already selected, selecting it again would not change the
            // selection, so the page is shown directly; otherwise Discover is selected and its
            // item action calls ShowDiscover.
            if(SidebarViewController?.SelectedItem is { } selected && selected.Title == L10N.Localize("HomeDiscover_Title"))
            {
                ShowDiscover();
            }
            else
            {
                SidebarViewController?.SelectItemWithTitle(L10N.Localize("HomeDiscover_Title"));
            }
        }

        public void SelectAndShowDevices()
        {
            if (SidebarViewController?.SelectedItem is { } selected && selected.Title == L10N.Localize("Devices(Preferences)_Label"))
            {
                ShowDevices();
            }
            else
            {
                SidebarViewController?.SelectItemWithTitle(L10N.Localize("Devices(Preferences)_Label"));
            }
        }

        public void ShowDiscover()
        {
            // Each call builds a fresh page; the sidebar index stored on it decides the slide
            // direction later, and a default IndexPath is used when nothing is selected.
            ContentViewController = new HomeDiscoverViewController
            {
                IndexPath = SidebarViewController.SelectedItemIndexPath ?? new IndexPath()
            };


            // Stored as the enum's int value and read back by ViewDidAppear to restore this
            // section.
            CydaTra.Properties.Settings.Default.homeSelectedItem = (int)HomeSections.Discover;
        }

        public void ShowDevices()
        {
            ContentViewController = new HomeDevicesViewController
            {
                IndexPath = SidebarViewController.SelectedItemIndexPath ?? new IndexPath()
            };


            CydaTra.Properties.Settings.Default.homeSelectedItem = (int)HomeSections.Devices;
        }

        public void ShowBackups()
        {
            ContentViewController = new HomeBackupsViewController
            {
                IndexPath = SidebarViewController.SelectedItemIndexPath ?? new IndexPath()
            };


            CydaTra.Properties.Settings.Default.homeSelectedItem = (int)HomeSections.Backups;
        }

        #endregion
        /*================================================================================*/


        /*================================================================================*/
        #region DependencyProperties

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            // Only the two controller properties get extra handling, matched by name; every other
            // change just reaches the base.
            base.OnPropertyChanged(e);

            if (e.Property.Name == nameof(ContentViewController))
            {
                ContentViewControllerDidChange(e.OldValue as System.Windows.Controls.UserControl, e.NewValue as System.Windows.Controls.UserControl);
            }
            else if (e.Property.Name == nameof(SidebarOverlayController))
            {
                (e.OldValue as IDisposable)?.Dispose();
                // The old overlay was disposed just above if it implements IDisposable; the new
                // value becomes the content, and null empties the overlay.
                SidebarOverlay.Content = e.NewValue as System.Windows.Controls.UserControl;
            }
        }

        /// <summary>
        /// Disposes the outgoing page, then chooses the transition from which of the two pages
        /// exist.
        /// </summary>
        void ContentViewControllerDidChange(System.Windows.Controls.UserControl oldController, System.Windows.Controls.UserControl newController)
        {
            (oldController as IDisposable)?.Dispose();

            if (oldController is not null && newController is not null)
            {
                // With both pages indexed, moving to a higher IndexPath slides left and anything
                // else slides right; showing the same section again, where both indexes are equal,
                // slides right.
                if (oldController is IndexedElement index0 && newController is IndexedElement index1)
                {
                    ContentView.SetContent(newController,
                        index0.IndexPath < index1.IndexPath ? AnimatedContentControl.AnimationStyle.SlideLeft : AnimatedContentControl.AnimationStyle.SlideRight,
                        0.3);
                }
                else
                {
                    // If either page has no index, a shorter 0.2 s fade is used.
                    ContentView.SetContent(newController, AnimatedContentControl.AnimationStyle.Fade, 0.2);
                }
            }
            else if (oldController is not null)
            {
                ContentView.SetContent(null, AnimatedContentControl.AnimationStyle.SlideRight, 0.3);
            }
            else if (newController is not null)
            {
                ContentView.SetContent(newController, AnimatedContentControl.AnimationStyle.SlideRight, 0.3);
            }
        }

        #endregion
        /*================================================================================*/


        /*================================================================================*/
        #region Variables

        [DP] public System.Windows.Controls.UserControl ContentViewController { get => this.Get<System.Windows.Controls.UserControl>(); set => this.Set(value); }
        [DP] public System.Windows.Controls.UserControl SidebarOverlayController { get => this.Get<System.Windows.Controls.UserControl>(); set => this.Set(value); }

        /// <summary>
        /// These numbers are saved in settings, so renumbering them would make stored selections
        /// restore a different section.
        /// </summary>
        public enum HomeSections
        {
            Discover = 0,
            Devices = 1,
            Backups = 2,
        }

        List<(string, List<IDisplayable>)> Sections()
        {
            // Without a MainWindowController there is no registration state to read, so the
            // sidebar gets no sections at all.
            if (App.Current?.MainWindowController is not MainWindowController controller)
            {
                return new List<(string, List<IDisplayable>)>();
            }

            // Items appear in sidebar order; the Register action is empty because ShouldSelectItem
            // refuses that selection and shows the welcome screen itself.
            var items = new List<IDisplayable>
            {
                new ListItem(
                    L10N.Localize("HomeDiscover_Title"),
                    UISymbols.Discover_Stroke_Template,
                    Weak.Action(this, self => self?.ShowDiscover())),
                new ListItem(
                    L10N.Localize("HomeRegister_Title"),
                    UISymbols.ImaizngGradient_Color,
                    Weak.Action(this, self => {})),
                
                new DevicesListItem(
                    L10N.Localize("Devices(Preferences)_Label"),
                    UISymbols.Devices_Stroke_Template,
                    Weak.Action(this, self => self?.ShowDevices())),

                new BackupsListItem(
                    L10N.Localize("Backups_Title"),
                    UISymbols.BackupCheck_Stroke_Template,
                    Weak.Action(this, self => self?.ShowBackups()))
            };
            // Once the app is registered, the Register item is dropped by matching its localized
            // title.
            if (controller.AppRegistered)
            {
                items.RemoveAll(o => o.Title == L10N.Localize("HomeRegister_Title"));
            }

            return new List<(string, List<IDisplayable>)>
            {
                ("", items)
            };
        }

        #endregion
        /*================================================================================*/
    }
}
