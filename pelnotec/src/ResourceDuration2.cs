/*
 * Wraps a TimeValue duration read through Value; with no setter, the reference never changes after
 * construction.
 */
namespace pelnotec
{
    public class ResourceDuration2
    {

        private TimeValue _Value;

        public ResourceDuration2(TimeValue aTimeValue)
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
