/*
 * Holds a set of relation property types. The parameterless constructor makes a new empty set,
 * while the other constructor keeps the passed set as Types.
 */
using System;

namespace pelnotec
{
    public class RelationProperties
    {

        private Set<Type> _Types;

        public RelationProperties() 
        {
            _Types = new Set<Type>();
        }

        public RelationProperties(Set<Type> aTypes)
        {
            _Types = aTypes;
        }

        #region Public Properties

        public Set<Type> Types
        {
            get { return _Types; }
        }

        #endregion

    }
}
