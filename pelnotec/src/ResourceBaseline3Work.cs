/*
 * Wraps a resource's baseline 3 work as a TimeValue that is fixed at construction and read through
 * Value.
 */
namespace pelnotec
{
    public class ResourceBaseline3Work
    {

        private TimeValue _Value;

        public ResourceBaseline3Work(TimeValue aValue)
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
