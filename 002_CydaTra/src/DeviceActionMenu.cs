/*
 * Context menu for one device, with a search field and a submenu of the device's datasets at the
 * top and the entries callers add below them. Typing updates SearchText through a two-way binding.
 * The property-change override then filters the top-level entries by header text and tidies
 * separators so that no two show in a row and none ends the menu. Choosing a dataset replaces the
 * main window's detail view with that device and dataset.
 */
using BetterDP;
using Functional;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using ViewKit;
using Image = System.Drawing.Image;
using MenuItem = ViewKit.MenuItem;
using ContextMenu = ViewKit.ContextMenu;
using Separator = System.Windows.Controls.Separator;

namespace CydaTra
{
    public class DeviceActionMenu: ContextMenu
    {
        private readonly DeviceItem Item;
        private MenuItem SearchItem;

        static DeviceActionMenu() { DP.InitializeProperties(typeof(DeviceActionMenu)); }

        public DeviceActionMenu(DeviceItem device)
        {
            Item = device;
            Setup();
        }

        protected override void OnOpened(RoutedEventArgs e)
        {
            // After the base handling runs, focus moves to the search field, so typing filters the
            // menu at once.
            base.OnOpened(e);
            (SearchItem?.Header as TextField)?.Focus();
        }

        private void Setup()
        {
            TextField searchField = new TextField() { MinWidth = 200, BrightBackground = true, Small = true, Placeholder = L10N.Localize("Search_UserAction") };
            // The PropertyChanged trigger pushes each keystroke into SearchText instead of waiting
            // for focus to leave the field.
            searchField.SetBinding(TextBox.TextProperty, new Binding("SearchText") { Source = this, Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            SearchItem = new MenuItem() { Header = searchField, AsSearchField = true };
            Items.Add(SearchItem);
            var dataMenuItem = new MenuItem() { Header = L10N.Localize("Data_Title"), IconIsTemplate = true, Icon = UISymbols.Datasets_Stroke_Template.Image.Value };
            foreach (Dataset dataset in Item.Datasets)
            {
                // Each command captures its own dataset through the foreach variable.
                dataMenuItem.Items.Add(new MenuItem() { Header = dataset.Name, Icon = dataset.ColorIcon, IconIsTemplate = false, IconSize = 24, Command = new RelayCommand(o => ShowDataset(dataset), o => true)});
            }
            Items.Add(dataMenuItem);
            Items.Add(new ViewKit.Separator());
        }


        private void Filter(string text)
        {
            foreach (object control in Items)
            {
                if (control is Control item)
                {
                    // Empty text shows everything again. The search row and separators are never
                    // hidden at this step; FixSeparators handles separators afterwards.
                    if ((text == "") || (item == SearchItem) || (item is Separator))
                    {
                        item.Visibility = Visibility.Visible;
                    } else
                    {
                        // Only entries whose header is a plain string are matched,
                        // case-insensitively: text "rest" keeps "Restart". Entries with any other
                        // header keep their current visibility.
                        if (item is System.Windows.Controls.MenuItem menuItem && menuItem.Header is string header)
                        {
                            item.Visibility = ((header.CaseInsensitiveContains(text)) ? Visibility.Visible : Visibility.Collapsed);
                        }
                    }
                }
            }
            FixSeparators();
        }

        private void FixSeparators()
        {
            // The snapshot is taken before any collapsing, so previousItem can be a separator that
            // was just collapsed. A run of three visible separators therefore leaves only the
            // first one.
            List<Control> visible = Items.ToList<Control>().Filter(o => o.Visibility == Visibility.Visible);
            Control? previousItem = null;
            visible.ForEach(o =>
            {
                if (o is Separator && previousItem is Separator) { o.Visibility = Visibility.Collapsed; }
                previousItem = o;
            });
            // Rechecks visibility after the loop, so a separator left showing at the end of the
            // menu is also collapsed.
            if (visible.LastOrDefault(o => o.Visibility == Visibility.Visible) is Separator separator) { separator.Visibility = Visibility.Collapsed; };
        }

        private void ShowDataset(Dataset dataset)
        {
            // Does nothing unless the current application is App and has a MainWindowController.
            if ((Application.Current as App)?.MainWindowController is not MainWindowController controller) { return; }
            controller.DetailViewController = new DeviceViewController(Item, dataset);
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            // Every SearchText change, delivered per keystroke by the binding, refilters the menu.
            if (e.Property.Name == "SearchText") { Filter(SearchText); };
        }

        [DP] public string SearchText { get => this.Get<string>("SearchText"); set => this.Set(value, "SearchText"); }
    }
}
