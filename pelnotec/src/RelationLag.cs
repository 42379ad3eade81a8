/*
 * Wraps a relation lag as a TimeValue that is fixed at construction and readable through Value.
 */
namespace pelnotec
{
    public class RelationLag
    {

        private TimeValue _Value;

        public RelationLag(TimeValue aValue)
        {
            _Value = aValue;
        }

        #region Public Properties

        public TimeValue Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
