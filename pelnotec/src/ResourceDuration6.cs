/*
 * Wraps a resource's Duration6 field as a TimeValue that is fixed at construction and read through
 * Value.
 */
namespace pelnotec
{
    public class ResourceDuration6
    {

        private TimeValue _Value;

        public ResourceDuration6(TimeValue aTimeValue)
        {
            _Value = aTimeValue;
        }

        #region Public Properties

        public TimeValue Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
