/*
 * Runs the sidebar of a device page: it builds the list of section entries from the bound
 * DeviceItem and sets flags that show or hide the more and rename buttons. Setting Item rebuilds
 * the list and recomputes both flags. While the view is shown, archive changes on the item also
 * rebuild the list. Each entry's action reaches the page through a weakly held
 * DeviceViewController, so entries do nothing once that controller is gone. Leaving the page, or
 * changing the selection, is blocked while the current content is ISavable and its CanLeave
 * returns false.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using BetterDP;
using NORSANEX;
using ViewKit;
using NORSANEX.UICustom.Popover;
using CydaTra.Shared;

namespace CydaTra
{
    public partial class DeviceSidebarViewController : ViewController
    {
        /// <summary>
        /// Assigning Item runs OnPropertyChanged, which rebuilds the list and the button flags.
        /// ViewDidAppear only subscribes to archive changes on it.
        /// </summary>
        [DP] public DeviceItem Item { get { return this.Get<DeviceItem>(); } set { this.Set(value); } }
        [DP] public bool ShowMoreButton    { get { return this.Get<bool>(); } set { this.Set(value); } }
        [DP] public bool CanRename         { get { return this.Get<bool>(); } set { this.Set(value); } }
        [DP] public ICommand RenameCommand { get { return this.Get<ICommand>(); } set { this.Set(value); } }

        /// <summary>
        /// Held weakly and reached through Target, so the sidebar never keeps the device page
        /// alive. Every entry action and the Back check become no-ops once the page is collected.
        /// </summary>
        public Weak<DeviceViewController> DeviceViewController { get; set; }
        /// <summary>
        /// Kept so ShowInfo can refuse to open a second popover while this one is still visible.
        /// </summary>
        private PopoverWindow InfoPopover;

        static DeviceSidebarViewController() { 
            DP.InitializeProperties(typeof(DeviceSidebarViewController));
        }
        public DeviceSidebarViewController()
        {
            // The command holds this controller weakly, so the command alone never keeps a closed
            // sidebar alive; it runs only while CanRename is true.
            RenameCommand = new RelayCommand(Weak.Action(this, (DeviceSidebarViewController self, object _) => self?.Rename()), Weak.Func(this, (DeviceSidebarViewController self, object _) => self?.CanRename == true));
            InitializeComponent();
        }


        protected override void ViewDidAppear()
        {
            base.ViewDidAppear();
            var item = Item;
            if (item != null)
            {
                // Paired with the removal in ViewDidDisappear. Each reads Item at the moment it
                // runs.
                item.OnArchiveChanged += ArchiveChanged;
            }
        }

        protected override void ViewDidDisappear()
        {
            base.ViewDidDisappear();
            var item = Item;
            if (item != null)
            {
                item.OnArchiveChanged -= ArchiveChanged;
            }
        }

        /// <summary>
        /// Opens the button's own context menu anchored under the button. Buttons without a menu,
        /// or senders that are not buttons, are ignored.
        /// </summary>
        void ShowMenu(object sender, RoutedEventArgs e)
        {
            if (sender is System.Windows.Controls.Button button)
            {
                var contextMenu = button.ContextMenu;
                if (contextMenu != null)
                {
                    contextMenu.PlacementTarget = button;
                    contextMenu.IsOpen = true;
                }
            }
        }

        void ArchiveChanged(){
            UpdateListView();
        }

        void UpdateListView()
        {
            // Restorable devices keep their list as it is, because DeviceViewController sends them
            // straight to the Tools page.
            if (Item?.Device is iOSRestorableDevice) return;
            ListViewController.SetItems(Sections());
            // Selecting an entry runs its Action. Selected objects that are not ListItem, or items
            // with no Action, do nothing.
            ListViewController.OnSelect = o => (o as CydaTra.ListItem)?.Action?.Invoke();
        }

        /// <summary>
        /// With performAction false, OnSelect is cleared only for this one selection, so the entry
        /// is highlighted without running its action; the previous handler is then put back. The
        /// Summary page relies on this: it marks Data at index 1 and then calls ShowData(dataset)
        /// itself, so ShowData() never runs without the dataset.
        /// </summary>
        public void SelectItem(int index, bool performAction)
        {
            var previousOnSelect = ListViewController.OnSelect;
            if (!performAction) ListViewController.OnSelect = null;
            ListViewController.SelectItem(index);
            ListViewController.OnSelect = previousOnSelect;
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property.Name == "Item")
            {
                UpdateListView();
                // Buttons
                var it = Item;
                if (it != null)
                {
                    // Example: a physical iOS device gives true and true; a non-physical item
                    // gives more true and rename false; an iPod classic or a restorable device
                    // gives false and false.
                    ShowMoreButton = !it.IsiPodClassic && !(it.Device is iOSRestorableDevice);
                    CanRename = !(it.Device is iOSRestorableDevice) && !it.IsiPodClassic && it.IsPhysicalDevice;
                }
                else
                {
                    ShowMoreButton = false;
                    CanRename = false;
                }
            }
        }

        void Back(object sender, RoutedEventArgs e)
        {
            var mainWindow = (System.Windows.Application.Current?.MainWindow as MainWindowController);
            if (mainWindow == null) return;
            // Returns without closing when there is no MainWindowController, or when the content
            // is ISavable and refuses to leave.
            if (this.DeviceViewController?.Target?.ContentViewController is ISavable viewController && !viewController.CanLeave()) return;
            mainWindow.DetailViewController = null;
        }

        void ListViewController_ShouldSelectItem(object sender, RoutedEventArgs e)
        {
            if (e is AdornedTreeView.ShouldSelectItemEventArgs eArgs &&
                this.DeviceViewController?.Target?.ContentViewController is ISavable viewController)
            {
                // Without ISavable content, the event's default is left untouched.
                eArgs.AllowSelectionChange = viewController.CanLeave();
            }
        }

        /// <summary>
        /// Always returns one untitled section. With no Item it returns none. An iPod classic gets
        /// Data only. A non-physical item, or one with a selected archive, gets Summary, Data and
        /// Tools. Every other item gets all four entries. DeviceViewController picks pages by
        /// position in this list (0 to 3).
        /// </summary>
        private List<(string, List<IDisplayable>)> Sections()
        {
            if (Item == null)
            {
                return new List<(string, List<IDisplayable>)>();
            }

            // Each action captures this sidebar weakly and calls the matching Show method on the
            // device page.
            ListItem summary = new ListItem(L10N.Localize("Summary_Title"), UISymbols.Info_Stroke_Template, UISymbols.Info_Color, Weak.Action(this, (DeviceSidebarViewController self) => self?.DeviceViewController?.Target?.ShowSummary()));
            ListItem data = new ListItem(L10N.Localize("Data_Title"), UISymbols.Datasets_Stroke_Template, UISymbols.Datasets_Color, Weak.Action(this, (DeviceSidebarViewController self) => self?.DeviceViewController?.Target?.ShowData()));
            ListItem tools = new ListItem(L10N.Localize("Tools_Title"), UISymbols.Tools_Stroke_Template, UISymbols.Tools_Color, Weak.Action(this, (DeviceSidebarViewController self) => self?.DeviceViewController?.Target?.ShowTools()));
            ListItem settings = new ListItem(L10N.Localize("Settings_Title"), UISymbols.Settings_Stroke_Template, UISymbols.Settings_Color, Weak.Action(this, (DeviceSidebarViewController self) => self?.DeviceViewController?.Target?.ShowSettings()));
            if (Item.IsiPodClassic)
            {
                return new List<(string, List<IDisplayable>)>() {
                    ("", new List<IDisplayable>() { data })
                };
            }
            if (!Item.IsPhysicalDevice || Item.SelectedArchive != null)
            {
                return new List<(string, List<IDisplayable>)>() {
                    ("", new List<IDisplayable>() { summary, data, tools })
                };
            }

            return new List<(string, List<IDisplayable>)>() {
                ("", new List<IDisplayable>() { summary, data, tools, settings })
            };
        }

        void ShowInfo(object sender, RoutedEventArgs e)
        {
            if (!(sender is FrameworkElement element) || !(Item is DeviceItem device)) return;
            // Only one info popover at a time. A click while it is visible is ignored.
            if (InfoPopover != null && InfoPopover.IsVisible) return;

            InfoPopover = new PopoverWindow {
                PopoverContent = new DeviceAdvancedInfoViewController(device.Device),
                VerticalArrowStyle = PopoverWindow.VerticalArrowPosition.Bottom
            };

            InfoPopover.ShowRelativeToElement(element);
        }


        /// <summary>
        /// Only iOSDevice can be renamed; any other device makes this a no-op.
        /// </summary>
        void Rename()
        {
            (Item?.Device as iOSDevice)?.changeNameASync();
        }
    }
}
