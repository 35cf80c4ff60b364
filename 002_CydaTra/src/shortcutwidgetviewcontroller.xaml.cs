/*
 * Lists a device's datasets as shortcut tiles in ListView through a DynamicCollection. A more
 * entry (ExpansionItem) opens a menu of the collection's hidden items, and physical devices other
 * than an iPod classic also get an add-shortcut entry. Refresh rebuilds the collection on
 * appearance and on each OnRefresh while visible, and SearchText re-applies a name filter.
 * Selecting a tile opens the menu, the shortcut wizard or the dataset through ShowDataset, then
 * clears the selection.
 */
using BetterDP;
using ViewKit;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;


namespace CydaTra
{
    /// <summary>
    /// Interaction logic for ShortcutWidgetViewController.xaml
    /// </summary>
    public partial class ShortcutWidgetViewController : ViewController
    {
        static ShortcutWidgetViewController()
        {
            DP.InitializeProperties(typeof(ShortcutWidgetViewController));
        }

        /// <summary>
        /// May be null; calls go through ?.Invoke, so choosing a dataset then does nothing.
        /// </summary>
        public Action<Dataset> ShowDataset { get; set; }

        public ShortcutWidgetViewController(DeviceItem item, Action<Dataset> showDataset)
        {
            this.Item = item;
            this.ShowDataset = showDataset;

            InitializeComponent();
        }

        protected override void ViewDidAppear()
        {
            base.ViewDidAppear();

            this.Item.OnRefresh += this.Refresh;
            this.Refresh();
        }

        protected override void ViewDidDisappear()
        {
            base.ViewDidDisappear();

            this.Item.OnRefresh -= this.Refresh;
        }

        [DP]
        public DeviceItem Item { get => this.Get<DeviceItem>(); set => this.Set(value); }

        [DP]
        public DynamicCollection<Dataset> Collection { get => this.Get<DynamicCollection<Dataset>>(); set => this.Set(value); }

        [DP]
        public string SearchText { get => this.Get<string>(); set => this.Set(value); }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            switch (e.Property.Name)
            {
                case nameof(this.SearchText):
                    // The same predicate is assigned again; it reads SearchText each time it runs,
                    // so the new text is used.
                    this.Collection.Filter = this.MatchesSearchText;
                    break;
            }
        }

        /// <summary>
        /// Case-insensitive substring match on Name after trimming; e.g. " Pho " becomes "pho" and
        /// matches "Photos". Null, empty or whitespace-only text matches every dataset.
        /// </summary>
        private bool MatchesSearchText(Dataset o)
        {
            var search = this.SearchText?.Trim().ToLower();

            if (string.IsNullOrEmpty(search))
            {
                return true;
            }

            return o.Name.ToLower().Contains(search);
        }

        /// <summary>
        /// A right-click selection would otherwise reach SelectionChanged and open the item.
        /// </summary>
        private void OnListViewItemPreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Catch the event to prevent list selection
            e.Handled = true;
        }

        private void Refresh()
        {
            // Detached during the rebuild so that clearing SelectedItem and swapping the
            // collection cannot run SelectionChanged and open an item.
            this.ListView.SelectionChanged -= this.SelectionChanged;

            this.Collection = new DynamicCollection<Dataset>(this.Item.Datasets);
            this.Collection.ListView = this.ListView;
            this.Collection.Layout = DynamicCollection.Style.max;
            this.Collection.ItemSize = 80.0;
            this.Collection.Adjust = 10;

            this.ListView.SelectedItem = null;
            this.Collection.ExpansionItem = new ShortcutWidgetMoreItem();

            if (!this.Item.IsiPodClassic && this.Item.IsPhysicalDevice)
            {
                var item = new DatasetAddShortcut();
                this.Collection.Add(item);
            }

            // The rebuilt collection keeps applying the current search text.
            this.Collection.Filter = this.MatchesSearchText;

            this.ListView.SelectionChanged += this.SelectionChanged;
        }

        /// <summary>
        /// Treats the list as buttons: each pick acts once and UnselectAll clears it, so the same
        /// tile can be picked again. The call triggered by UnselectAll sees no selected item and
        /// matches no branch.
        /// </summary>
        private void SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Show more...
            if (this.ListView.SelectedItem is ShortcutWidgetMoreItem)
            {
                var items = this.Collection.HiddenItems();

                // With no hidden items no menu opens, and the method returns before UnselectAll.
                if (items.Count < 1)
                {
                    return;
                }

                var menu = new DatasetMenu(items, o =>
                {
                    // The add-shortcut entry can appear among the hidden items, so the menu
                    // callback handles it like a direct selection of that entry.
                    if (o is DatasetAddShortcut)
                    {
                        App.Current?.MainWindowController?.ShowWizard(new Wizards.Shortcut.ShortcutWizardWindowController(this.Item.Device), this.Item);
                        return;
                    }

                    // Show the selected item
                    this.ShowDataset?.Invoke(o);
                });

                menu.IsOpen = true;
            }
            // Add New...
            else if (this.ListView.SelectedItem is DatasetAddShortcut)
            {
                App.Current?.MainWindowController?.ShowWizard(new Wizards.Shortcut.ShortcutWizardWindowController(this.Item.Device), this.Item);
            }
            // Any other selection
            else if (this.ListView.SelectedItem is Dataset item)
            {
                this.ShowDataset?.Invoke(item);
            }

            this.ListView.UnselectAll();
        }
    }

    /// <summary>
    /// Custom dataset that appears when not all items fit in the widget, that shows a dropdown menu to access the rest of the datasets
    /// </summary>
    public class ShortcutWidgetMoreItem : Dataset
    {
        /// <summary>
        /// The cast gives the null image a type, which selects the Dataset constructor taking an
        /// ImageSource.
        /// </summary>
        public ShortcutWidgetMoreItem() : base(L10N.Localize("More_UserAction"), (System.Windows.Media.ImageSource)null, "", 0)
        {

        }
    }
}
