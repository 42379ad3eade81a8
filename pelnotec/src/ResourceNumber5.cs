/*
 * Wraps a double number; unlike CalendarUniqueID, it has no value-based Equals or GetHashCode.
 */
using System;

namespace pelnotec
{

    public class ResourceNumber5
    {

        private Double _Value;

        public ResourceNumber5(Double aValue5)
        {
            _Value = aValue5;
        }

        #region Public Properties

        public Double Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
