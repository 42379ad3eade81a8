/*
 * Keeps a TimeValue of any unit subclass as passed, shared with the caller rather than copied.
 */
namespace pelnotec
{
    public class ResourceDuration10
    {

        private TimeValue _Value;

        public ResourceDuration10(TimeValue aTimeValue)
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
