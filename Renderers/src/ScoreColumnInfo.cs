using System;
using System.Linq;
using GALDEVIOCommon.Objects;

namespace Renderers
{
    /// <summary>
	/// To collect column names from BO Report preview screen.
	/// </summary>
    [Serializable]
    public class ScoreColumnInfo
    {
        /// <summary>
        /// Setters perform no checks, so Name may be null and widths or orders may repeat.
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        public Double ActualWidth
        {
            get;
            set;
        }
        public int ColumnOrder
        {
            get;
            set;
        }  
     }
}
