/*
 * Wraps a Boolean that marks whether a resource is a budget resource; it is fixed at construction
 * and read through Value.
 */
using System;

namespace pelnotec
{

    public class ResourceIsBudget
    {

        private Boolean _Value;

        public ResourceIsBudget(Boolean aBool)
        {
            _Value = aBool;
        }

        #region Public Properties

        public Boolean Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
