/*
 * Holds a set of header property types. The parameterless constructor starts from a new empty set,
 * while the other constructor keeps the passed set as Types.
 */
using System;

namespace pelnotec
{
    public class ProjectHeaderProperties
    {

        private Set<Type> _Types;

        public ProjectHeaderProperties() 
        {
            _Types = new Set<Type>();
        }

        public ProjectHeaderProperties(Set<Type> aTypes)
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
