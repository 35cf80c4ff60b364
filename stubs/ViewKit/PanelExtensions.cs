// ViewKit stand-in (the maker's UI library is not served by any registry): fills a panel with views.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace ViewKit
{
    public static class PanelExtensions
    {
        /// <summary>Makes views the panel's children, in order.</summary>
        public static void SetViews<T>(this Panel panel, IEnumerable<T> views) where T : UIElement
        {
            panel.Children.Clear();
            foreach (var view in views)
                panel.Children.Add(view);
        }
    }
}
