/*
 * Wraps a Boolean that marks whether a relation is external; it is fixed at construction and read
 * through Value.
 */
using System;

namespace pelnotec
{

    public class RelationIsExternal
    {

        private Boolean _Value;

        public RelationIsExternal(Boolean aIsExternal)
        {
            _Value = aIsExternal;
        }

        #region Public Properties

        public Boolean Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
