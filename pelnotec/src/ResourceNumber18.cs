/*
 * Wraps a resource's Number18 field as a Double that is fixed at construction and read through
 * Value.
 */
using System;

namespace pelnotec
{

    public class ResourceNumber18
    {

        private Double _Value;

        public ResourceNumber18(Double aValue18)
        {
            _Value = aValue18;
        }

        #region Public Properties

        public Double Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
