using System;
using System.Windows.Media;

/// <summary>
/// Extension methods for classes in the System.Windows namespace.
/// </summary>
namespace System.Windows
{
    /// <summary>
    /// Static extension methods for searching the visual tree below an element.
    /// </summary>
    public static class DependencyObjectExtension
    {
        /// <summary>
        /// Returns the first visual descendant of type T that matches predicate (any T without
        /// one), searched depth first in child order, or null. The element itself is not tested.
        /// </summary>
        public static T GetVisualChildOfType<T>(this DependencyObject source, Func<T, bool> predicate = null) where T : DependencyObject
        {
            if (source == null)
                return null;

            int count = VisualTreeHelper.GetChildrenCount(source);
            for (int i = 0; i < count; i++)
            {
                var child = VisualTreeHelper.GetChild(source, i);
                var typedChild = child as T;
                if (typedChild != null && (predicate == null || predicate(typedChild)))
                    return typedChild;

                var found = child.GetVisualChildOfType(predicate);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// Returns the nearest visual ancestor of type T, or null. The search starts startLevel
        /// levels above the element (1: its parent; 0: the element itself).
        /// </summary>
        public static T GetVisualAncestorOfType<T>(this DependencyObject source, int startLevel = 1) where T : DependencyObject
        {
            var element = source;
            for (int i = 0; i < startLevel && element != null; i++)
                element = VisualTreeHelper.GetParent(element);

            while (element != null && !(element is T))
                element = VisualTreeHelper.GetParent(element);
            return element as T;
        }

        /// <summary>
        /// The element's data context as a T, or null when it has none of that type.
        /// </summary>
        public static T GetCurrentDataContext<T>(this DependencyObject source) where T : class
        {
            return (source as FrameworkElement)?.DataContext as T ?? (source as FrameworkContentElement)?.DataContext as T;
        }

        /// <summary>
        /// The window that holds the element, or null while it is shown in none.
        /// </summary>
        public static System.Windows.Window Window(this DependencyObject source)
        {
            return source == null ? null : System.Windows.Window.GetWindow(source);
        }
    }
}
