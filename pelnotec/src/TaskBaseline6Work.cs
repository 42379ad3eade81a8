/*
 * Wraps a task's baseline 6 work as a TimeValue in a Field, fixed at construction and read through
 * Value.
 */
namespace pelnotec
{
    public class TaskBaseline6Work:Field
    {

        private TimeValue _Value;

        public TaskBaseline6Work(TimeValue aValue)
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
