/*
 * Wraps a resource's remaining cost as a Double that is fixed at construction and exposed
 * read-only through Value.
 */
using System;

namespace pelnotec
{

    public class ResourceRemainingCost
    {

        private Double _Value;

        public ResourceRemainingCost(Double aDouble)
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
