/*
 * Depth-first search of the visual tree below o that returns the first descendant of type U, or
 * null when there is none; o itself is never checked.
 */
using System.Windows.Media;

namespace System.Windows
{
    public static class DependencyObjectExtension
    {
        public static U GetFirstChildOfType<U>(this DependencyObject o) where U : DependencyObject
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(o); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(o, i);
                // Each child is tested before its own descendants, and its whole subtree is
                // searched before the next sibling.
                U u = child as U ?? child.GetFirstChildOfType<U>();
                if (u != null)
                {
                    return u;
                }
            }
            return null;
        }
    }
}
