/*
 * Wraps a task's actual work as a TimeValue in a CalculatedField, fixed at construction and read
 * through Value.
 */
namespace pelnotec
{
    public class TaskActualWork:CalculatedField
    {

        private TimeValue _Value;

        public TaskActualWork(TimeValue aValue)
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
