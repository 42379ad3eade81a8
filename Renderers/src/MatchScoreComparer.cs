using System;
using System.Linq;
using System.Text;
using GALDEVIOInternal.UI;
using System.ComponentModel;

namespace Renderers
{
    public class MatchScoreComparer : ListViewCustomComparer
    {
        public override int Compare(object x, object y)
        {
            StringBuilder strBuilder = new StringBuilder();
            StringBuilder strBuilder2 = new StringBuilder();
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

            string x1 = itemX.MatchedText.ToString();
            string y1 = itemY.MatchedText.ToString();

            for (int i = 0; i < x1.Length; i++)
            {
                if (char.IsDigit(x1[i]))
                {
                    strBuilder.Append(x1[i]);
                }
            }

            for (int j = 0; j < y1.Length; j++)
            {
                if (char.IsDigit(y1[j]))
                {
                    strBuilder2.Append(y1[j]);
                }
            }
            int xIntValue = 0;
            int yIntValue = 0;
            if (strBuilder.ToString().Length > 0)
            {
                xIntValue = Convert.ToInt32(strBuilder.ToString());
            }
            if (strBuilder2.ToString().Length > 0)
            {
                yIntValue = Convert.ToInt32(strBuilder2.ToString());
            }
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
