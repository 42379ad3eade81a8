/*
 * Wraps a resource's baseline 10 cost as a Double that is fixed at construction and exposed
 * read-only through Value.
 */
using System;


namespace pelnotec
{

    public class ResourceBaseline10Cost
    {

        private Double _Value;

        public ResourceBaseline10Cost(Double aValue)
        {
            _Value = aValue;
        }

        #region Public Properties

        public Double Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
