/*
 * Wraps a resource's Number19 field as a Double that is fixed at construction and read through
 * Value.
 */
using System;

namespace pelnotec
{

    public class ResourceNumber19
    {

        private Double _Value;

        public ResourceNumber19(Double aValue19)
        {
            _Value = aValue19;
        }

        #region Public Properties

        public Double Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
