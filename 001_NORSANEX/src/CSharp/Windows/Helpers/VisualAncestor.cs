using System.Windows;
using System.Windows.Media;

namespace NORSANEX.CSharp.Windows.Helpers
{
    /// <summary>
    /// Finds elements above an element in the visual tree.
    /// </summary>
    public static class VisualAncestor
    {
        /// <summary>
        /// Returns the element itself if it is a T, else its nearest visual ancestor that is one,
        /// or null. Content elements (a Run in a TextBlock) are walked through their logical parent.
        /// </summary>
        public static T Find<T>(DependencyObject element) where T : DependencyObject
        {
            while (element != null && !(element is T))
            {
                element = (element is Visual || element is System.Windows.Media.Media3D.Visual3D)
                    ? VisualTreeHelper.GetParent(element)
                    : LogicalTreeHelper.GetParent(element);
            }
            return element as T;
        }
    }
}
