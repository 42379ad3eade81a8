/*
 * Sort state lives in three places: attached properties on each column, a static comparer table
 * shared by every list view, and the last sort member and direction stored on each ListView. A
 * header click takes the column's binding path and flips the direction only when that same member
 * was last sorted ascending. It then sorts the view's default ListCollectionView by the first that
 * applies: a registered ListViewCustomComparer, the column's CustomSorter wrapped in
 * MemberComparer, or a plain SortDescription. Clicks do nothing until SetListView has hooked the
 * view.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace GALDEVIOInternal.UI
{
    /// <summary>
    /// Sorts a GridView list view when a column header is clicked; a second click on the same
    /// column reverses the order. Each column names the member it sorts by (SortBindingMember);
    /// a column may sort with its own IComparer (CustomSorter) or, by member name, with a
    /// ListViewCustomComparer (SetCustomColumnComparer).
    /// </summary>
    public static class ListViewSorter
    {
        /// <summary>
        /// Only a Binding with a non-null Path is used; any other BindingBase kind makes a click on
        /// that header do nothing.
        /// </summary>
        public static readonly DependencyProperty SortBindingMemberProperty =
            DependencyProperty.RegisterAttached("SortBindingMember", typeof(BindingBase), typeof(ListViewSorter), new PropertyMetadata(null));

        /// <summary>
        /// Ignored when a ListViewCustomComparer is registered for the same member, since the table
        /// is checked first.
        /// </summary>
        public static readonly DependencyProperty CustomSorterProperty =
            DependencyProperty.RegisterAttached("CustomSorter", typeof(IComparer), typeof(ListViewSorter), new PropertyMetadata(null));

        /// <summary>
        /// Static and keyed by member path, so one registration applies to every list view that
        /// sorts by that member.
        /// </summary>
        private static readonly Dictionary<string, ListViewCustomComparer> customColumnComparers = new Dictionary<string, ListViewCustomComparer>();

        /// <summary>
        /// Stored on each ListView, so views keep separate sort state; it is null until the first
        /// click.
        /// </summary>
        private static readonly DependencyProperty LastSortMemberProperty =
            DependencyProperty.RegisterAttached("LastSortMember", typeof(string), typeof(ListViewSorter), new PropertyMetadata(null));

        /// <summary>
        /// Defaults to Ascending; since no member is remembered before the first click, the first
        /// click sorts ascending.
        /// </summary>
        private static readonly DependencyProperty LastSortDirectionProperty =
            DependencyProperty.RegisterAttached("LastSortDirection", typeof(ListSortDirection), typeof(ListViewSorter), new PropertyMetadata(ListSortDirection.Ascending));

        public static BindingBase GetSortBindingMember(DependencyObject obj)
        {
            return (BindingBase)obj.GetValue(SortBindingMemberProperty);
        }

        public static void SetSortBindingMember(DependencyObject obj, BindingBase value)
        {
            obj.SetValue(SortBindingMemberProperty, value);
        }

        public static IComparer GetCustomSorter(DependencyObject obj)
        {
            return (IComparer)obj.GetValue(CustomSorterProperty);
        }

        public static void SetCustomSorter(DependencyObject obj, IComparer value)
        {
            obj.SetValue(CustomSorterProperty, value);
        }

        /// <summary>
        /// The comparer used for every column that sorts by the member sortMember.
        /// </summary>
        public static void SetCustomColumnComparer(string sortMember, ListViewCustomComparer comparer)
        {
            // Indexer assignment, so registering a second comparer for the same member replaces
            // the first instead of throwing.
            customColumnComparers[sortMember] = comparer;
        }

        /// <summary>
        /// Hooks the header clicks of the list view; calling it again for the same view does not
        /// hook them twice.
        /// </summary>
        public static void SetListView(ListView listView)
        {
            // Delegates over the same static method compare equal, so this new delegate instance
            // removes a handler added by an earlier call.
            listView.RemoveHandler(GridViewColumnHeader.ClickEvent, new RoutedEventHandler(ColumnHeader_Click));
            listView.AddHandler(GridViewColumnHeader.ClickEvent, new RoutedEventHandler(ColumnHeader_Click));
        }

        /// <summary>
        /// Header clicks bubble up to the ListView; a click on a header with no column, such as the
        /// padding header, is ignored.
        /// </summary>
        private static void ColumnHeader_Click(object sender, RoutedEventArgs e)
        {
            ListView listView = sender as ListView;
            GridViewColumnHeader header = e.OriginalSource as GridViewColumnHeader;
            if (listView == null || header == null || header.Column == null)
                return;

            Binding binding = GetSortBindingMember(header.Column) as Binding;
            if (binding == null || binding.Path == null)
                return;

            string member = binding.Path.Path;
            ListSortDirection direction = ListSortDirection.Ascending;
            // Trace: click Name gives Ascending, Name again gives Descending, a third click gives
            // Ascending; clicking Date after Name gives Ascending.
            if ((string)listView.GetValue(LastSortMemberProperty) == member &&
                (ListSortDirection)listView.GetValue(LastSortDirectionProperty) == ListSortDirection.Ascending)
                direction = ListSortDirection.Descending;

            // Saved before the view check, so a click on a view with no ItemsSource still toggles
            // the remembered direction.
            listView.SetValue(LastSortMemberProperty, member);
            listView.SetValue(LastSortDirectionProperty, direction);

            // A default view that is not a ListCollectionView gives null here and is left
            // unsorted.
            ListCollectionView view = listView.ItemsSource == null ? null : CollectionViewSource.GetDefaultView(listView.ItemsSource) as ListCollectionView;
            if (view == null)
                return;

            ListViewCustomComparer columnComparer;
            IComparer customSorter = GetCustomSorter(header.Column);
            if (customColumnComparers.TryGetValue(member, out columnComparer))
            {
                // The comparer instance is shared, so earlier columns are dropped and only the
                // clicked member drives the sort.
                columnComparer.ClearSort();
                columnComparer.AddSort(member, direction);
                view.CustomSort = columnComparer;
            }
            else if (customSorter != null)
            {
                view.CustomSort = new MemberComparer(member, customSorter, direction);
            }
            else
            {
                // CustomSort is cleared because a ListCollectionView ignores SortDescriptions
                // while a CustomSort is set.
                view.CustomSort = null;
                view.SortDescriptions.Clear();
                view.SortDescriptions.Add(new SortDescription(member, direction));
            }
            view.Refresh();
        }

        /// <summary>
        /// Compares two rows by the value at a binding path (like "Criteria.Name") with a column's
        /// own comparer.
        /// </summary>
        private class MemberComparer : IComparer
        {
            private readonly string[] path;
            private readonly IComparer comparer;
            private readonly ListSortDirection direction;

            public MemberComparer(string member, IComparer comparer, ListSortDirection direction)
            {
                this.path = member.Split('.');
                this.comparer = comparer;
                this.direction = direction;
            }

            public int Compare(object x, object y)
            {
                // Descending negates the result: if the comparer returns 1 for (B, A), descending
                // gives -1 and B sorts first.
                int result = comparer.Compare(GetValue(x), GetValue(y));
                return direction == ListSortDirection.Ascending ? result : -result;
            }

            /// <summary>
            /// Walks public properties by reflection; a missing property or a null partway yields
            /// null, which is handed to the column's comparer, so that comparer must accept null.
            /// </summary>
            private object GetValue(object item)
            {
                foreach (string part in path)
                {
                    if (item == null)
                        return null;
                    var property = item.GetType().GetProperty(part);
                    item = property == null ? null : property.GetValue(item, null);
                }
                return item;
            }
        }
    }
}
