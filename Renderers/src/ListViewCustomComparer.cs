using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace GALDEVIOInternal.UI
{
    /// <summary>
    /// A comparer for a list view column whose values do not sort as they are (MatchScoreComparer
    /// sorts "(12 tasks)" by its number). ListViewSorter hands it the column and direction the
    /// user clicked through AddSort before the view sorts with it.
    /// </summary>
    public abstract class ListViewCustomComparer : IComparer
    {
        /// <summary>
        /// Sort columns by binding path, first one first, with their directions.
        /// </summary>
        protected Dictionary<string, ListSortDirection> sortColumns = new Dictionary<string, ListSortDirection>();

        public void AddSort(string sortColumn, ListSortDirection direction)
        {
            sortColumns.Remove(sortColumn);
            sortColumns.Add(sortColumn, direction);
        }

        public void ClearSort()
        {
            sortColumns.Clear();
        }

        public abstract int Compare(object x, object y);
    }
}
