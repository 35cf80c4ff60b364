/*
 * Handles the dataset list and toolbar search: selecting an entry shows that dataset, right-button
 * presses on entries are swallowed, and search text filters the list and is passed on to the shown
 * dataset page.
 */
using ColorSetKit;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ViewKit;

namespace CydaTra {
    /// <summary>
    /// Interaction logic for DeviceDataViewController.xaml
    /// </summary>
    public partial class DeviceDataViewController : ViewController, ICommandRouter, HelpURLProvider, DeviceViewer {
        private MainWindowToolbarController CachedToolBar;
        private void SelectSection(object sender, SelectionChangedEventArgs e) {
            if(!(ListView.SelectedItem is Dataset current)) { return; }
            SelectDataset(current);
        }

        void OnListViewItemPreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e) {
            // Marking the preview event handled keeps a right click from reaching the item, so it
            // does not change the selection.
            e.Handled=true;
        }
        private void Search(string text) {
            // Entries whose Matches(text) is false are hidden, and items that are not a Dataset
            // are always hidden.
            if(Datasets!=null) { Datasets.Filter=(object o) => (o as Dataset)?.Matches(text)??false; }
            var selected=ContentController as DatasetViewController;
            if(selected!=null) { selected.SearchString=text; }
        }
    }
}
