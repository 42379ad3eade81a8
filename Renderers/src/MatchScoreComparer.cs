/*
 * Orders RenderedScore rows by the number in their MatchedText, so "(12 tasks)" sorts after "(9
 * tasks)" rather than before it as text would. The direction comes from the first entry of the
 * inherited sortColumns, and ascending is used when that collection is empty.
 */
using System;
using System.Linq;
using System.Text;
using GALDEVIOInternal.UI;
using System.ComponentModel;

namespace Renderers
{
    public class MatchScoreComparer : ListViewCustomComparer
    {
        /// <summary>
        /// Returns 0, meaning equal, when either item is null or not a RenderedScore, so such rows
        /// never move relative to others.
        /// </summary>
        public override int Compare(object x, object y)
        {
            StringBuilder xDigits = new StringBuilder();
            StringBuilder yDigits = new StringBuilder();
            bool ascending = true;
            if (sortColumns.Count > 0)
            {
                if (sortColumns.FirstOrDefault().Value == ListSortDirection.Descending)
                {
                    ascending = false;
                }
            }
            if (x == null || y == null)
            {
                return 0;
            }
            RenderedScore itemX = x as RenderedScore;
            RenderedScore itemY = y as RenderedScore;
            if (itemX == null || itemY == null)
            {
                return 0;
            }

            string xText = itemX.MatchedText;
            string yText = itemY.MatchedText;

            // Every digit is kept and every other character is dropped: "(12 tasks)" becomes "12".
            for (int i = 0; i < xText.Length; i++)
            {
                if (char.IsDigit(xText[i]))
                {
                    xDigits.Append(xText[i]);
                }
            }

            for (int j = 0; j < yText.Length; j++)
            {
                if (char.IsDigit(yText[j]))
                {
                    yDigits.Append(yText[j]);
                }
            }
            int xIntValue = 0;
            int yIntValue = 0;
            // Text with no digits counts as 0. A digit string beyond the Int32 range makes
            // Convert.ToInt32 throw OverflowException.
            if (xDigits.ToString().Length > 0)
            {
                xIntValue = Convert.ToInt32(xDigits.ToString());
            }
            if (yDigits.ToString().Length > 0)
            {
                yIntValue = Convert.ToInt32(yDigits.ToString());
            }
            // Descending order flips the sign. For example, 3 against 7 gives -1 ascending and 1
            // descending.
            if (xIntValue < yIntValue)
            {
                if (!ascending)
                {
                    return 1;
                }
                else
                {
                    return -1;
                }
            }
            else if (xIntValue > yIntValue)
            {
                if (!ascending)
                {
                    return -1;
                }
                return 1;
            }
            else
            {
                return 0;
            }
        }
    }
}
