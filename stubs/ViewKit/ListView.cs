// ViewKit stand-in (the maker's UI library is not served by any registry): the app's ListView, a WPF ListView in the kit's style;
// a click on a row reaches OnMouseUpAt with the row's index.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace ViewKit
{
    public class ListView : System.Windows.Controls.ListView
    {
        /// <summary>A Loaded handler for subclasses: runs once the list is shown.</summary>
        protected virtual void ViewDidLoad(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>A MouseUp handler: finds the row under the pointer and hands it to OnMouseUpAt.</summary>
        protected void OnMouseUp(object sender, MouseButtonEventArgs e)
        {
            var element = e.OriginalSource as DependencyObject;
            while (element != null && !(element is ListViewItem))
                element = element is Visual ? VisualTreeHelper.GetParent(element) : LogicalTreeHelper.GetParent(element);
            if (element is ListViewItem item)
                OnMouseUpAt(ItemContainerGenerator.IndexFromContainer(item), item);
        }

        /// <summary>A row was clicked.</summary>
        protected virtual void OnMouseUpAt(int rowIndex, ListViewItem listViewItem)
        {
        }
    }
}
