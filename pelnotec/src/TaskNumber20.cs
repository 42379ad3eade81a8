/*
 * Holds one Double as a custom field, written only by the constructor.
 */
using System;

namespace pelnotec
{

    public class TaskNumber20:CustomField
    {

        private Double _Value;

        /// <summary>
        /// NaN, infinities and negative values are stored unchanged; no range is enforced.
        /// </summary>
        public TaskNumber20(Double aTaskNumber20)
        {
            _Value = aTaskNumber20;
        }

        #region Public Properties

        public Double Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
