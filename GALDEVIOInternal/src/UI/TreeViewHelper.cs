using System.Windows;
using System.Windows.Controls;

namespace GALDEVIOInternal.UI
{
    /// <summary>
    /// Finds and selects the TreeViewItem that shows a data item. Only generated containers are
    /// found, that is, items under expanded nodes.
    /// </summary>
    public static class TreeViewHelper
    {
        /// <summary>
        /// The container of item under start (under root when start is null), searched depth
        /// first; null when it is not generated.
        /// </summary>
        public static TreeViewItem GetTreeViewItem(ItemsControl root, ItemsControl start, object item)
        {
            ItemsControl container = start ?? root;
            if (container == null || item == null)
            {
                return null;
            }

            TreeViewItem found = container.ItemContainerGenerator.ContainerFromItem(item) as TreeViewItem;
            if (found != null)
            {
                return found;
            }

            foreach (object child in container.Items)
            {
                TreeViewItem childContainer = container.ItemContainerGenerator.ContainerFromItem(child) as TreeViewItem;
                if (childContainer != null)
                {
                    found = GetTreeViewItem(root, childContainer, item);
                    if (found != null)
                    {
                        return found;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Selects the node showing item; false (selection unchanged) when it is not in the tree.
        /// </summary>
        public static bool SelectItem(TreeView treeView, object item)
        {
            TreeViewItem container = GetTreeViewItem(treeView, null, item);
            if (container == null)
            {
                return false;
            }

            container.IsSelected = true;
            container.BringIntoView();
            return true;
        }

        /// <summary>
        /// The node that holds child; null for a top-level node.
        /// </summary>
        public static TreeViewItem GetParentItem(TreeView treeView, TreeViewItem child)
        {
            if (child == null)
            {
                return null;
            }
            return ItemsControl.ItemsControlFromItemContainer(child) as TreeViewItem;
        }
    }
}
