/*
 * A Field subclass holding the TimeValue reference given at construction; Value returns it and
 * nothing in the class replaces it afterwards.
 */
namespace pelnotec
{
    public class TaskBaseline8Work:Field
    {

        private TimeValue _Value;

        public TaskBaseline8Work(TimeValue aValue)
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
