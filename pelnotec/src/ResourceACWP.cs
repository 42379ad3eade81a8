/*
 * Wraps a resource's ACWP figure as a Double that is fixed at construction and read through Value.
 */
using System;

namespace pelnotec
{

    public class ResourceACWP
    {

        private Double _Value;

        public ResourceACWP(Double aDouble)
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
