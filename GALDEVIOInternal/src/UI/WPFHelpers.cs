using System;
using System.Windows;
using System.Windows.Media;

namespace GALDEVIOInternal.UI
{
    /// <summary>
    /// Walks the visual tree down to a child or up to an ancestor of a given type.
    /// </summary>
    public static class WPFHelpers
    {
        /// <summary>
        /// The first descendant of type T, searched depth first; null when there is none.
        /// </summary>
        public static T FindVisualChild<T>(this DependencyObject obj) where T : DependencyObject
        {
            if (obj == null)
            {
                return null;
            }

            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(obj, i);
                T found = child as T;
                if (found != null)
                {
                    return found;
                }

                found = FindVisualChild<T>(child);
                if (found != null)
                {
                    return found;
                }
            }

            return null;
        }

        /// <summary>
        /// startObject itself or its nearest visual ancestor of the given type; null when there is
        /// none.
        /// </summary>
        public static DependencyObject GetDependencyObjectFromVisualTree(DependencyObject startObject, Type type)
        {
            DependencyObject current = startObject;
            while (current != null)
            {
                if (type.IsInstanceOfType(current))
                {
                    return current;
                }

                current = (current is Visual || current is System.Windows.Media.Media3D.Visual3D)
                    ? VisualTreeHelper.GetParent(current)
                    : LogicalTreeHelper.GetParent(current);
            }

            return null;
        }
    }
}
