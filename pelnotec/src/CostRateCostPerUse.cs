/*
 * Wraps a cost-per-use amount as a Double that is fixed at construction and is readable only
 * through Value.
 */
using System;

namespace pelnotec
{

    public class CostRateCostPerUse
    {

        private Double _Value;

        public CostRateCostPerUse(Double aDouble)
        {
            _Value = aDouble;
        }

        #region Public Properties

        public Double Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
