/*
 * Wraps a task's baseline 4 duration as a TimeValue in a Field, fixed at construction and read
 * through Value.
 */
namespace pelnotec
{
    public class TaskBaseline4Duration:Field
    {

        private TimeValue _Value;

        public TaskBaseline4Duration(TimeValue aValue)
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
