/*
 * Holds one Double as a custom field, written only by the constructor.
 */
using System;

namespace pelnotec
{

    public class TaskNumber5:CustomField
    {

        private Double _Value;

        /// <summary>
        /// NaN, infinities and negative values are stored unchanged; no range is enforced.
        /// </summary>
        public TaskNumber5(Double aTaskNumber5)
        {
            _Value = aTaskNumber5;
        }

        #region Public Properties

        public Double Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
