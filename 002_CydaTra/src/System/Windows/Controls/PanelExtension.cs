using System.Collections.Generic;

namespace System.Windows.Controls
{
    public static class PanelExtension
    {
        /// <summary>
        /// Replaces the panel's children with the given views, in order.
        /// </summary>
        public static void SetViews<T>(this Panel source, IEnumerable<T> views) where T : UIElement
        {
            source.Children.Clear();
            foreach (var view in views)
            {
                source.Children.Add(view);
            }
        }
    }
}
