/*
 * Wraps a resource's actual cost as a Double that is fixed at construction and read through Value.
 */
using System;

namespace pelnotec
{

    public class ResourceActualCost
    {

        private Double _Value;

        public ResourceActualCost(Double aDouble)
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
