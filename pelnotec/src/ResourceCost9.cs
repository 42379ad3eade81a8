/*
 * Wraps a resource's Cost9 field as a Double that is fixed at construction and read through Value.
 */
using System;

namespace pelnotec
{

    public class ResourceCost9
    {

        private Double _Value;

        public ResourceCost9(Double aDouble)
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
