/*
 * Wraps a TypeMap that is given at construction and returned unchanged through Value.
 */
namespace pelnotec
{
    public class ProjectTypeMap
    {

        private TypeMap _Value;

        public ProjectTypeMap(TypeMap aTypeMap)
        {
            _Value = aTypeMap;
        }

        #region Public Properties

        public TypeMap Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
