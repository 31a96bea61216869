/*
 * Searches the WPF visual tree: one helper finds a descendant of a given type, the other the
 * nearest ancestor of a given type, both recursively.
 */
using System.Windows;
using System.Windows.Media;

namespace Util
{
    public static class UIHelper
    {
        public static T FindVisualChild<T>(DependencyObject depObj) where T : DependencyObject
        {
            if (depObj != null)
            {
                // Depth-first: each child is tested, then searched fully before its next sibling,
                // so a deep match under an earlier child wins over a shallower one later.
                for (int i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
                {
                    DependencyObject child = VisualTreeHelper.GetChild(depObj, i);
                    if (child != null && child is T)
                    {
                        return (T)child;
                    }

                    T childItem = FindVisualChild<T>(child);
                    if (childItem != null) return childItem;
                }
            }
            return null;
        }

        public static T FindVisualParent<T>(DependencyObject child) where T : DependencyObject
        {
            // The start object itself is never tested; the search begins at its parent and returns
            // null at the tree's root. The argument must not be null.
            DependencyObject parentObject = VisualTreeHelper.GetParent(child);
            if (parentObject == null) return null;

            T parent = parentObject as T;
            if (parent != null)
            {
                return parent;
            }
            else
            {
                return FindVisualParent<T>(parentObject);
            }
        }
    }
}
