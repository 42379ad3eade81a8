/*
 * Wraps a task's remaining duration as a TimeValue in a CalculatedField, fixed at construction and
 * read through Value.
 */
namespace pelnotec
{
    public class TaskRemainingDuration:CalculatedField
    {

        private TimeValue _Value;

        public TaskRemainingDuration(TimeValue aValue)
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
